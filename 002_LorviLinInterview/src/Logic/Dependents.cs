/*
 * Holds a single yes/no answer, AnyDependents, as an XMLBean whose directory constructor builds
 * the path from the directory, the platform separator and Dependents.xml; it does not override
 * generateJ.
 */
using System;

namespace LorviLin.Interview.Logic
{
    public class Dependents : XMLBean
    {
        public const String FILE_NAME = "Dependents.xml";

        private Boolean anyDependents;

        public Dependents(String pDirectoryName)
            : base(pDirectoryName + System.IO.Path.DirectorySeparatorChar + FILE_NAME)
        {

        }

        public Dependents()
            : base()
        {

        }

        public Boolean AnyDependents
        {
            get { return anyDependents; }
            set { anyDependents = value; }
        }
    }
}
