/*
 * Builds a string for item codes 2 and 4 by trimming two literal strings and interleaving their
 * characters; any other code yields null.
 */
using System;

namespace Hydra.IX.Common
{
    public static class DllImport
    {
        public static string GetELement(int item)
        {
            string strmm0 = "    0000000000000000   ";
            string strmm2 = "   000000000000000000000000000000000   ";
            string strmmd2 = "  0000000000000000   ";
            string strmmd8 = " 00000000000000000000000000000000   ";
            string str = "";
            switch (item)
            {
                case 2:
                    strmm0 = strmm0.Trim();
                    strmmd2 = strmmd2.Trim();
                    // Each step appends one character from each trimmed string, so the result is
                    // twice strmm0's length.
                    for (int index = 0; index < strmm0.Length; ++index)
                        str = str + strmm0.Substring(index, 1) + strmmd2.Substring(index, 1);
                    break;
                case 4:
                    strmm2 = strmm2.Trim();
                    strmmd8 = strmmd8.Trim();
                    // The loop runs to strmmd8's length, so any characters of strmm2 beyond that
                    // are left out.
                    for (int index = 0; index < strmmd8.Length; ++index)
                        str = str + strmm2.Substring(index, 1) + strmmd8.Substring(index, 1);
                    break;
                default:
                    // Unknown item codes return null rather than an empty string.
                    return null;
            }
            return str;
        }
    }
}
