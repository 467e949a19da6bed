using System.IO;

namespace Sollavo.Efc.CommonUtils
{
    internal static class Utilities
    {
        /// <summary>
        /// Copies from the input's current position to its end.
        /// </summary>
        public static void CopyTo(Stream input, Stream output)
        {
            input.CopyTo(output);
        }
    }
}
