/*
 * Holds five decimal medical amounts and writes them in generateJ under group 32: a declaration
 * line, then one data line per amount. The output order differs from the property order:
 * insurance, doctors, prescriptions, other transportation, then miles. The directory constructor
 * joins the directory, the platform separator and MedicalExpenses.xml for the base class.
 */
using System.IO;
using System.Text;


namespace LorviLin.Interview.Logic
{
    class MedicalExpenses : XMLBean
    {
        public const string FILE_NAME = @"MedicalExpenses.xml";
        /************Line 32 Page 17 .... */
        private decimal medicalInsurance;
        private decimal doctorsExpenses;
        private decimal prescriptionExpenses;
        /// <summary>
        /// A decimal count passed through unchanged; no per-mile rate is applied in this class.
        /// </summary>
        private decimal medicalMiles;
        private decimal otherTransportation;

        public MedicalExpenses(string pDirectoryName)
            : base(pDirectoryName + Path.DirectorySeparatorChar + FILE_NAME)
        {
        }
        public MedicalExpenses()
        {
        }
        public decimal MedicalInsurance
        {
            get { return medicalInsurance; }
            set { medicalInsurance = value; }
        }
        public decimal DoctorsExpenses
        {
            get { return doctorsExpenses; }
            set { doctorsExpenses = value; }
        }
        public decimal PrescriptionExpenses
        {
            get { return prescriptionExpenses; }
            set { prescriptionExpenses = value; }
        }
        public decimal MedicalMiles
        {
            get { return medicalMiles; }
            set { medicalMiles = value; }
        }
        public decimal OtherTransportation
        {
            get { return otherTransportation; }
            set { otherTransportation = value; }
        }

        public override void generateJ(StringBuilder jText)
        {
            jText.AppendLine(createDeclarationLine(32, 1, 0, 0));
            // generateJ hands every amount to createDataLine, zeros included, as Decimal.ToString
            // text such as "0" or "250.75".
            createDataLine(jText, 32, 1, 162, 0, 0, MedicalInsurance.ToString());
            createDataLine(jText, 32, 1, 4, 0, 0, DoctorsExpenses.ToString());
            createDataLine(jText, 32, 1, 8, 0, 0, PrescriptionExpenses.ToString());
            //Taxpayer's parking fees and tolls
            createDataLine(jText, 32, 1, 12, 0, 0, OtherTransportation.ToString());
            createDataLine(jText, 32, 1, 81, 0, 0, MedicalMiles.ToString());
        }
    }
}
