/*
 * Holds the window title and the left menu's entry texts as constants. MainForm gives the menu
 * texts to addScreen in interview order, and a screen added without one stays out of the menu
 * until another screen inserts its entry.
 */
namespace LorviLin.Interview.UI
{
    /// <summary>
    /// Texts of the main window and its left menu.
    /// </summary>
    public static class MainForm_msg
    {
        /// <summary>
        /// Set as the form's Text in MainForm's constructor.
        /// </summary>
        public const string TITLE = "LorviLin Interview";
        public const string FILING_STATUS_MENU = "Filing Status";
        public const string DEPENDENTS_MENU = "Dependents";
        public const string DEPENDENT_LIST_MENU = "Dependent List";
        public const string TYPES_OF_INCOME_MENU = "Types of Income";
        public const string STUDENT_LOAN_INTEREST_MENU = "Student Loan Interest";
        public const string TAXES_PAID_MENU = "Taxes Paid";
        public const string SPECIAL_PROCESSING_MENU = "Special Processing";
        public const string STATE_RETURN_MENU = "State Return";
        public const string SELECT_STATES_MENU = "Select States";
        public const string FINISH_MENU = "Finish";
    }
}
