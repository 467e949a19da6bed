/*
 * Collects taxpayer and spouse identity details (names, SSNs, birth and death dates, occupations,
 * email and a few flags) and writes them as group-21 data lines in generateJ. Taxpayer fields are
 * written first. FFilingStatus then chooses the spouse output: 3 writes the spouse's full set, 2
 * writes name, SSN and two flags to other field numbers, and 5 writes only a year of death. Date
 * fields still at their default value are skipped through TWIValidate.isValidDate, and several
 * strings go through truncate before writing.
 */
using System;
using System.IO;
using System.Text;
using LorviLin.Interview.Logic.Validation;

namespace LorviLin.Interview.Logic
{
    class PersonalInfo : XMLBean
    {
        public const string FILE_NAME = @"PersonalInfo.xml";
        //Section 1 in the PDF
        private int filingStatus;
        private string taxpayerFirstName;
        private string spouseFirstName;
        private string mi;
        private string spouseMI;
        private string taxpayerLastName;
        private string spouseLastName;
        private string taxpayerSSN;
        private string spouseSSN;
        /// <summary>
        /// A DateTime field that is never set holds DateTime.MinValue, which
        /// TWIValidate.isValidDate rejects, so generateJ writes no line for it.
        /// </summary>
        private DateTime taxpayerDOB;
        private DateTime spouseDOB;
        private string taxpayerOccupation;
        private string spouseOccupation;
        private DateTime taxpayerDateOfDeath;
        private DateTime spouseDateOfDeath;
        private string emailAddress;
        private bool isTaxpayerAUSCitizenOrResidentAlien;
        private bool isSpouseAUSCitizenOrResidentAlien;
        private bool wasEITCPreviously;
        /// <summary>
        /// Read only when FFilingStatus is 5 and written through ToString, so an unset value writes
        /// "0".
        /// </summary>
        private int yearSpouseDeath;
        private bool spouseLiveWithYou;
        private bool liveTogether;

