/*
 * Turns up to four dependents into output lines added to a StringBuilder through the inherited
 * createDataLine and createDeclarationLine helpers. Each of the four slots is optional: a null
 * slot writes nothing, and the slots are handled in order 1 to 4, each with its own fixed field
 * numbers. Within a slot, the names and SSN are always passed on, while date of birth,
 * relationship, months in home and code are filtered first. The declaration line with first
 * argument 58 is added at most once per call, the first time a present dependent has DependentCare
 * set.
 */
using System;
using System.Text;
using LorviLin.Interview.Logic.Validation;

namespace LorviLin.Interview.Logic
{
    class DependentList : XMLBean
    {
        public const String FILE_NAME = "DependentList.xml";

        /// <summary>
        /// Four fixed slots rather than a collection; the slot number decides which field numbers
        /// generateJ uses, so moving a dependent to another slot changes where its data lands.
        /// </summary>
        private DependentDetail dependent1;
        private DependentDetail dependent2;
        private DependentDetail dependent3;
        private DependentDetail dependent4;

        public DependentList(String pDirectoryName)
            : base(pDirectoryName + System.IO.Path.DirectorySeparatorChar + FILE_NAME)
        {

        }

        public DependentList()
            : base()
        {

        }

        public DependentDetail Dependent1
        {
            get { return dependent1; }
            set { dependent1 = value; }
        }

        public DependentDetail Dependent2
        {
            get { return dependent2; }
            set { dependent2 = value; }
        }

        public DependentDetail Dependent3
        {
            get { return dependent3; }
            set { dependent3 = value; }
        }

        public DependentDetail Dependent4
        {
            get { return dependent4; }
            set { dependent4 = value; }
        }

