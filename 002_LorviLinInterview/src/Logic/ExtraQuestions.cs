/*
 * Stores yes/no answers and turns them into declaration lines only, with no data lines. generateJ
 * checks Adoptions, Payments, ReceiveMore, ReceiptOfCash and Qualification in that order and adds
 * one declaration for each that is true. So when all are false nothing is added, and when all five
 * are true five lines are added.
 */
using System;
using System.Text;

namespace LorviLin.Interview.Logic
{
    public class ExtraQuestions : XMLBean
    {
        public const String FILE_NAME = "ExtraQuestions.xml";

        /// <summary>
        /// These fields have no access modifier, so they are private by C# default, and the
        /// properties are the only way to reach them.
        /// </summary>
        Boolean eligibleForEducationCredits;
        Boolean adoptions;
        Boolean payments;
        Boolean qualification;
        Boolean receiveMore;
        Boolean receiptOfCash;

        public ExtraQuestions(String pDirectoryName)
            : base(pDirectoryName + System.IO.Path.DirectorySeparatorChar + FILE_NAME)
        {

        }

        public ExtraQuestions()
            : base()
        {

        }

        public Boolean EligibleForEducationCredits
        {
            get { return eligibleForEducationCredits; }
            set { eligibleForEducationCredits = value; }
        }

        public Boolean Adoptions
        {
            get { return adoptions; }
            set { adoptions = value; }
        }

        public Boolean Payments
        {
            get { return payments; }
            set { payments = value; }
        }

        public Boolean Qualification
        {
            get { return qualification; }
            set { qualification = value; }
        }

        public Boolean ReceiveMore
        {
            get { return receiveMore; }
            set { receiveMore = value; }
        }

        public Boolean ReceiptOfCash
        {
            get { return receiptOfCash; }
            set { receiptOfCash = value; }
        }

        /// <summary>
        /// Each declaration uses 1, 0, 0 for its last three arguments, like the other generateJ
        /// overrides here; only the first argument differs from one answer to the next.
        /// </summary>
        public override void generateJ(StringBuilder jText)
        {
            if (Adoptions)
                jText.AppendLine(createDeclarationLine(200, 1, 0, 0));

            if (Payments)
                jText.AppendLine(createDeclarationLine(15, 1, 0, 0));

            if (ReceiveMore)
                jText.AppendLine(createDeclarationLine(120, 1, 0, 0));

            if (ReceiptOfCash)
                jText.AppendLine(createDeclarationLine(117, 1, 0, 0));

            if (Qualification)
                jText.AppendLine(createDeclarationLine(381, 1, 0, 0));
        }


    }
}
