/*
 * Holds a balance due, real-estate and personal-property taxes, and an other-tax type and amount,
 * and generateJ writes some of them after a group-31 declaration line. Real-estate taxes and the
 * other-tax amount are written under group 31, but the balance due is written with group number
 * 48, and no group-48 declaration is appended here.
 */
using System.IO;
using System.Text;

namespace LorviLin.Interview.Logic
{
    class TaxesPaid : XMLBean
    {
        public const string FILE_NAME = @"TaxesPaid.xml";
        //Section 1 in the PDF
        private decimal balanceDue;
        private decimal realEstateTaxes;
        private decimal personalPropertyTaxes;
        private string otherTaxesType;
        private decimal otherTaxesAmount;

        public TaxesPaid(string pDirectoryName)
            : base(pDirectoryName + Path.DirectorySeparatorChar + FILE_NAME)
        {
        }
        public TaxesPaid()
        {
        }
        public decimal BalanceDue
        {
            get { return balanceDue; }
            set { balanceDue = value; }
        }
        public decimal RealEstateTaxes
        {
            get { return realEstateTaxes; }
            set { realEstateTaxes = value; }
        }
        public decimal PersonalPropertyTaxes
        {
            get { return personalPropertyTaxes; }
            set { personalPropertyTaxes = value; }
        }
        public string OtherTaxesType
        {
            get { return otherTaxesType; }
            set { otherTaxesType = value; }
        }
        public decimal OtherTaxesAmount
        {
            get { return otherTaxesAmount; }
            set { otherTaxesAmount = value; }
        }

        public override void generateJ(StringBuilder jText)
        {//p. 31
            jText.AppendLine(createDeclarationLine(31, 1, 0,0));
            createDataLine(jText, 48, 1, 102, 0, 0, BalanceDue.ToString());
            // Decimal.ToString keeps the stored scale, so 1200.50m writes "1200.50" and an unset
            // amount writes "0".
            createDataLine(jText, 31, 1, 62, 0, 0, RealEstateTaxes.ToString());
            createDataLine(jText, 31, 1, 16, 0, 0, OtherTaxesAmount.ToString());
        }
    }
}
