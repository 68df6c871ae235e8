/*
 * Reads a file as ASCII lines and can drop whitespace-only lines: for example, "a", " ", "b" gives
 * "a", "b" when skipping.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace ZalleDor
{
    public static class FileFunctions
    {
        public static List<string> ReadAsciiFile(string FilePath, bool SkipBlankLines)
        {
            return File.ReadAllLines(FilePath, Encoding.ASCII).Where(l => !SkipBlankLines || l.Trim() != "").ToList();
        }
    }
}
