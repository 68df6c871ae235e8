/*
 * Loads the watch list file from the ACLog settings folder into a shared static list and answers
 * lookups against it. OpenWatchListFile must run before the searches, which read
 * WatchListRecords.WatchlistRecords by exact callsign match, and each reload clears the list
 * first. Errors while reading are shown in a message box rather than thrown.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;


namespace ZalleDor
{

    public static class WatchList
    {

        public static void OpenWatchListFile()
        {
            string _UserPath = MainWorker.userPathSettings;

            // The settings path is pointed at the ACLog folder by swapping the CA-QSO-Party folder
            // name, and paths without that text are left unchanged.
            _UserPath = _UserPath.Replace("CA-QSO-Party", "ACLog");


            // A missing folder returns before the clear, so any previously loaded records stay in
            // place.
            if (!ApplicationPath.DirectoryExists(_UserPath))
            {
                return;
            }
            _UserPath = _UserPath + @"\WatchList.txt";

            try
            {
                WatchListRecords.WatchlistRecords.Clear();

                if (ApplicationPath.FileExists(_UserPath))
                {
                    foreach (string line in FileFunctions.ReadAsciiFile(_UserPath, true))
                    {
                        VariablesWatchListRecords _Record = new VariablesWatchListRecords();
                        // A line without a comma holds only the callsign and gets an empty description.
                        List<string> _RecordFields = StringFunctions.ParseCommaDelimitedData(line);
                        _Record.Call = _RecordFields[0];
                        _Record.Description = _RecordFields.Count > 1 ? _RecordFields[1] : "";
                        WatchListRecords.WatchlistRecords.Add(_Record);
                    }
                }

            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message,
                    @"Error Opening Watch List",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
            }
        }

        public static string SearchWatchList(string Callsign)
        {
            // Find returns the first record whose Call matches exactly and case-sensitively, so
            // later duplicates are never seen, and no match yields an empty string.
            VariablesWatchListRecords _WatchList = WatchListRecords.WatchlistRecords.Find(c => c.Call == Callsign);
            if (_WatchList != null)
            {


                return _WatchList.Description;

            }
            return "";

        }

        /// <summary>
        /// Does the same lookup as SearchWatchList but returns only whether a record exists, and
        /// any exception is reported as false.
        /// </summary>
        public static Boolean SearchWatchListBool(string Callsign)
        {
            try
            {
                VariablesWatchListRecords _WatchList = WatchListRecords.WatchlistRecords.Find(c => c.Call == Callsign);
                if (_WatchList != null)
                {
                    return true;
                } 
                return false;

            }
            catch
            {
                return false;
            }


        }
    }


    public class WatchListRecords
    {
        public static List<VariablesWatchListRecords> WatchlistRecords = new List<VariablesWatchListRecords>();

    }
    public class VariablesWatchListRecords
    {
        public string Call;
        public string Description;

    }

    public class DXSpotsListACLog
    {
        public static List<VariablesWatchListRecords> DXSpotslist = new List<VariablesWatchListRecords>();

    }







}
