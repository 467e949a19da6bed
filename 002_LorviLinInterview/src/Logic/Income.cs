/*
 * Describes one income entry as a type number, an amount and a tax amount. String constants give
 * column names and labels, and int constants give the type numbers. IncomeType pairs each *_TYPE
 * number with its label to build its lookup table.
 */
using System;

namespace LorviLin.Interview.Logic
{
    public class Income
    {
        public const String COLUMN_TYPE = "Type";
        public const String COLUMN_AMOUNT = "Amount";
        public const String COLUMN_TAX = "Tax";
        public const String ADD_ITEM = "Add Item...";
        public const String W2 = "W2";
        public const String _1099R = "1099R";
        public const String _1099R_PENALTY = "1099R/PENALTY";
        public const String BUSINESS_1099_MISC = "BUSINESS/1099-MISC";
        public const String W2G = "W2G";
        public const String INTEREST = "INTEREST";
        public const String DIVIDENDS = "DIVIDENDS";

        /// <summary>
        /// Type numbers run from 0 to 7 with no gaps; IncomeType.loadIncomeTypes reads its
        /// dictionary by key 0 up to the count, so a new type must take the next number.
        /// </summary>
        public const int ADD_ITEM_TYPE = 0;
        public const int W2_TYPE = 1;
        public const int _1099R_TYPE = 2;
        public const int _1099R_PENALTY_TYPE = 3;
        public const int BUSINESS_1099_MISC_TYPE = 4;
        public const int W2G_TYPE = 5;
        public const int INTEREST_TYPE = 6;
        public const int DIVIDENDS_TYPE = 7;

        private int type;
        private decimal amount;
        private decimal tax;

        public Income()
        {
        }

        public int Type
        {
            get { return type; }
            set { type = value; }
        }

        public decimal Amount
        {
            get { return amount; }
            set { amount = value; }
        }

        public decimal Tax
        {
            get { return tax; }
            set { tax = value; }
        }

    }
}
