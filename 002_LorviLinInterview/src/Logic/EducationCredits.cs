/*
 * Collects up to three students for each of three credit groups, prefixed Hope, Life and Aoc. It
 * writes them all as data lines under one declaration line whose first argument is 229. Each
 * student slot is a first name, a last name, an SSN and an expense amount held as a decimal.
 * generateJ adds the declaration first and then every slot of every group in the order Hope, Life,
 * Aoc. It does no null, empty or zero checks, so unused slots are still passed to createDataLine.
 */
using System;
using System.Text;

namespace LorviLin.Interview.Logic
{
    class EducationCredits : XMLBean
    {

        public const String FILE_NAME = "EducationCredits.xml";

        /// <summary>
        /// Hope slots are three sets of name, SSN and expenses, written to fields 25 to 28, 33 to
        /// 36 and 41 to 44, so each slot starts eight numbers after the one before.
        /// </summary>
        private String hopeFirstName1;
        private String hopeLastName1;
        private String hopeSSN1;
        /// <summary>
        /// System.Decimal keeps exact cents, so an amount like 0.10 is not rounded the way a binary
        /// double would be.
        /// </summary>
        private System.Decimal hopeExpenses1;
        private String hopeFirstName2;
        private String hopeLastName2;
        private String hopeSSN2;
        private System.Decimal hopeExpenses2;
        private String hopeFirstName3;
        private String hopeLastName3;
        private String hopeSSN3;
        private System.Decimal hopeExpenses3;

        /// <summary>
        /// Life slots use fields 50, 51, 53 and 54 for slot 1, then 55, 56, 58 and 59, then 60, 61,
        /// 63 and 64; each SSN skips one number after the last name.
        /// </summary>
        private String lifeFirstName1;
        private String lifeLastName1;
        private String lifeSSN1;
        private System.Decimal lifeExpenses1;
        private String lifeFirstName2;
        private String lifeLastName2;
        private String lifeSSN2;
        private System.Decimal lifeExpenses2;
        private String lifeFirstName3;
        private String lifeLastName3;
        private String lifeSSN3;
        private System.Decimal lifeExpenses3;

        /// <summary>
        /// Aoc slots use fields 3 to 6, 10 to 13 and 17 to 20, each slot starting seven numbers
        /// after the one before; they have the lowest field numbers but are written last.
        /// </summary>
        private String aocFirstName1;
        private String aocLastName1;
        private String aocSSN1;
        private System.Decimal aocQualifiedExpenses1;
        private String aocFirstName2;
        private String aocLastName2;
        private String aocSSN2;
        private System.Decimal aocQualifiedExpenses2;
        private String aocFirstName3;
        private String aocLastName3;
        private String aocSSN3;
        private System.Decimal aocQualifiedExpenses3;

        /// <summary>
        /// The base receives the directory, the separator and EducationCredits.xml; the
        /// parameterless constructor leaves path handling to XMLBean's default constructor.
        /// </summary>
        public EducationCredits(String pDirectoryName)
            : base(pDirectoryName + System.IO.Path.DirectorySeparatorChar + FILE_NAME)
        {

        }

        public EducationCredits()
            : base()
        {

        }

        /// <summary>
        /// Hope and Life properties are declared slot by slot, each as first name, last name, SSN
        /// and expenses; none of them validates or trims its value.
        /// </summary>
        public String HopeFirstName1
        {
            get { return hopeFirstName1; }
            set { hopeFirstName1 = value; }
        }
        public String HopeLastName1
        {
            get { return hopeLastName1; }
            set { hopeLastName1 = value; }
        }
        public String HopeSSN1
        {
            get { return hopeSSN1; }
            set { hopeSSN1 = value; }
        }
        /// <summary>
        /// Expenses default to 0 when never set, and generateJ still writes them, as "0".
        /// </summary>
        public System.Decimal HopeExpenses1
        {
            get { return hopeExpenses1; }
            set { hopeExpenses1 = value; }
        }
        public String HopeFirstName2
        {
            get { return hopeFirstName2; }
            set { hopeFirstName2 = value; }
        }
        public String HopeLastName2
        {
            get { return hopeLastName2; }
            set { hopeLastName2 = value; }
        }
        public String HopeSSN2
        {
            get { return hopeSSN2; }
            set { hopeSSN2 = value; }
        }
        public System.Decimal HopeExpenses2
        {
            get { return hopeExpenses2; }
            set { hopeExpenses2 = value; }
        }
        public String HopeFirstName3
        {
            get { return hopeFirstName3; }
            set { hopeFirstName3 = value; }
        }
        public String HopeLastName3
        {
            get { return hopeLastName3; }
            set { hopeLastName3 = value; }
        }
        public String HopeSSN3
        {
            get { return hopeSSN3; }
            set { hopeSSN3 = value; }
        }
        public System.Decimal HopeExpenses3
        {
            get { return hopeExpenses3; }
            set { hopeExpenses3 = value; }
        }

