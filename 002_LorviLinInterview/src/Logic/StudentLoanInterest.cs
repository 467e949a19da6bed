/*
 * Holds a filing-status code and taxpayer and spouse student-loan interest amounts, and generateJ
 * writes them under group 226 after a declaration line. The taxpayer amount is always written; the
 * spouse amount follows only when FFilingStatus is 3.
 */
using System.IO;
using System.Text;

namespace LorviLin.Interview.Logic
{
    class StudentLoanInterest : XMLBean
    {
        public const string FILE_NAME = @"StudentLoanInterest.xml";
        //Section 1 in the PDF
        private int filingStatus;
        private decimal studentLoanInterestTaxpayer;
        private decimal studentLoanInterestSpouse;

        public StudentLoanInterest(string pDirectoryName)
            : base(pDirectoryName + Path.DirectorySeparatorChar + FILE_NAME)
        {
        }
        public StudentLoanInterest()
        {
        }
        public int FFilingStatus
        {
            get { return filingStatus; }
            set { filingStatus = value; }
        }
        public decimal StudentLoanInterestTaxpayer
        {
            get { return studentLoanInterestTaxpayer; }
            set { studentLoanInterestTaxpayer = value; }
        }
        public decimal StudentLoanInterestSpouse
        {
            get { return studentLoanInterestSpouse; }
            set { studentLoanInterestSpouse = value; }
        }

        public override void generateJ(StringBuilder jText)
        {
            jText.AppendLine(createDeclarationLine(226, 1, 0,0));
            //Taxpayer line 1 AV
            createDataLine(jText, 226, 1, 3, 0, 0, StudentLoanInterestTaxpayer.ToString());
            if (FFilingStatus == 3)
            {
                // The spouse amount goes to field 4, next to the taxpayer's field 3; under any
                // status other than 3 it is left out without notice.
                createDataLine(jText, 226, 1, 4, 0, 0, StudentLoanInterestSpouse.ToString());
            }
        }
    }
}
