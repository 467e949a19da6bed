/*
 * Holds the taxpayer's and the spouse's yes/no answers and the filing status, and writes them as
 * data lines whose first argument is 21. Taxpayer answers are always written. Spouse answers are
 * written only when FFilingStatus is 3, the value FilingStatus uses for MARRIED_FILING_JOINTLY. No
 * declaration line is added here.
 */
using System;
using System.Text;

namespace LorviLin.Interview.Logic
{
    public class GeneralQuestions : XMLBean
    {
        public const String FILE_NAME = "GeneralQuestions.xml";

        /// <summary>
        /// Uses the same numbering as FilingStatus's constants, with 0 when never set; exposed as
        /// FFilingStatus.
        /// </summary>
        private int filingStatus;
        /// <summary>
        /// Spouse values are kept whatever the filing status; only generateJ decides whether they
        /// are written.
        /// </summary>
        private Boolean taxpayerContribution;
        private Boolean taxpayerClaimedAsADependent;
        private Boolean taxpayerBlind;
        private Boolean taxpayerDisabled;
        private Boolean spouseContribution;
        private Boolean spouseClaimedAsADependent;
        private Boolean spouseBlind;
        private Boolean spouseDisabled;

        public GeneralQuestions(String pDirectoryName)
            : base(pDirectoryName + System.IO.Path.DirectorySeparatorChar + FILE_NAME)
        {

        }

        public GeneralQuestions()
            : base()
        {

        }

        public int FFilingStatus
        {
            get { return filingStatus; }
            set { filingStatus = value; }

        }

        public Boolean TaxpayerContribution
        {
            get { return taxpayerContribution; }
            set { taxpayerContribution = value; }
        }

        public Boolean TaxpayerClaimedAsADependent
        {
            get { return taxpayerClaimedAsADependent; }
            set { taxpayerClaimedAsADependent = value; }
        }

        public Boolean TaxpayerBlind
        {
            get { return taxpayerBlind; }
            set { taxpayerBlind = value; }
        }

        public Boolean TaxpayerDisabled
        {
            get { return taxpayerDisabled; }
            set { taxpayerDisabled = value; }
        }

        public Boolean SpouseContribution
        {
            get { return spouseContribution; }
            set { spouseContribution = value; }
        }

        public Boolean SpouseClaimedAsADependent
        {
            get { return spouseClaimedAsADependent; }
            set { spouseClaimedAsADependent = value; }
        }

        public Boolean SpouseBlind
        {
            get { return spouseBlind; }
            set { spouseBlind = value; }
        }

        public Boolean SpouseDisabled
        {
            get { return spouseDisabled; }
            set { spouseDisabled = value; }
        }

        public override void generateJ(StringBuilder jText)
        {
            // Each flag goes through BoolToString with the mark "X" before it is passed on, and
            // createDataLine is called for all four fields whatever the answers are.
            createDataLine(jText, 21, 1, 86, 0, 0, BoolToString("X", TaxpayerClaimedAsADependent));
            createDataLine(jText, 21, 1, 101, 0, 0, BoolToString("X", TaxpayerBlind));
            createDataLine(jText, 21, 1, 104, 0, 0, BoolToString("X", TaxpayerDisabled));
            // Fields 24 and 25 pair taxpayer and spouse contribution; 86/137, 101/102 and 104/151
            // pair the other taxpayer and spouse answers.
            createDataLine(jText, 21, 1, 24, 0, 0, BoolToString("X", TaxpayerContribution));

            // Example: an FFilingStatus of 2 (married filing separately) skips all four spouse
            // fields, even when the spouse properties are true.
            if (FFilingStatus == 3)  //married file joint
            {
                createDataLine(jText, 21, 1, 137, 0, 0, BoolToString("X", SpouseClaimedAsADependent));
                createDataLine(jText, 21, 1, 102, 0, 0, BoolToString("X", SpouseBlind));
                createDataLine(jText, 21, 1, 151, 0, 0, BoolToString("X", SpouseDisabled));
                createDataLine(jText, 21, 1, 25, 0, 0, BoolToString("X", SpouseContribution));
            }
        }
    }
}
