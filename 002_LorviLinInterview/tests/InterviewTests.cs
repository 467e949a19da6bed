using System.IO;
using System.Linq;
using System.Windows.Forms;
using LorviLin.Interview.Logic;
using LorviLin.Interview.UI;
using LorviLin.Interview.UI.Screens;
using Xunit;

namespace LorviLin.Interview.Tests
{
    public class InterviewTests
    {
        private static string[] Menu(MainForm form)
        {
            return form.LeftMenu.Items.Cast<string>().ToArray();
        }

        private static void SetFilingStatus(MainForm form, int status)
        {
            Ui.Screen<FilingStatusScreen>(form).Data = new FilingStatus { ClientFilingStatus = status };
        }

        [Fact]
        public void StartShowsTheMenuAndNextAndPreviousFollowTheLinks()
        {
            using (MainForm form = Ui.Start(Ui.NewDataDir()))
            {
                Assert.Equal(new[] { "Filing Status", "Dependents", "Types of Income", "Student Loan Interest", "Taxes Paid",
                    "Special Processing", "State Return", "Finish" }, Menu(form));
                Assert.IsType<FilingStatusScreen>(form.CurrentScreen);
                Assert.False(Ui.Find<Button>(form.CurrentScreen, "btnPrevious").Enabled);

                Ui.Click(form.CurrentScreen, "btnNext");
                Assert.IsType<DependentsScreen>(form.CurrentScreen);
                Ui.Click(form.CurrentScreen, "btnNext");
                Assert.IsType<TypesOfIncomeScreen>(form.CurrentScreen);
                Ui.Click(form.CurrentScreen, "btnPrevious");
                Assert.IsType<DependentsScreen>(form.CurrentScreen);

                Ui.Choose(form, "Finish");
                Assert.IsType<FinishScreen>(form.CurrentScreen);
                Assert.False(Ui.Find<Button>(form.CurrentScreen, "btnNext").Enabled);
                Assert.True(File.Exists(((FinishScreen)form.CurrentScreen).JFilePath));
            }
        }

        [Fact]
        public void StudentLoanInterestShowsTheSpouseOnlyForMarriedFilingJointly()
        {
            using (MainForm form = Ui.Start(Ui.NewDataDir()))
            {
                SetFilingStatus(form, FilingStatus.MARRIED_FILING_JOINTLY);
                Ui.Choose(form, "Student Loan Interest");
                Assert.True(Ui.Find<Panel>(form.CurrentScreen, "pnlSpouse").Visible);

                Ui.Choose(form, "Filing Status");
                SetFilingStatus(form, FilingStatus.SINGLE);
                Ui.Choose(form, "Student Loan Interest");
                Assert.False(Ui.Find<Panel>(form.CurrentScreen, "pnlSpouse").Visible);
            }
        }

        [Fact]
        public void DependentsYesAddsTheDependentListAfterItAndNoRemovesIt()
        {
            using (MainForm form = Ui.Start(Ui.NewDataDir()))
            {
                Ui.Choose(form, "Dependents");
                Ui.Find<RadioButton>(form.CurrentScreen, "rbAnyDependentsYes").Checked = true;
                Assert.Equal(new[] { "Filing Status", "Dependents", "Dependent List", "Types of Income" }, Menu(form).Take(4));
                Ui.Click(form.CurrentScreen, "btnNext");
                Assert.IsType<DependentListScreen>(form.CurrentScreen);
                Ui.Click(form.CurrentScreen, "btnNext");
                Assert.IsType<TypesOfIncomeScreen>(form.CurrentScreen);
                Ui.Click(form.CurrentScreen, "btnPrevious");
                Assert.IsType<DependentListScreen>(form.CurrentScreen);

                Ui.Choose(form, "Dependents");
                Ui.Find<RadioButton>(form.CurrentScreen, "rbAnyDependentsNo").Checked = true;
                Assert.DoesNotContain("Dependent List", Menu(form));
                Ui.Click(form.CurrentScreen, "btnNext");
                Assert.IsType<TypesOfIncomeScreen>(form.CurrentScreen);
                Ui.Click(form.CurrentScreen, "btnPrevious");
                Assert.IsType<DependentsScreen>(form.CurrentScreen);
                Assert.True(File.Exists(Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, @"Decision Trees\dependents.html")));
            }
        }

