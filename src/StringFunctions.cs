/*
 * Splits on every comma without quote handling: "A,B" gives two items, "A" gives one.
 */
using System.Collections.Generic;

namespace ZalleDor
{
    public static class StringFunctions
    {
        public static List<string> ParseCommaDelimitedData(string Line)
        {
            return new List<string>(Line.Split(','));
        }
    }
}
