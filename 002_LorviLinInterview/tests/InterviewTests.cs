/*
 * Navigation and screen behaviour are exercised through a live MainForm. The tests cover the left
 * menu's entries, the Next and Previous buttons, and screens that appear or vanish with yes/no
 * answers. They also cover rows added and deleted on the income screen, and per-box checks that
 * show message boxes when a box is left. Each test starts a form on a fresh data directory and
 * drives it through the Ui helpers. Several asserts read the menu by position, so its order
 * matters.
 */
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
        /// <summary>
        /// The menu entries are read as strings and compared in order, since the menu follows the
        /// screen sequence.
        /// </summary>
        private static string[] Menu(MainForm form)
        {
            return form.LeftMenu.Items.Cast<string>().ToArray();
        }

        /// <summary>
        /// Sets the filing status bean directly on its screen instead of clicking; later screens
        /// that depend on the status read it from there.
        /// </summary>
        private static void SetFilingStatus(MainForm form, int status)
        {
            Ui.Screen<FilingStatusScreen>(form).Data = new FilingStatus { ClientFilingStatus = status };
        }

        [Fact]
        public void StartShowsTheMenuAndNextAndPreviousFollowTheLinks()
        {
            using (MainForm form = Ui.Start(Ui.NewDataDir()))
            {
                // Without any yes answers the menu holds the eight base screens, and the first one
                // is shown with Previous disabled.
                Assert.Equal(new[] { "Filing Status", "Dependents", "Types of Income", "Student Loan Interest", "Taxes Paid",
                    "Special Processing", "State Return", "Finish" }, Menu(form));
                Assert.IsType<FilingStatusScreen>(Ui.Current(form));
                Assert.False(Ui.Find<Button>(Ui.Current(form), "btnPrevious").Enabled);

                Ui.Click(Ui.Current(form), "btnNext");
                Assert.IsType<DependentsScreen>(Ui.Current(form));
                Ui.Click(Ui.Current(form), "btnNext");
                Assert.IsType<TypesOfIncomeScreen>(Ui.Current(form));
                Ui.Click(Ui.Current(form), "btnPrevious");
                Assert.IsType<DependentsScreen>(Ui.Current(form));

                // Jumping straight to Finish through the menu still writes the file, and Next is
                // disabled there because it is the last screen.
                Ui.Choose(form, "Finish");
                Assert.IsType<FinishScreen>(Ui.Current(form));
                Assert.False(Ui.Find<Button>(Ui.Current(form), "btnNext").Enabled);
                Assert.True(File.Exists(Ui.Find<Label>(Ui.Current(form), "lblJFile").Text));
            }
        }

        [Fact]
        public void StudentLoanInterestShowsTheSpouseOnlyForMarriedFilingJointly()
        {
            using (MainForm form = Ui.Start(Ui.NewDataDir()))
            {
                // The spouse panel follows the filing status each time the student loan screen is
                // shown, so switching to single after joint hides it again.
                SetFilingStatus(form, FilingStatus.MARRIED_FILING_JOINTLY);
                Ui.Choose(form, "Student Loan Interest");
                Assert.True(Ui.Find<Panel>(Ui.Current(form), "pnlSpouse").Visible);

                Ui.Choose(form, "Filing Status");
                SetFilingStatus(form, FilingStatus.SINGLE);
                Ui.Choose(form, "Student Loan Interest");
                Assert.False(Ui.Find<Panel>(Ui.Current(form), "pnlSpouse").Visible);
            }
        }

        [Fact]
        public void DependentsYesAddsTheDependentListAfterItAndNoRemovesIt()
        {
            using (MainForm form = Ui.Start(Ui.NewDataDir()))
            {
                Ui.Choose(form, "Dependents");
                // Checking yes inserts Dependent List right after Dependents at once, before any
                // Next click, and Next and Previous then pass through it.
                Ui.Find<RadioButton>(Ui.Current(form), "rbAnyDependentsYes").Checked = true;
                Assert.Equal(new[] { "Filing Status", "Dependents", "Dependent List", "Types of Income" }, Menu(form).Take(4));
                Ui.Click(Ui.Current(form), "btnNext");
                Assert.IsType<DependentListScreen>(Ui.Current(form));
                Ui.Click(Ui.Current(form), "btnNext");
                Assert.IsType<TypesOfIncomeScreen>(Ui.Current(form));
                Ui.Click(Ui.Current(form), "btnPrevious");
                Assert.IsType<DependentListScreen>(Ui.Current(form));

                Ui.Choose(form, "Dependents");
                // Checking no removes the entry and the links close up, so Previous from the
                // income screen lands on Dependents.
                Ui.Find<RadioButton>(Ui.Current(form), "rbAnyDependentsNo").Checked = true;
                Assert.DoesNotContain("Dependent List", Menu(form));
                Ui.Click(Ui.Current(form), "btnNext");
                Assert.IsType<TypesOfIncomeScreen>(Ui.Current(form));
                Ui.Click(Ui.Current(form), "btnPrevious");
                Assert.IsType<DependentsScreen>(Ui.Current(form));
                // The decision tree page must be deployed beside the test binaries, under Decision
                // Trees.
                Assert.True(File.Exists(Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, @"Decision Trees\dependents.html")));
            }
        }

        [Fact]
        public void TypesOfIncomeAddsAndDeletesRowsAndRefusesAnAmountThatIsNoNumber()
        {
            using (MainForm form = Ui.Start(Ui.NewDataDir()))
            {
                Ui.Choose(form, "Types of Income");
                TypesOfIncomeScreen screen = (TypesOfIncomeScreen)Ui.Current(form);
                // The data panel offers six checkboxes, and the rows panel starts with the single
                // W2 row.
                Assert.Equal(6, Ui.Find<Panel>(screen, "dataPanel").Controls.OfType<CheckBox>().Count());
                Panel rows = Ui.Find<Panel>(screen, "pnlIncomeControls");
                ComboBox types = Ui.Find<ComboBox>(screen, "ddlIncomeTypes");

                // The combo index is set from the type constant itself, and the row added for it
                // is labelled BUSINESS/1099-MISC.
                types.SelectedIndex = Income.BUSINESS_1099_MISC_TYPE;
                Ui.Click(screen, "btnAdd");
                Assert.Equal(new[] { "W2", "BUSINESS/1099-MISC" }, rows.Controls.OfType<Label>().Select(l => l.Text));
                // With the business row added, the rows panel holds three text boxes in all.
                Assert.Equal(3, rows.Controls.OfType<TextBox>().Count());

                TextBox amount = rows.Controls.OfType<TextBox>().Last();
                // A non-number in the last amount box shows INVALID_NUMBER with the bad text and
                // resets the box to 0.
                amount.Text = "12x";
                Assert.Equal(new[] { string.Format(Screens_msg.INVALID_NUMBER, "12x") }, Ui.Leave(amount));
                Assert.Equal("0", amount.Text);

                // OnClick is protected, so it is invoked by reflection on the last row's delete
                // picture; that row goes away and only W2 is left.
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
                // Joint status is set first, because the student loan bean read back carries
                // FFilingStatus from the filing status screen: 3 here.
                SetFilingStatus(form, FilingStatus.MARRIED_FILING_JOINTLY);
                Ui.Choose(form, "Student Loan Interest");
                // Assigning Data fills the screen's boxes and reading Data builds a bean from
                // them, so both amounts survive the round trip.
                Ui.Current(form).Data = new StudentLoanInterest { StudentLoanInterestTaxpayer = 300, StudentLoanInterestSpouse = 250 };
                StudentLoanInterest loan = (StudentLoanInterest)Ui.Current(form).Data;
                Assert.Equal(new[] { 3m, 300m, 250m }, new[] { loan.FFilingStatus, loan.StudentLoanInterestTaxpayer, loan.StudentLoanInterestSpouse });

                Ui.Choose(form, "Special Processing");
                Ui.Current(form).Data = new SpecialProcessing { IsTaxpayerEligibleForSpecialProcessing = SpecialProcessing.HAITI };
                Assert.Equal(SpecialProcessing.HAITI, ((SpecialProcessing)Ui.Current(form).Data).IsTaxpayerEligibleForSpecialProcessing);

                Ui.Choose(form, "Taxes Paid");
                Ui.Current(form).Data = new TaxesPaid { BalanceDue = 10, RealEstateTaxes = 20, OtherTaxesAmount = 30 };
                TextBox balanceDue = Ui.Find<TextBox>(Ui.Current(form), "txtBalanceDue");
                Assert.Equal("10", balanceDue.Text);
                // Type reports whether the key got through: the taxes paid box lets digits in and
                // holds letters back.
                Assert.False(Ui.Type(balanceDue, 'a'));
                Assert.True(Ui.Type(balanceDue, '5'));
                // A second decimal point fails on leaving with the taxes paid message. A valid
                // amount leaves silently, and only the balance due changes in the bean.
                balanceDue.Text = "1.2.3";
                Assert.Equal(new[] { "Taxes paid amount not valid" }, Ui.Leave(balanceDue));
                balanceDue.Text = "45.5";
                Assert.Empty(Ui.Leave(balanceDue));
                TaxesPaid taxes = (TaxesPaid)Ui.Current(form).Data;
                Assert.Equal(new[] { 45.5m, 20m, 30m }, new[] { taxes.BalanceDue, taxes.RealEstateTaxes, taxes.OtherTaxesAmount });
            }
        }

        [Fact]
        public void StateReturnYesAddsSelectStatesWhichChecksEachCode()
        {
            using (MainForm form = Ui.Start(Ui.NewDataDir()))
            {
                Ui.Choose(form, "State Return");
                // Yes plus Next inserts Select States between State Return and Finish, at menu
                // positions seven to nine, and shows that screen.
                Ui.Find<RadioButton>(Ui.Current(form), "rbNeedToPrepareStateReturnYes").Checked = true;
                Ui.Click(Ui.Current(form), "btnNext");
                Assert.Equal(new[] { "State Return", "Select States", "Finish" }, Menu(form).Skip(6));
                SelectStatesScreen states = Assert.IsType<SelectStatesScreen>(Ui.Current(form));
                Ui.Click(states, "btnNext");
                Assert.IsType<FinishScreen>(Ui.Current(form));

                Ui.Choose(form, "Select States");
                // The screen has nine state boxes. The box tried here rejects a digit key, and on
                // leaving it refuses a code that is not in the state list.
                TextBox[] boxes = Ui.Find<Panel>(states, "dataPanel").Controls.OfType<TextBox>().ToArray();
                Assert.Equal(9, boxes.Length);
                TextBox box = Ui.Find<TextBox>(states, "txtNonresident5");
                Assert.False(Ui.Type(box, '1'));
                box.Text = "ZZ";
                Assert.Equal(new[] { "State not valid" }, Ui.Leave(box));
                box.Text = "NY";
                Assert.Empty(Ui.Leave(box));
                // A valid code is written back into the bean field that matches the box.
                Assert.Equal("NY", ((SelectStates)states.Data).NonResident5);

                // Going back and answering no removes Select States, and Next then goes straight
                // to Finish.
                Ui.Click(states, "btnPrevious");
                Ui.Find<RadioButton>(Ui.Current(form), "rbNeedToPrepareStateReturnNo").Checked = true;
                Ui.Click(Ui.Current(form), "btnNext");
                Assert.DoesNotContain("Select States", Menu(form));
                Assert.IsType<FinishScreen>(Ui.Current(form));
            }
        }
    }
}
