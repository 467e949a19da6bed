/*
 * Holds two decimal amounts, and generateJ writes a group-61 declaration line followed by one data
 * line for each amount, with no condition. The directory constructor joins the directory and
 * MovingExpenses.xml with the platform separator.
 */
using System.IO;
using System.Text;

namespace LorviLin.Interview.Logic
{
    class MovingExpenses : XMLBean
    {
        public const string FILE_NAME = @"MovingExpenses.xml";
        private decimal movingExpense;
        private decimal travelExpenses;

        public MovingExpenses(string pDirectoryName)
            : base(pDirectoryName + Path.DirectorySeparatorChar + FILE_NAME)
        {
        }
        public MovingExpenses()
        {
        }
        public decimal MovingExpense
        {
            get { return movingExpense; }
            set { movingExpense = value; }
        }
        public decimal TravelExpenses
        {
            get { return travelExpenses; }
            set { travelExpenses = value; }
        }

        public override void generateJ(StringBuilder jText)
        {
            jText.AppendLine(createDeclarationLine(61, 1, 0,0));
            createDataLine(jText, 61, 1, 6, 0, 0, MovingExpense.ToString());
            createDataLine(jText, 61, 1, 17, 0, 0, TravelExpenses.ToString());
        }
    }
}
