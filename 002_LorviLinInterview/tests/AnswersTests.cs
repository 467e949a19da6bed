/*
 * Answers saved by the program must survive: beans are written to files in a data directory and
 * loaded back. The dependent list screen checks each SSN as its box is left. A whole interview is
 * answered through the Next buttons and writes a file whose path the finish screen shows. A new
 * MainForm started on the same directory then finds every answer again. Each test uses its own
 * path from Ui.NewDataDir, and the helpers here act on whichever screen Ui.Current reports as
 * visible.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using LorviLin.Interview.Logic;
using LorviLin.Interview.UI;
using LorviLin.Interview.UI.Screens;
using Xunit;

namespace LorviLin.Interview.Tests
{
    public class AnswersTests
    {
        /// <summary>
        /// Each call moves one screen on, so the steps below must follow the menu order. A yes
        /// answer that adds a screen, such as dependents or state return, changes which screen
        /// comes next.
        /// </summary>
        private static void Next(MainForm form)
        {
            Ui.Click(Ui.Current(form), "btnNext");
        }

        /// <summary>
        /// Looks the control up anywhere under the screen by name; Ui.Find throws unless exactly
        /// one control has that name.
        /// </summary>
        private static void Fill(Control screen, string name, string text)
        {
            Ui.Find<Control>(screen, name).Text = text;
        }

        [Fact]
        public void BeansSaveToTheirFileInTheDataDirAndLoadBack()
        {
            // Ui.NewDataDir only builds a path and does not create it, so the directory is made
            // here before the beans save into it.
            string dir = Ui.NewDataDir();
            Directory.CreateDirectory(dir);
            // A new TypesOfIncome already holds a row under key 0; a second row is added under key
            // 1, and Schedules is set so the reload can show that a flag survives.
            TypesOfIncome income = new TypesOfIncome(dir) { Schedules = true };
            income.Income.Add(1, new Income { Type = Income.W2G_TYPE, Amount = 12.5m, Tax = 2m });
            DependentList dependents = new DependentList(dir)
            {
                Dependent2 = new DependentDetail { FirstName = "Ann", DateOfBirth = new DateTime(2015, 1, 2), DependentCare = true }
            };
            income.save();
            dependents.save();

            Assert.True(File.Exists(Path.Combine(dir, TypesOfIncome.FILE_NAME)));
            Assert.True(File.Exists(Path.Combine(dir, DependentList.FILE_NAME)));
            // A new bean on the same directory starts from its defaults, so whatever load returns
            // comes from the file. Each expected string joins key, type, amount and tax: the
            // default row reads 0:1:0:0 and the added row 1:5:12.5:2.
            TypesOfIncome loadedIncome = (TypesOfIncome)new TypesOfIncome(dir).load();
            Assert.True(loadedIncome.Schedules);
            Assert.Equal(new[] { "0:1:0:0", "1:5:12.5:2" }, loadedIncome.Income.Select(p => string.Join(":", p.Key, p.Value.Type, p.Value.Amount, p.Value.Tax)));
            DependentList loadedDependents = (DependentList)new DependentList(dir).load();
            // Dependent1 was never set, so it must come back null rather than as an empty detail.
            Assert.Null(loadedDependents.Dependent1);
            Assert.Equal("Ann", loadedDependents.Dependent2.FirstName);
            Assert.Equal(new DateTime(2015, 1, 2), loadedDependents.Dependent2.DateOfBirth);
            Assert.True(loadedDependents.Dependent2.DependentCare);

            // No file was written for this bean, so load hands back the very instance it was
            // called on.
            StateReturn unsaved = new StateReturn(dir);
            Assert.Same(unsaved, unsaved.load());
        }

        [Fact]
        public void DependentListRefusesAnInvalidSsn()
        {
            using (MainForm form = Ui.Start(Ui.NewDataDir()))
            {
                DependentListScreen screen = Ui.Screen<DependentListScreen>(form);
                // dependent4SSN is the fourth row's box. An all-ones number is refused with
                // INVALID_SSN holding the box's text, while a plain nine-digit number leaves with
                // no message.
                MaskedTextBox ssn = Ui.Find<MaskedTextBox>(screen, "dependent4SSN");
                ssn.Text = "111111111";
                Assert.Equal(new[] { string.Format(Screens_msg.INVALID_SSN, ssn.Text) }, Ui.Leave(ssn));
                ssn.Text = "123456789";
                Assert.Empty(Ui.Leave(ssn));
                // Four boxes carry the dashed SSN mask. The rightmost edge of the SSN row's
                // controls, measured from the row's left, must fit within the scrolling panel's
                // visible width.
                Assert.Equal(4, Ui.Find<Panel>(screen, "dataPanel").Controls.OfType<MaskedTextBox>().Count(box => box.Mask == "000-00-0000"));
                Assert.InRange(ssn.Parent.Controls.Cast<Control>().Max(c => ssn.Parent.Left + c.Right), 0, Ui.Find<Panel>(screen, "panelContents").DisplayRectangle.Width);
            }
        }

        [Fact]
        public void NewUserAnswersEveryScreenGetsTheJTextAndFindsTheAnswersAgain()
        {
            // The same directory is used twice: once to answer the screens and once to reload
            // them.
            string dir = Ui.NewDataDir();
            string[] jText;
            using (MainForm form = Ui.Start(dir))
            {
                // rbStatus3 picks filing status 3, which the export writes as 2 in field 26, as
                // checked below.
                Ui.Find<RadioButton>(Ui.Current(form), "rbStatus3").Checked = true;
                Next(form);
                Ui.Find<RadioButton>(Ui.Current(form), "rbAnyDependentsYes").Checked = true;
                Next(form);
                // Each row holds number, first name, date of birth and code. Both rows get
                // dependent care checked, yet the J text still holds a single D,58 declaration.
                foreach (string[] row in new[] { new[] { "1", "Ann", "01/02/2015", "DC" }, new[] { "2", "Bob", "03/04/2017", "X" } })
                {
                    Fill(Ui.Current(form), "dependent" + row[0] + "Firstname", row[1]);
                    Fill(Ui.Current(form), "dependent" + row[0] + "Lastname", "Doe");
                    Fill(Ui.Current(form), "dependent" + row[0] + "Dateofbirth", row[2]);
                    Fill(Ui.Current(form), "dependent" + row[0] + "Code", row[3]);
                    Ui.Find<CheckBox>(Ui.Current(form), "dependent" + row[0] + "Dependentcare").Checked = true;
                }
                Next(form);
                // The first two boxes of the income rows take 52000 and 4000, which appear as
                // fields 43 and 42 right after the first D,47 declaration.
                TextBox[] incomeBoxes = Ui.Find<Panel>(Ui.Current(form), "pnlIncomeControls").Controls.OfType<TextBox>().ToArray();
                incomeBoxes[0].Text = "52000";
                incomeBoxes[1].Text = "4000";
                Next(form);
                Fill(Ui.Current(form), "txtTSLI", "300");
                Fill(Ui.Current(form), "txtSSLI", "200");
                Next(form);
                Fill(Ui.Current(form), "txtBalanceDue", "100");
                Next(form);
                Ui.Find<RadioButton>(Ui.Current(form), "rbHaiti").Checked = true;
                Next(form);
                Ui.Find<RadioButton>(Ui.Current(form), "rbNeedToPrepareStateReturnYes").Checked = true;
                Next(form);
                // The state code is typed in lower case; both the export and the reloaded bean
                // hold it upper-cased.
                Fill(Ui.Current(form), "txtFullYear1", "ny");
                Next(form);

                // The finish screen's label holds the path of the written file: the data directory
                // joined with FinishScreen.FILE_NAME.
                string path = Ui.Find<Label>(Assert.IsType<FinishScreen>(Ui.Current(form)), "lblJFile").Text;
                Assert.Equal(Path.Combine(dir, FinishScreen.FILE_NAME), path);
                jText = File.ReadAllLines(path);
            }

            // Each expected line is matched by exact text. Code DC exports only its first letter
            // D, and the second dependent's date is written as typed.
            Assert.Contains("F,21,1,26,0,0,2", jText);
            // SkipWhile finds the first income declaration, and the two lines after it must be
            // that instance's amounts, in this order.
            Assert.Equal(new[] { "D,47,1,0,0", "F,47,1,43,0,0,52000", "F,47,1,42,0,0,4000" },
                jText.SkipWhile(line => line != "D,47,1,0,0").Take(3));
            Assert.Contains("F,226,1,4,0,0,200", jText);
            Assert.Single(jText, "D,58,1,0,0");
            Assert.Contains("F,21,1,35,0,0,Ann", jText);
            Assert.Contains("F,21,1,43,0,0,03/04/2017", jText);
            Assert.Contains("F,21,1,152,0,0,D", jText);
            Assert.Contains("F,48,1,102,0,0,100", jText);
            Assert.Contains("F,21,1,17,0,0,Haiti", jText);
            Assert.Contains("F,21,1,85,0,0,NY", jText);

            // A second MainForm on the same directory must load every answer. The Dependent List
            // entry is back in the menu, in line with the saved yes answer, and a third dependent
            // that was never filled stays null.
            using (MainForm form = Ui.Start(dir))
            {
                Assert.Equal(3, ((FilingStatus)form.FilingStatusScreen.Data).ClientFilingStatus);
                Assert.Contains("Dependent List", form.LeftMenu.Items.Cast<string>());
                DependentList dependents = (DependentList)Ui.Screen<DependentListScreen>(form).Data;
                Assert.Equal(new[] { "Ann", "Bob" }, new[] { dependents.Dependent1.FirstName, dependents.Dependent2.FirstName });
                Assert.Null(dependents.Dependent3);
                Assert.Equal(52000m, ((TypesOfIncome)Ui.Screen<TypesOfIncomeScreen>(form).Data).Income[0].Amount);
                Assert.Equal(200m, ((StudentLoanInterest)Ui.Screen<StudentLoanInterestScreen>(form).Data).StudentLoanInterestSpouse);
                Assert.Equal(100m, ((TaxesPaid)Ui.Screen<TaxesPaidScreen>(form).Data).BalanceDue);
                Assert.Equal(SpecialProcessing.HAITI, ((SpecialProcessing)Ui.Screen<SpecialProcessingScreen>(form).Data).IsTaxpayerEligibleForSpecialProcessing);
                Assert.True(((StateReturn)Ui.Screen<StateReturnScreen>(form).Data).NeedToPrepareStateReturns);
                Assert.Equal("NY", ((SelectStates)Ui.Screen<SelectStatesScreen>(form).Data).FullYear1);
            }
        }
    }
}