        public String LifeFirstName1
        {
            get { return lifeFirstName1; }
            set { lifeFirstName1 = value; }
        }
        public String LifeLastName1
        {
            get { return lifeLastName1; }
            set { lifeLastName1 = value; }
        }
        public String LifeSSN1
        {
            get { return lifeSSN1; }
            set { lifeSSN1 = value; }
        }
        public System.Decimal LifeExpenses1
        {
            get { return lifeExpenses1; }
            set { lifeExpenses1 = value; }
        }
        public String LifeFirstName2
        {
            get { return lifeFirstName2; }
            set { lifeFirstName2 = value; }
        }
        public String LifeLastName2
        {
            get { return lifeLastName2; }
            set { lifeLastName2 = value; }
        }
        public String LifeSSN2
        {
            get { return lifeSSN2; }
            set { lifeSSN2 = value; }
        }
        public System.Decimal LifeExpenses2
        {
            get { return lifeExpenses2; }
            set { lifeExpenses2 = value; }
        }
        public String LifeFirstName3
        {
            get { return lifeFirstName3; }
            set { lifeFirstName3 = value; }
        }
        public String LifeLastName3
        {
            get { return lifeLastName3; }
            set { lifeLastName3 = value; }
        }
        public String LifeSSN3
        {
            get { return lifeSSN3; }
            set { lifeSSN3 = value; }
        }
        public System.Decimal LifeExpenses3
        {
            get { return lifeExpenses3; }
            set { lifeExpenses3 = value; }
        }

        /// <summary>
        /// The Aoc properties are grouped by kind instead of by slot and use the C# aliases string
        /// and decimal, which are the same types as the String and System.Decimal used above.
        /// </summary>
        public string AocFirstName1
        {
            get { return aocFirstName1; }
            set { aocFirstName1 = value; }
        }
        public string AocFirstName2
        {
            get { return aocFirstName2; }
            set { aocFirstName2 = value; }
        }
        public string AocFirstName3
        {
            get { return aocFirstName3; }
            set { aocFirstName3 = value; }
        }
        public string AocLastName1
        {
            get { return aocLastName1; }
            set { aocLastName1 = value; }
        }
        public string AocLastName2
        {
            get { return aocLastName2; }
            set { aocLastName2 = value; }
        }
        public string AocLastName3
        {
            get { return aocLastName3; }
            set { aocLastName3 = value; }
        }
        public string AocSSN1
        {
            get { return aocSSN1; }
            set { aocSSN1 = value; }
        }
        public string AocSSN2
        {
            get { return aocSSN2; }
            set { aocSSN2 = value; }
        }
        public string AocSSN3
        {
            get { return aocSSN3; }
            set { aocSSN3 = value; }
        }
        /// <summary>
        /// generateJ reads these three QualifiedExpenses values for the Aoc amount fields 6, 13 and
        /// 20.
        /// </summary>
        public decimal AocQualifiedExpenses1
        {
            get { return aocQualifiedExpenses1; }
            set { aocQualifiedExpenses1 = value; }
        }
        public decimal AocQualifiedExpenses2
        {
            get { return aocQualifiedExpenses2; }
            set { aocQualifiedExpenses2 = value; }
        }
        public decimal AocQualifiedExpenses3
        {
            get { return aocQualifiedExpenses3; }
            set { aocQualifiedExpenses3 = value; }
        }

