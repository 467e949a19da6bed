/*
 * Parses a string to an int and returns the supplied default whenever Int32.Parse throws, for
 * example on null, "abc" or "3000000000" (above the Int32 range); "12" returns 12.
 */
using System;

namespace LorviLin.Interview.Logic
{
    class TWIConvert
    {
        public static int toInt(string strValue, int defaultValue)
        {
            int tmpRet = 0;
            try
            {
                tmpRet = Int32.Parse(strValue);
            }
            catch
            {
                tmpRet = defaultValue;
            }
            return tmpRet;
        }
    }
}
