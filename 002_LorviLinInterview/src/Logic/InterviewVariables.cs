namespace LorviLin.Interview.Logic
{
    /// <summary>
    /// Program-wide switches.
    /// </summary>
    public static class InterviewVariables
    {
        /// <summary>
        /// When set, data comes from the training DSN instead of the live one.
        /// </summary>
        public static bool training;
    }
}
