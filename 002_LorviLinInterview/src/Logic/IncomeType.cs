/*
 * Builds DataTables of income types with an int Type column and a string Description column.
 * getIncomeTypes makes a new dictionary from Income's eight type numbers and labels each time it
 * is called. loadIncomeTypes copies every entry into rows. loadIncomeTypesWithout copies only the
 * entries that verifyType lets through.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace LorviLin.Interview.Logic
{
    class IncomeType
    {
        public const String COLUMN_TYPE = "Type";
        public const String COLUMN_DESCRIPTION = "Description";

        private int type;
        private String description;

        public IncomeType()
        {

        }

        public int IncType
        {
            get { return type;}
            set { type = value; }            
        }

        public string Description
        {
            get { return description; }
            set { description = value; }
        }

        /// <summary>
        /// Each call returns a new empty table with the two columns, so a caller can fill it
        /// without touching any other table.
        /// </summary>
        private DataTable createDataTable()
        {
            DataTable dtbreturn = new DataTable();

            // Type here resolves to System.Type because the class's own type property is named
            // IncType; a member named Type would change what this refers to.
            dtbreturn.Columns.Add(IncomeType.COLUMN_TYPE, Type.GetType("System.Int32"));
            dtbreturn.Columns.Add(IncomeType.COLUMN_DESCRIPTION, Type.GetType("System.String"));
            return dtbreturn;
        }

        private Dictionary<int, IncomeType> getIncomeTypes()
        {
            // Keys are the Income *_TYPE numbers 0 to 7; Add throws ArgumentException on a
            // duplicate key, so each number may appear only once.
            Dictionary<int, IncomeType> dictIncomeType = new Dictionary<int,IncomeType>();

            IncomeType incType = new IncomeType();
            incType.IncType = Income.ADD_ITEM_TYPE;
            incType.Description = Income.ADD_ITEM;
            dictIncomeType.Add(Income.ADD_ITEM_TYPE, incType);
            
            incType = new IncomeType();
            incType.IncType = Income.W2_TYPE;
            incType.Description = Income.W2;
            dictIncomeType.Add(Income.W2_TYPE, incType);

            incType = new IncomeType();
            incType.IncType = Income._1099R_TYPE;
            incType.Description = Income._1099R;
            dictIncomeType.Add(Income._1099R_TYPE, incType);

            incType = new IncomeType();
            incType.IncType = Income._1099R_PENALTY_TYPE;
            incType.Description = Income._1099R_PENALTY;
            dictIncomeType.Add(Income._1099R_PENALTY_TYPE, incType);

            incType = new IncomeType();
            incType.IncType = Income.BUSINESS_1099_MISC_TYPE;
            incType.Description = Income.BUSINESS_1099_MISC;
            dictIncomeType.Add(Income.BUSINESS_1099_MISC_TYPE, incType);

            incType = new IncomeType();
            incType.IncType = Income.W2G_TYPE;
            incType.Description = Income.W2G;
            dictIncomeType.Add(Income.W2G_TYPE, incType);


            incType = new IncomeType();
            incType.IncType = Income.INTEREST_TYPE;
            incType.Description = Income.INTEREST;
            dictIncomeType.Add(Income.INTEREST_TYPE, incType);

            incType = new IncomeType();
            incType.IncType = Income.DIVIDENDS_TYPE;
            incType.Description = Income.DIVIDENDS;
            dictIncomeType.Add(Income.DIVIDENDS_TYPE, incType);

            return dictIncomeType;
        }

        public DataTable loadIncomeTypes()
        {
            DataTable dtbReturn = createDataTable();

            Dictionary<int, IncomeType> dictIncomeType = getIncomeTypes();

            // dictIncomeType[i] looks up by key, not by position, so this works only because the
            // keys run from 0 to Count - 1; a gap would throw KeyNotFoundException. Rows come out
            // in key order, with Add Item... first.
            for (int i = 0; i < dictIncomeType.Count; i++)
            {
                DataRow dr = dtbReturn.NewRow();
                dr[IncomeType.COLUMN_TYPE] = dictIncomeType[i].IncType;
                dr[IncomeType.COLUMN_DESCRIPTION] = dictIncomeType[i].Description;
                dtbReturn.Rows.Add(dr);
            }
            
            return dtbReturn;
        }

        /// <summary>
        /// Returns false when type appears in types, except that ADD_ITEM_TYPE is never excluded; a
        /// null array throws when types.Length is read.
        /// </summary>
        private Boolean verifyType(int[] types, int type)
        {
            for (int i = 0; i < types.Length; i++)
            {
                if ((types[i] == type) && (types[i] != Income.ADD_ITEM_TYPE))
                    return false;
            }

            return true;
        }

        /// <summary>
        /// Example: types {1, 0, 1} removes W2, keeps Add Item... despite the 0, and returns 7
        /// rows; an empty array returns all 8.
        /// </summary>
        public DataTable loadIncomeTypesWithout(int[] types)
        {
            DataTable dtbReturn = createDataTable();

            Dictionary<int, IncomeType> dictIncomeType = getIncomeTypes();

            for (int i = 0; i < dictIncomeType.Count; i++)
            {
                if (verifyType(types, dictIncomeType[i].IncType))
                {
                    DataRow dr = dtbReturn.NewRow();
                    dr[IncomeType.COLUMN_TYPE] = dictIncomeType[i].IncType;
                    dr[IncomeType.COLUMN_DESCRIPTION] = dictIncomeType[i].Description;
                    dtbReturn.Rows.Add(dr);
                }
            }

            return dtbReturn;
        }
    }
}
