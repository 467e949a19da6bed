/*
 * Holds up to nine state entries as strings (two full-year, two part-year and five non-resident),
 * and generateJ writes each as a group-21 data line. Every slot is written unconditionally, in a
 * fixed order with its own field number, so an unused slot reaches createDataLine as "". The
 * directory constructor joins the directory and SelectStates.xml with the platform separator.
 */
using System.IO;
using System.Text;
using System.Linq.Expressions;

namespace LorviLin.Interview.Logic
{
    class SelectStates : XMLBean
    {
        public const string FILE_NAME = @"SelectStates.xml";
        /// <summary>
        /// Because of the empty-string initializers, a bean built by either constructor never
        /// passes null to createDataLine unless a caller sets a property to null.
        /// </summary>
        private string fullYear1 = "";
        private string fullYear2 = "";
        private string partYear1 = "";
        private string partYear2 = "";
        private string nonResident1 = "";
        private string nonResident2 = "";
        private string nonResident3 = "";
        private string nonResident4 = "";
        private string nonResident5 = "";

        public SelectStates(string pDirectoryName)
            : base(pDirectoryName + Path.DirectorySeparatorChar + FILE_NAME)
        {
        }
        public SelectStates()
        {
        }
        public string FullYear1
        {
            get { return fullYear1; }
            set { fullYear1 = value; }
        }
        public string FullYear2
        {
            get { return fullYear2; }
            set { fullYear2 = value; }
        }
        public string PartYear1
        {
            get { return partYear1; }
            set { partYear1 = value; }
        }
        public string PartYear2
        {
            get { return partYear2; }
            set { partYear2 = value; }
        }
        public string NonResident1
        {
            get { return nonResident1; }
            set { nonResident1 = value; }
        }
        public string NonResident2
        {
            get { return nonResident2; }
            set { nonResident2 = value; }
        }
        public string NonResident3
        {
            get { return nonResident3; }
            set { nonResident3 = value; }
        }
        public string NonResident4
        {
            get { return nonResident4; }
            set { nonResident4 = value; }
        }
        public string NonResident5
        {
            get { return nonResident5; }
            set { nonResident5 = value; }
        }
        public override void generateJ(StringBuilder jText)
        {
            // No declaration line is appended before these lines. The field numbers (85, 158, 115,
            // 106, 105, 169, 210, 202, 203) do not follow any numeric order, so each property must
            // keep its own number if the lines are reordered.
            createDataLine(jText, 21, 1, 85, 0, 0, FullYear1);
            createDataLine(jText, 21, 1, 158, 0, 0, FullYear2);
            createDataLine(jText, 21, 1, 115, 0, 0, PartYear1);
            createDataLine(jText, 21, 1, 106, 0, 0, PartYear2);
            createDataLine(jText, 21, 1, 105, 0, 0, NonResident1);
            createDataLine(jText, 21, 1, 169, 0, 0, NonResident2);
            createDataLine(jText, 21, 1, 210, 0, 0, NonResident3);
            createDataLine(jText, 21, 1, 202, 0, 0, NonResident4);
            createDataLine(jText, 21, 1, 203, 0, 0, NonResident5);
        }
    }
}
