/*
 * Stores one integer, WhereTaxpayerLive, for which the constants 1 and 2 are provided; the setter
 * accepts any int, and the class has no generateJ override.
 */
using System.IO;


namespace LorviLin.Interview.Logic
{
    public class Location : XMLBean
    {
        public const int UNITED_STATES = 1;
        public const int OUTSIDE_THE_UNITED_STATES = 2;
        public const string FILE_NAME = @"Location";
        private int whereTaxpayerLive;

        public Location(string pDirectoryName)
            : base(pDirectoryName + Path.DirectorySeparatorChar + FILE_NAME)
        {
        }
        public Location()
        {
        }
        public int WhereTaxpayerLive
        {
            get { return whereTaxpayerLive; }
            set { whereTaxpayerLive = value; }
        }
    }
}
