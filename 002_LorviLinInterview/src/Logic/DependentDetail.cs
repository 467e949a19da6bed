/*
 * Holds one dependent's interview answers as plain get/set properties over private fields, with no
 * validation or computation of its own. The directory constructor hands XMLBean a path made of the
 * directory, the platform separator and DependentDetail.xml. The parameterless constructor calls
 * the base default constructor. DependentList keeps up to four of these. Its generateJ reads
 * FirstName, LastName, DateOfBirth, SocialSecurityNo, Relationship, MonthsInHome, Code,
 * DependentCare and QualifiesEIC when it writes its lines.
 */
using System;

namespace LorviLin.Interview.Logic
{
    class DependentDetail : XMLBean
    {
        public const String FILE_NAME = "DependentDetail.xml";

        private string firstName;
        private string lastName;
        /// <summary>
        /// Defaults to DateTime.MinValue until set; DependentList writes it only when
        /// TWIValidate.isValidDate accepts it.
        /// </summary>
        private DateTime dateOfBirth;
        private string socialSecurityNo;
        /// <summary>
        /// Relationship and MonthsInHome stay null until set, and DependentList writes each one
        /// only when it is not null.
        /// </summary>
        private string relationship;
        private string monthsInHome;
        /// <summary>
        /// DependentList writes only the first character of this code, and only when the code has
        /// more than one character; null, empty and one-character codes produce no line.
        /// </summary>
        private string code;
        private Boolean qualifiesEIC;
        private Boolean childCreditTax;
        private Boolean dependentCare;
        private Boolean usCitizen;
        private Boolean studentorTotallyDisabled;
        private Boolean provideSupport;
        private Boolean claimed;
        private Boolean jointReturn;

        /// <summary>
        /// Example: on Windows, a directory named data gives the path data\DependentDetail.xml,
        /// which is passed to the base.
        /// </summary>
        public DependentDetail(String pDirectoryName)
            : base(pDirectoryName + System.IO.Path.DirectorySeparatorChar + FILE_NAME)
        {

        }

        public DependentDetail()
            : base()
        {

        }

        public string FirstName
        {
            get { return firstName; }
            set { firstName = value; }
        }

        public string LastName
        {
            get { return lastName; }
            set { lastName = value; }
        }

        public DateTime DateOfBirth
        {
            get { return dateOfBirth; }
            set { dateOfBirth = value; }
        }

        public string SocialSecurityNo
        {
            get { return socialSecurityNo; }
            set { socialSecurityNo = value; }
        }

        public string Relationship
        {
            get { return relationship; }
            set { relationship = value; }
        }

        public string MonthsInHome
        {
            get { return monthsInHome; }
            set { monthsInHome = value; }
        }

        public string Code
        {
            get { return code; }
            set { code = value; }
        }

        public Boolean QualifiesEIC
        {
            get { return qualifiesEIC; }
            set { qualifiesEIC = value; }
        }

        public Boolean ChildCreditTax
        {
            get { return childCreditTax; }
            set { childCreditTax = value; }
        }

        public Boolean DependentCare
        {
            get { return dependentCare; }
            set { dependentCare = value; }
        }

        public Boolean USCitizen
        {
            get { return usCitizen; }
            set { usCitizen = value; }
        }

        public Boolean StudentorTotallyDisabled
        {
            get { return studentorTotallyDisabled; }
            set { studentorTotallyDisabled = value; }
        }

        public Boolean Claimed
        {
            get { return claimed; }
            set { claimed = value; }
        }

        public Boolean JointReturn
        {
            get { return jointReturn; }
            set { jointReturn = value; }
        }


        public Boolean ProvidedSupport
        {
            get { return provideSupport; }
            set { provideSupport = value; }
        }


    }
}