        /// <summary>
        /// Each call adds a complete block, so calling it twice on the same builder writes the
        /// block twice.
        /// </summary>
        public override void generateJ(StringBuilder jText)
        {
            // The declaration string is added here before any data line, ahead of all 36
            // createDataLine calls, which receive jText themselves.
            jText.AppendLine(createDeclarationLine(229, 1, 0, 0));
            createDataLine(jText, 229, 1, 25, 0, 0, HopeFirstName1);
            createDataLine(jText, 229, 1, 26, 0, 0, HopeLastName1);
            createDataLine(jText, 229, 1, 27, 0, 0, HopeSSN1);
            // decimal.ToString() keeps the value's scale and uses the current culture: 1500.50m
            // becomes "1500.50", or "1500,50" where the culture uses a decimal comma.
            createDataLine(jText, 229, 1, 28, 0, 0, HopeExpenses1.ToString());
            createDataLine(jText, 229, 1, 33, 0, 0, HopeFirstName2);
            createDataLine(jText, 229, 1, 34, 0, 0, HopeLastName2);
            createDataLine(jText, 229, 1, 35, 0, 0, HopeSSN2);
            createDataLine(jText, 229, 1, 36, 0, 0, HopeExpenses2.ToString());
            createDataLine(jText, 229, 1, 41, 0, 0, HopeFirstName3);
            createDataLine(jText, 229, 1, 42, 0, 0, HopeLastName3);
            createDataLine(jText, 229, 1, 43, 0, 0, HopeSSN3);
            createDataLine(jText, 229, 1, 44, 0, 0, HopeExpenses3.ToString());

            // Life SSNs go to 53, 58 and 63; this method writes nothing to the field numbers
            // between each last name and SSN.
            createDataLine(jText, 229, 1, 50, 0, 0, LifeFirstName1);
            createDataLine(jText, 229, 1, 51, 0, 0, LifeLastName1);
            createDataLine(jText, 229, 1, 53, 0, 0, LifeSSN1);
            createDataLine(jText, 229, 1, 54, 0, 0, LifeExpenses1.ToString());
            createDataLine(jText, 229, 1, 55, 0, 0, LifeFirstName2);
            createDataLine(jText, 229, 1, 56, 0, 0, LifeLastName2);
            createDataLine(jText, 229, 1, 58, 0, 0, LifeSSN2);
            createDataLine(jText, 229, 1, 59, 0, 0, LifeExpenses2.ToString());
            createDataLine(jText, 229, 1, 60, 0, 0, LifeFirstName3);
            createDataLine(jText, 229, 1, 61, 0, 0, LifeLastName3);
            createDataLine(jText, 229, 1, 63, 0, 0, LifeSSN3);
            createDataLine(jText, 229, 1, 64, 0, 0, LifeExpenses3.ToString());

            // A null name or SSN is passed through unchanged; the inherited createDataLine decides
            // what happens with it.
            createDataLine(jText, 229, 1, 3, 0, 0, AocFirstName1);
            createDataLine(jText, 229, 1, 4, 0, 0, AocLastName1);
            createDataLine(jText, 229, 1, 5, 0, 0, AocSSN1);
            createDataLine(jText, 229, 1, 6, 0, 0, AocQualifiedExpenses1.ToString());
            createDataLine(jText, 229, 1, 10, 0, 0, AocFirstName2);
            createDataLine(jText, 229, 1, 11, 0, 0, AocLastName2);
            createDataLine(jText, 229, 1, 12, 0, 0, AocSSN2);
            createDataLine(jText, 229, 1, 13, 0, 0, AocQualifiedExpenses2.ToString());
            createDataLine(jText, 229, 1, 17, 0, 0, AocFirstName3);
            createDataLine(jText, 229, 1, 18, 0, 0, AocLastName3);
            createDataLine(jText, 229, 1, 19, 0, 0, AocSSN3);
            createDataLine(jText, 229, 1, 20, 0, 0, AocQualifiedExpenses3.ToString());
        }


    }
}
