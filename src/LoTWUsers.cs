/*
 * Checks whether a callsign is in the first column of lotw-user-activity.csv, caching that column
 * in a static list on first use.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace ZalleDor
{
    public static class LoTWUsers
    {
        static List<string> LoTWUsersList = new List<string>();

        public static bool CheckIfInList(string call)
        {
            string _FilePath = MainWorker.userPathSettings + @"\lotw-user-activity.csv";
            // Loading repeats only while the list is empty, as when the file is missing.
            if (LoTWUsersList.Count == 0 && ApplicationPath.FileExists(_FilePath))
            {
                foreach (string line in FileFunctions.ReadAsciiFile(_FilePath, true))
                {
                    LoTWUsersList.Add(StringFunctions.ParseCommaDelimitedData(line)[0]);
                }
            }
            return LoTWUsersList.Contains(call);

        }


    }
}
