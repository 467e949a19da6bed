/*
 * Holds a filing-status code, taxpayer and spouse traditional and Roth IRA amounts and two student
 * flags, and writes the amounts into a StringBuilder through generateJ. The directory constructor
 * gives the base class the directory joined to IRAContributions.xml with the platform separator.
 * generateJ appends a group-87 declaration line first, then the data lines, adding the spouse
 * amounts only when the filing status is 3.
 */
using System.IO;
using System.Text;

namespace LorviLin.Interview.Logic
{
    class IRAContributions : XMLBean
    {
        public const string FILE_NAME = @"IRAContributions.xml";
        //Section 1 in the PDF
        private int filingStatus;
        private decimal traditionalIRATaxpayer;
        private decimal traditionalIRApouse;
        private decimal rothIRATaxpayer;
        private decimal rothIRASpouse;
        private bool fullTimeStudentTaxpayer;
        private bool fullTimeStudentSpouse;

        public IRAContributions(string pDirectoryName)
            : base(pDirectoryName + Path.DirectorySeparatorChar + FILE_NAME)
        {
        }
        public IRAContributions()
        {
        }
        public int FFilingStatus
        {
            get { return filingStatus; }
            set { filingStatus = value; }
        }
        public decimal TraditionalIRATaxpayer
        {
            get { return traditionalIRATaxpayer; }
            set { traditionalIRATaxpayer = value; }
        }
        public decimal TraditionalIRASpouse
        {
            get { return traditionalIRApouse; }
            set { traditionalIRApouse = value; }
        }

        public decimal RothIRATaxpayer
        {
            get { return rothIRATaxpayer; }
            set { rothIRATaxpayer = value; }
        }
        public decimal RothIRASpouse
        {
            get { return rothIRASpouse; }
            set { rothIRASpouse = value; }
        }
        public bool FullTimeStudentTaxpayer
        {
            get { return fullTimeStudentTaxpayer; }
            set { fullTimeStudentTaxpayer = value; }
        }
        public bool FullTimeStudentSpouse
        {
            get { return fullTimeStudentSpouse; }
            set { fullTimeStudentSpouse = value; }
        }

        public override void generateJ(StringBuilder jText)
        {
            // The declaration comes from the string-returning overload and is appended before any
            // data line, so group 87 opens with it.
            jText.AppendLine(createDeclarationLine(87, 1, 0, 0));
            // Decimal.ToString uses the current culture, so 1500.50m writes "1500.50" under en-US
            // but uses a comma separator under some other cultures.
            createDataLine(jText, 87, 1, 24, 0, 0, TraditionalIRATaxpayer.ToString());
            createDataLine(jText, 87, 1, 43, 0, 0, RothIRATaxpayer.ToString());

            // Any other code, including 0 when the status was never set, drops both spouse amounts
            // even when they are non-zero.
            if (FFilingStatus == 3)
            {
                createDataLine(jText, 87, 1, 25, 0, 0, TraditionalIRASpouse.ToString());
                createDataLine(jText, 87, 1, 44, 0, 0, RothIRASpouse.ToString());
            }
        }
    }
}