        public override void generateJ(StringBuilder jText)
        {
            // Shared across all four blocks so that the declaration with first argument 58 is
            // added only once, even when several dependents have DependentCare set; a new call
            // starts again at false.
            bool anyDepndentsCare = false;

            if (dependent1 != null)
            {
                // Slot 1 uses fields 35 to 40, 170, 152 and 146; slot 2 uses the next run, 41 to
                // 46, 171, 153 and 147.
                createDataLine(jText, 21, 1, 35, 0, 0, dependent1.FirstName);
                createDataLine(jText, 21, 1, 36, 0, 0, dependent1.LastName);
                // Example: a birth date of 3 July 2010 is written as 07/03/2010; a date that
                // TWIValidate.isValidDate rejects writes no line at all.
                if (TWIValidate.isValidDate(dependent1.DateOfBirth))
                    createDataLine(jText, 21, 1, 37, 0, 0, dependent1.DateOfBirth.ToString("MM/dd/yyyy"));
                createDataLine(jText, 21, 1, 38, 0, 0, dependent1.SocialSecurityNo);
                if (dependent1.Relationship != null)
                    createDataLine(jText, 21, 1, 39, 0, 0, dependent1.Relationship);
                if (dependent1.MonthsInHome != null)
                    createDataLine(jText, 21, 1, 40, 0, 0, dependent1.MonthsInHome);
                // In slot 1 the declaration is added before the care data line; in slots 2 to 4
                // the care data line comes first.
                if (dependent1.DependentCare && !anyDepndentsCare)
                {
                    jText.AppendLine(createDeclarationLine(58, 1, 0, 0));
                    anyDepndentsCare = true;
                }
                createDataLine(jText, 21, 1, 170, 0, 0, BoolToString("X", dependent1.DependentCare));

                // The length check guards Substring: a code such as "AB" writes "A", while "A", an
                // empty code or null writes nothing.
                if ((dependent1.Code != null) && (dependent1.Code.Length > 1))
                    createDataLine(jText, 21, 1, 152, 0, 0, dependent1.Code.Substring(0, 1), true);

                createDataLine(jText, 21, 1, 146, 0, 0, BoolToString("X", dependent1.QualifiesEIC));

            }

            // Slot 2 repeats slot 1's steps with its own field numbers; the care flag set above
            // still stops a second declaration.
            if (dependent2 != null)
            {
                createDataLine(jText, 21, 1, 41, 0, 0, dependent2.FirstName);
                createDataLine(jText, 21, 1, 42, 0, 0, dependent2.LastName);
                if (TWIValidate.isValidDate(dependent2.DateOfBirth))
                    createDataLine(jText, 21, 1, 43, 0, 0, dependent2.DateOfBirth.ToString("MM/dd/yyyy"));
                createDataLine(jText, 21, 1, 44, 0, 0, dependent2.SocialSecurityNo);
                if (dependent2.Relationship != null)
                    createDataLine(jText, 21, 1, 45, 0, 0, dependent2.Relationship);
                if (dependent2.MonthsInHome != null)
                    createDataLine(jText, 21, 1, 46, 0, 0, dependent2.MonthsInHome);
                createDataLine(jText, 21, 1, 171, 0, 0, BoolToString("X", dependent2.DependentCare));
                if (dependent2.DependentCare && !anyDepndentsCare)
                {
                    jText.AppendLine(createDeclarationLine(58, 1, 0, 0));
                    anyDepndentsCare = true;
                }

                if ((dependent2.Code != null) && (dependent2.Code.Length > 1))
                    createDataLine(jText, 21, 1, 153, 0, 0, dependent2.Code.Substring(0, 1), true);

                createDataLine(jText, 21, 1, 147, 0, 0, BoolToString("X", dependent2.QualifiesEIC));
            }

            // Slot 3 uses fields 47 to 52, 172, 154 and 148; a null dependent3 skips only this
            // block, and slot 4 is still checked.
            if (dependent3 != null)
            {
                createDataLine(jText, 21, 1, 47, 0, 0, dependent3.FirstName);
                createDataLine(jText, 21, 1, 48, 0, 0, dependent3.LastName);
                if (TWIValidate.isValidDate(dependent3.DateOfBirth))
                    createDataLine(jText, 21, 1, 49, 0, 0, dependent3.DateOfBirth.ToString("MM/dd/yyyy"));
                createDataLine(jText, 21, 1, 50, 0, 0, dependent3.SocialSecurityNo);
                if (dependent3.Relationship != null)
                    createDataLine(jText, 21, 1, 51, 0, 0, dependent3.Relationship);
                if (dependent3.MonthsInHome != null)
                    createDataLine(jText, 21, 1, 52, 0, 0, dependent3.MonthsInHome);
                createDataLine(jText, 21, 1, 172, 0, 0, BoolToString("X", dependent3.DependentCare));
                if (dependent3.DependentCare && !anyDepndentsCare)
                {
                    jText.AppendLine(createDeclarationLine(58, 1, 0, 0));
                    anyDepndentsCare = true;
                }


                if ((dependent3.Code != null) && (dependent3.Code.Length > 1))
                    createDataLine(jText, 21, 1, 154, 0, 0, dependent3.Code.Substring(0, 1), true);

                createDataLine(jText, 21, 1, 148, 0, 0, BoolToString("X", dependent3.QualifiesEIC));
            }

            // Slot 4 uses fields 54 to 59, 173, 155 and 149.
            if (dependent4 != null)
            {
                createDataLine(jText, 21, 1, 54, 0, 0, dependent4.FirstName);
                createDataLine(jText, 21, 1, 55, 0, 0, dependent4.LastName);
                if (TWIValidate.isValidDate(dependent4.DateOfBirth))
                    createDataLine(jText, 21, 1, 56, 0, 0, dependent4.DateOfBirth.ToString("MM/dd/yyyy"));
                createDataLine(jText, 21, 1, 57, 0, 0, dependent4.SocialSecurityNo);
                if (dependent4.Relationship != null)
                    createDataLine(jText, 21, 1, 58, 0, 0, dependent4.Relationship);
                if (dependent4.MonthsInHome != null)
                    createDataLine(jText, 21, 1, 59, 0, 0, dependent4.MonthsInHome);

                createDataLine(jText, 21, 1, 173, 0, 0, BoolToString("X", dependent4.DependentCare));
                if (dependent4.DependentCare && !anyDepndentsCare)
                {
                    jText.AppendLine(createDeclarationLine(58, 1, 0, 0));
                    anyDepndentsCare = true;
                }

                if ((dependent4.Code != null) && (dependent4.Code.Length > 1))
                    createDataLine(jText, 21, 1, 155, 0, 0, dependent4.Code.Substring(0, 1), true);

                createDataLine(jText, 21, 1, 149, 0, 0, BoolToString("X", dependent4.QualifiesEIC));
            }
        }

    }
}
