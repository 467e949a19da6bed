/*
 * Holds three decimal amounts and writes them as data fields 23, 42 and 83 under one declaration
 * line whose first argument is 32, turning each into text with the current culture's ToString.
 */
using System;
using System.Text;

namespace LorviLin.Interview.Logic
{
    class GiftsToCharity : XMLBean
    {
        public const String FILE_NAME = "GiftsToCharity.xml";

        private decimal giftsCash;
        private decimal giftsNoncash;
        private decimal charityMiles;

        public GiftsToCharity(String pDirectoryName)
            : base(pDirectoryName + System.IO.Path.DirectorySeparatorChar + FILE_NAME)
        {

        }

        public GiftsToCharity()
            : base()
        {

        }

        public decimal GiftsCash
        {
            get { return giftsCash; }
            set { giftsCash = value; }
        }

        public decimal GiftsNoncash
        {
            get { return giftsNoncash; }
            set { giftsNoncash = value; }
        }

        public decimal CharityMiles
        {
            get { return charityMiles; }
            set { charityMiles = value; }
        }

        /// <summary>
        /// Amounts are written even when they are zero, as "0"; the declaration always comes first,
        /// so one call gives one declaration and three data calls.
        /// </summary>
        public override void generateJ(StringBuilder jText)
        {
            jText.AppendLine(createDeclarationLine(32, 1, 0, 0));
            createDataLine(jText, 32, 1, 23, 0, 0, GiftsCash.ToString());
            createDataLine(jText, 32, 1, 42, 0, 0, GiftsNoncash.ToString());
            createDataLine(jText, 32, 1, 83, 0, 0, CharityMiles.ToString());
        }
    }
}
