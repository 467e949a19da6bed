using System.Drawing;

namespace LorviLin.Interview.UI
{
    /// <summary>
    /// Texts and images of the interview screens.
    /// </summary>
    public static class Screens_msg
    {
        public const string INVALID_NUMBER = "\"{0}\" is not a valid number.";
        public const string INVALID_SSN = "\"{0}\" is not a valid Social Security Number.";
        public const string ERROR = "Error";

        /// <summary>
        /// The picture of a row's delete button: a blank placeholder image.
        /// </summary>
        public static Image DELETE_IMAGE
        {
            get { return new Bitmap(20, 20); }
        }
    }
}
