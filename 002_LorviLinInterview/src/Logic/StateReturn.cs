/*
 * Holds one flag, NeedToPrepareStateReturns, and its directory constructor gives the base class
 * the path to StateReturn.xml; there is no generateJ override, so the class adds no data lines of
 * its own.
 */
using System.IO;

namespace LorviLin.Interview.Logic
{
    public class StateReturn : XMLBean
    {
        public const string FILE_NAME = @"StateReturn.xml";
        private bool needToPrepareStateReturns; // if false then don't bother setting up state join

        public StateReturn(string pDirectoryName)
            : base(pDirectoryName + Path.DirectorySeparatorChar + FILE_NAME)
        {
        }
        public StateReturn() { }
        public bool NeedToPrepareStateReturns
        {
            get { return needToPrepareStateReturns; }
            set { needToPrepareStateReturns = value; }
        }

    }
}