        [Fact]
        public void TypesOfIncomeAddsAndDeletesRowsAndRefusesAnAmountThatIsNoNumber()
        {
            using (MainForm form = Ui.Start(Ui.NewDataDir()))
            {
                Ui.Choose(form, "Types of Income");
                TypesOfIncomeScreen screen = (TypesOfIncomeScreen)form.CurrentScreen;
                Assert.Equal(6, Ui.Find<Panel>(screen, "dataPanel").Controls.OfType<CheckBox>().Count());
                Panel rows = Ui.Find<Panel>(screen, "pnlIncomeControls");
                ComboBox types = Ui.Find<ComboBox>(screen, "ddlIncomeTypes");

                types.SelectedIndex = Income.BUSINESS_1099_MISC_TYPE;
                Ui.Click(screen, "btnAdd");
                Assert.Equal(new[] { "W2", "BUSINESS/1099-MISC" }, rows.Controls.OfType<Label>().Select(l => l.Text));
                Assert.Equal(3, rows.Controls.OfType<TextBox>().Count());

                TextBox amount = rows.Controls.OfType<TextBox>().Last();
                amount.Text = "12x";
                Assert.Equal(new[] { string.Format(Screens_msg.INVALID_NUMBER, "12x") }, Ui.Leave(amount));
                Assert.Equal("0", amount.Text);

                rows.Controls.OfType<PictureBox>().Last().GetType().GetMethod("OnClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .Invoke(rows.Controls.OfType<PictureBox>().Last(), new object[] { System.EventArgs.Empty });
                Assert.Equal(new[] { "W2" }, rows.Controls.OfType<Label>().Select(l => l.Text));
            }
        }

        [Fact]
        public void ScreensShowTheirBeanAndTaxesPaidChecksThroughTheValidationContext()
        {
            using (MainForm form = Ui.Start(Ui.NewDataDir()))
            {
                SetFilingStatus(form, FilingStatus.MARRIED_FILING_JOINTLY);
                Ui.Choose(form, "Student Loan Interest");
                form.CurrentScreen.Data = new StudentLoanInterest { StudentLoanInterestTaxpayer = 300, StudentLoanInterestSpouse = 250 };
                StudentLoanInterest loan = (StudentLoanInterest)form.CurrentScreen.Data;
                Assert.Equal(new[] { 3m, 300m, 250m }, new[] { loan.FFilingStatus, loan.StudentLoanInterestTaxpayer, loan.StudentLoanInterestSpouse });

                Ui.Choose(form, "Special Processing");
                form.CurrentScreen.Data = new SpecialProcessing { IsTaxpayerEligibleForSpecialProcessing = SpecialProcessing.HAITI };
                Assert.Equal(SpecialProcessing.HAITI, ((SpecialProcessing)form.CurrentScreen.Data).IsTaxpayerEligibleForSpecialProcessing);

                Ui.Choose(form, "Taxes Paid");
                form.CurrentScreen.Data = new TaxesPaid { BalanceDue = 10, RealEstateTaxes = 20, OtherTaxesAmount = 30 };
                TextBox balanceDue = Ui.Find<TextBox>(form.CurrentScreen, "txtBalanceDue");
                Assert.Equal("10", balanceDue.Text);
                Assert.False(Ui.Type(balanceDue, 'a'));
                Assert.True(Ui.Type(balanceDue, '5'));
                balanceDue.Text = "1.2.3";
                Assert.Equal(new[] { "Taxes paid amount not valid" }, Ui.Leave(balanceDue));
                balanceDue.Text = "45.5";
                Assert.Empty(Ui.Leave(balanceDue));
                TaxesPaid taxes = (TaxesPaid)form.CurrentScreen.Data;
                Assert.Equal(new[] { 45.5m, 20m, 30m }, new[] { taxes.BalanceDue, taxes.RealEstateTaxes, taxes.OtherTaxesAmount });
            }
        }

        [Fact]
        public void StateReturnYesAddsSelectStatesWhichChecksEachCode()
        {
            using (MainForm form = Ui.Start(Ui.NewDataDir()))
            {
                Ui.Choose(form, "State Return");
                Ui.Find<RadioButton>(form.CurrentScreen, "rbNeedToPrepareStateReturnYes").Checked = true;
                Ui.Click(form.CurrentScreen, "btnNext");
                Assert.Equal(new[] { "State Return", "Select States", "Finish" }, Menu(form).Skip(6));
                SelectStatesScreen states = Assert.IsType<SelectStatesScreen>(form.CurrentScreen);
                Ui.Click(states, "btnNext");
                Assert.IsType<FinishScreen>(form.CurrentScreen);

                Ui.Choose(form, "Select States");
                TextBox[] boxes = Ui.Find<Panel>(states, "dataPanel").Controls.OfType<TextBox>().ToArray();
                Assert.Equal(9, boxes.Length);
                TextBox box = Ui.Find<TextBox>(states, "txtNonresident5");
                Assert.False(Ui.Type(box, '1'));
                box.Text = "ZZ";
                Assert.Equal(new[] { "State not valid" }, Ui.Leave(box));
                box.Text = "NY";
                Assert.Empty(Ui.Leave(box));
                Assert.Equal("NY", ((SelectStates)states.Data).NonResident5);

                Ui.Click(states, "btnPrevious");
                Ui.Find<RadioButton>(form.CurrentScreen, "rbNeedToPrepareStateReturnNo").Checked = true;
                Ui.Click(form.CurrentScreen, "btnNext");
                Assert.DoesNotContain("Select States", Menu(form));
                Assert.IsType<FinishScreen>(form.CurrentScreen);
            }
        }
    }
}