        public PersonalInfo(string pDirectoryName)
            : base(pDirectoryName + Path.DirectorySeparatorChar + FILE_NAME)
        {
        }
        public PersonalInfo()
        {
        }
        public int FFilingStatus
        {
            get { return filingStatus; }
            set { filingStatus = value; }
        }
        public string TaxpayerFirstName
        {
            get { return taxpayerFirstName; }
            set { taxpayerFirstName = value; }
        }
        public string SpouseFirstName
        {
            get { return spouseFirstName; }
            set { spouseFirstName = value; }
        }
        public string TaxpayerLastName
        {
            get { return taxpayerLastName; }
            set { taxpayerLastName = value; }
        }
        public string SpouseLastName
        {
            get { return spouseLastName; }
            set { spouseLastName = value; }
        }
        public string MI
        {
            get { return mi; }
            set { mi = value; }
        }
        public string SpouseMI
        {
            get { return spouseMI; }
            set { spouseMI = value; }
        }
        public string TaxpayerSSN
        {
            get { return taxpayerSSN; }
            set { taxpayerSSN = value; }
        }
        public string SpouseSSN
        {
            get { return spouseSSN; }
            set { spouseSSN = value; }
        }
        public DateTime TaxpayerDateOfBirth
        {
            get { return taxpayerDOB; }
            set { taxpayerDOB = value; }
        }
        public DateTime SpouseDateOfBirth
        {
            get { return spouseDOB; }
            set { spouseDOB = value; }
        }
        public string TaxpayerOccupation
        {
            get { return taxpayerOccupation; }
            set { taxpayerOccupation = value; }
        }
        public string SpouseOccupation
        {
            get { return spouseOccupation; }
            set { spouseOccupation = value; }
        }
        public DateTime TaxpayerDateOfDeath
        {
            get { return taxpayerDateOfDeath; }
            set { taxpayerDateOfDeath = value; }
        }
        public DateTime SpouseDateOfDeath
        {
            get { return spouseDateOfDeath; }
            set { spouseDateOfDeath = value; }
        }
        public string EmailAddress
        {
            get { return emailAddress; }
            set { emailAddress = value; }
        }
        public bool IsTaxpayerAUSCitizenOrResidentAlien
        {
            get { return isTaxpayerAUSCitizenOrResidentAlien; }
            set { isTaxpayerAUSCitizenOrResidentAlien = value; }
        }
        public bool IsSpouseAUSCitizenOrResidentAlien
        {
            get { return isSpouseAUSCitizenOrResidentAlien; }
            set { isSpouseAUSCitizenOrResidentAlien = value; }
        }
        public bool WasEITCPreviously
        {
            get { return wasEITCPreviously; }
            set { wasEITCPreviously = value; }
        }
        public int YearSpouseDeath
        {
            get { return yearSpouseDeath; }
            set { yearSpouseDeath = value; }
        }
        public bool SpouseLiveWithYou
        {
            get { return spouseLiveWithYou; }
            set { spouseLiveWithYou = value; }
        }
        public bool LiveTogether
        {
            get { return liveTogether; }
            set { liveTogether = value; }
        }
        public override void generateJ(StringBuilder jText)
        {
            // The first line comes from the string-returning createDataLine overload and is
            // appended with AppendLine; no group-21 declaration line is appended in this method.
            jText.AppendLine(createDataLine(21, 1, 13, 0, 0, TaxpayerSSN));
            // truncate gets 16 here, 22 for the last name and occupation, 40 for the email and 20
            // for a differing spouse last name; MI and SpouseMI are passed as they are.
            createDataLine(jText, 21, 1, 10, 0, 0, truncate(TaxpayerFirstName,16));
            createDataLine(jText, 21, 1, 99, 0, 0, MI);
            createDataLine(jText, 21, 1, 11, 0, 0, truncate(TaxpayerLastName, 22) );
            if (TWIValidate.isValidDate(TaxpayerDateOfBirth))
            {
                // In a custom format the "/" stands for the current culture's date separator, and
                // MM and dd always give two digits.
                jText.AppendLine(createDataLine(21, 1, 78, 0, 0, TaxpayerDateOfBirth.ToString("MM/dd/yyyy")));
            }
            if (TWIValidate.isValidDate(TaxpayerDateOfDeath))
            {
                createDataLine(jText, 21, 1, 130, 0, 0, TaxpayerDateOfDeath.ToString("MM/dd/yyyy"));
            }
            // The null test must come first because isValidEmailAddress calls Trim on its
            // argument; an address that fails validation is left out entirely.
            if (EmailAddress != null && TWIValidate.isValidEmailAddress(EmailAddress))
            {
                createDataLine(jText, 21, 1, 5, 0, 0, truncate(EmailAddress, 40));
            }
            createDataLine(jText, 21, 1, 77, 0, 0, truncate(TaxpayerOccupation, 22));
            // Codes other than 3, 2 and 5 write no spouse data at all.
            if (FFilingStatus == 3)
            {

                jText.AppendLine(createDataLine(21, 1, 15, 0, 0, SpouseSSN));
                createDataLine(jText, 21, 1, 14, 0, 0, truncate(SpouseFirstName,16) );
                createDataLine(jText, 21, 1, 100, 0, 0, SpouseMI);
                // The comparison is case-sensitive, so a spouse name "AB" against a taxpayer name
                // "Ab" is still written.
                if (!String.IsNullOrEmpty(SpouseLastName) && !SpouseLastName.Equals(TaxpayerLastName))
                {
                    jText.AppendLine(createDataLine(21, 1, 16, 0, 0, truncate(SpouseLastName,20)));
                }
                if (TWIValidate.isValidDate(SpouseDateOfBirth))
                {
                    createDataLine(jText, 21, 1, 82, 0, 0, SpouseDateOfBirth.ToString("MM/dd/yyyy"));
                }
                if (TWIValidate.isValidDate(SpouseDateOfDeath))
                {
                    createDataLine(jText, 21, 1, 131, 0, 0, SpouseDateOfDeath.ToString("MM/dd/yyyy"));
                }
                createDataLine(jText, 21, 1, 81, 0, 0, truncate(SpouseOccupation,22));
            }
            else if (FFilingStatus == 2)
            {
                // Under code 2 the spouse name and SSN use field numbers 27, 144 and 9 instead of
                // those in the code-3 block, and none of them is truncated.
                createDataLine(jText, 21, 1, 27, 0, 0, SpouseFirstName );
                createDataLine(jText, 21, 1, 144, 0, 0, SpouseLastName);
                createDataLine(jText, 21, 1, 9, 0, 0, SpouseSSN);
                createDataLine(jText, 21, 1, 28, 0, 0, BoolToString("12", SpouseLiveWithYou)); // 1 is for NO and 2 is for YES
                createDataLine(jText, 21, 1, 7, 0, 0, BoolToString("12", LiveTogether)); // 1 is for NO and 2 is for YES

            }
            else if (FFilingStatus == 5)
            {
                // Written as a plain integer string with no range check; isValidQWSpouseDeathYear
                // is not called here.
                createDataLine(jText, 21, 1, 30, 0, 0, YearSpouseDeath.ToString());
            }
        }
    }
}
