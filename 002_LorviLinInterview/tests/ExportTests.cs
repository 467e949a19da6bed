/*
 * These tests check the J text that beans write through generateJ, with no window involved. Each
 * test builds a bean in memory and collects its output with the J helper. It then asserts on exact
 * lines, on their order or on their absence.
 */
using System.Linq;
using System.Text;
using LorviLin.Interview.Logic;
using Xunit;

namespace LorviLin.Interview.Tests
{
    public class ExportTests
    {
        /// <summary>
        /// The text is split on the platform newline with empty entries dropped, so a trailing
        /// newline adds no blank line and empty output gives an empty array.
        /// </summary>
        private static string[] J(XMLBean bean)
        {
            StringBuilder jText = new StringBuilder();
            bean.generateJ(jText);
            return jText.ToString().Split(new[] { System.Environment.NewLine }, System.StringSplitOptions.RemoveEmptyEntries);
        }

        [Fact]
        public void FilingStatusCodesSwapTheMarriedStatuses()
        {
            // The last value of the last line is the exported code. Statuses 1 to 5 give 1, 3, 2,
            // 4, 5, so 2 and 3 trade places and the rest pass through unchanged.
            Assert.Equal(new[] { "1", "3", "2", "4", "5" }, Enumerable.Range(1, 5)
                .Select(status => J(new FilingStatus { ClientFilingStatus = status }).Last().Split(',').Last()));
            // A bean with no status set writes only its declaration line.
            Assert.Equal(new[] { "D,21,1,0,0" }, J(new FilingStatus()));
        }

        [Fact]
        public void IncomeTypesNumberTheirLinesAndDeclareForm33Once()
        {
            // The row already under key 0 becomes instance 1. The W2 row added under key 1 becomes
            // instance 2, so its amount 200 lands in F,47,2.
            TypesOfIncome income = new TypesOfIncome();
            income.Income[0].Amount = 100;
            income.Income.Add(1, new Income { Type = Income.W2_TYPE, Amount = 200, Tax = 20 });
            income.Income.Add(2, new Income { Type = Income.INTEREST_TYPE, Amount = 5 });
            income.Income.Add(3, new Income { Type = Income.DIVIDENDS_TYPE, Amount = 7 });
            income.Income.Add(4, new Income { Type = Income.BUSINESS_1099_MISC_TYPE, Amount = 900, Tax = 90 });
            income.Income.Add(5, new Income { Type = Income._1099R_PENALTY_TYPE });

            string[] lines = J(income);

            Assert.Equal(new[] { "D,47,1,0,0", "D,47,2,0,0" }, lines.Where(l => l.StartsWith("D,47,")));
            Assert.Contains("F,47,2,43,0,0,200", lines);
            // Interest and dividend rows are both present, yet D,33,1 appears once, and the D,10
            // and D,11 lines both refer to instance 1 of 33.
            Assert.Single(lines, "D,33,1,0,0");
            Assert.Equal(new[] { "D,10,1,33,1", "D,11,1,33,1" }, lines.Where(l => l.StartsWith("D,10,") || l.StartsWith("D,11,")));
            // The business row writes only its declaration and the amount 900; its tax of 90
            // appears in no line containing ,115,.
            Assert.Equal(new[] { "D,115,1,0,0", "F,115,1,11,0,0,900" }, lines.Where(l => l.Contains(",115,")));
            // The penalty row has no amount, and no D,51 declaration is written.
            Assert.DoesNotContain(lines, l => l.StartsWith("D,51,"));
        }

        [Fact]
        public void DependentListDeclaresForm58OnceAndExportsTheCodesFirstLetter()
        {
            DependentList list = new DependentList
            {
                Dependent1 = new DependentDetail { FirstName = "Ann", Code = "QC", DependentCare = true },
                Dependent2 = new DependentDetail { FirstName = "Bob", Code = "Q", DependentCare = true, QualifiesEIC = true },
            };

            string[] lines = J(list);

            // Both dependents ask for dependent care, yet one D,58,1 line is written. Code QC
            // exports only Q, and of fields 146 and 147 only 147 appears, once, holding X.
            Assert.Single(lines, "D,58,1,0,0");
            Assert.Contains("F,21,1,152,0,0,Q", lines);
            Assert.DoesNotContain(lines, l => l.StartsWith("F,21,1,153,"));
            Assert.Equal(new[] { "F,21,1,147,0,0,X" }, lines.Where(l => l.StartsWith("F,21,1,146,") || l.StartsWith("F,21,1,147,")));
        }

        [Fact]
        public void SpecialProcessingWritesItsTextAndNothingForNone()
        {
            // A chosen special processing writes its text in field 17, while NONE writes no line
            // at all, not even a declaration.
            Assert.Equal(new[] { "F,21,1,17,0,0,Operation Allied Force" },
                J(new SpecialProcessing { IsTaxpayerEligibleForSpecialProcessing = SpecialProcessing.OPERATION_ALLIED_FORCE }));
            Assert.Empty(J(new SpecialProcessing { IsTaxpayerEligibleForSpecialProcessing = SpecialProcessing.NONE }));
        }

        [Fact]
        public void YesNoAnswersAndLongTextsAreWrittenInTheirFields()
        {
            string[] lines = J(new PersonalInfo
            {
                FFilingStatus = FilingStatus.MARRIED_FILING_SEPARATELY, TaxpayerFirstName = "Maximiliana-Theodora",
                TaxpayerSSN = "123456789", EmailAddress = "", SpouseLiveWithYou = true, LiveTogether = false
            });

            // The 20-character first name is cut to its first 16 characters. The empty email
            // writes no field 11 line, and a true SpouseLiveWithYou writes 1 in field 7.
            Assert.Contains("F,21,1,10,0,0,Maximiliana-Theo", lines);
            Assert.Contains("F,21,1,28,0,0,2", lines);
            Assert.Contains("F,21,1,7,0,0,1", lines);
            Assert.DoesNotContain(lines, l => l.StartsWith("F,21,1,11,"));

            // With joint filing the spouse SSN goes to field 15, and field 16 is left out.
            string[] joint = J(new PersonalInfo { FFilingStatus = FilingStatus.MARRIED_FILING_JOINTLY, SpouseSSN = "987654321" });
            Assert.Contains("F,21,1,15,0,0,987654321", joint);
            Assert.DoesNotContain(joint, l => l.StartsWith("F,21,1,16,"));
        }
    }
}
