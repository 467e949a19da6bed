/*
 * Maps the stored ClientFilingStatus to a value written in a data line, after a declaration line
 * whose first argument is 21. The constants number the five statuses 1 to 5.
 */
using System;
using System.Text;

namespace LorviLin.Interview.Logic
{
    public class FilingStatus : XMLBean
    {

       public const int SINGLE = 1;
       public const int MARRIED_FILING_SEPARATELY = 2;
       public const int MARRIED_FILING_JOINTLY = 3;
       public const int HEAD_OF_HOUSEHOLD = 4;
       public const int QUALIFYING_WIDOWER_WITH_DEPENDENT_CHILD = 5;

       public const String FILE_NAME = "FFilingStatus.xml";
       private int clientFilingStatus;

       public FilingStatus(String pDirectoryName)
            : base(pDirectoryName + System.IO.Path.DirectorySeparatorChar + FILE_NAME)
       {

       }

       public FilingStatus()
            : base()
       {

       }

        public int ClientFilingStatus
        {
            get { return clientFilingStatus; }
            set { clientFilingStatus = value; }
        }

        public override void generateJ(StringBuilder jText)
        {
            jText.AppendLine(createDeclarationLine(21, 1, 0, 0));

            // Married filing jointly (3) is written as "2" and married filing separately (2) as
            // "3"; 1, 4 and 5 are written as their own number. Any other value, including the
            // default 0, leaves only the declaration line.
            switch (ClientFilingStatus)
            {
                case MARRIED_FILING_JOINTLY:
                    // This createDataLine overload returns the line, and the line is added here.
                    jText.AppendLine(createDataLine(21, 1, 26, 0, 0, "2"));
                    break;
                case MARRIED_FILING_SEPARATELY:
                    jText.AppendLine(createDataLine(21, 1, 26, 0, 0, "3"));
                    break;
                case SINGLE:
                case HEAD_OF_HOUSEHOLD:
                case QUALIFYING_WIDOWER_WITH_DEPENDENT_CHILD:
                    jText.AppendLine(createDataLine(21, 1, 26, 0, 0, clientFilingStatus.ToString()));
                    break;
            }
        }
    }
}
