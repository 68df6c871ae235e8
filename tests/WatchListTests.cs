/*
 * xUnit tests that write watch-list and LoTW files into a temporary folder tree and assert the
 * lookups made by WatchList and LoTWUsers. Before each test, the constructor creates the folders,
 * points MainWorker.userPathSettings at one of them and starts a timer that records and closes any
 * open form. The settings field is static, so each test writes its own file before loading.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace ZalleDor
{
    public class WatchListTests
    {
        string _Folder = Path.GetTempPath() + "/ZalleDor/";
        /// <summary>
        /// Static, so a form closed during any earlier test stays recorded for later asserts.
        /// </summary>
        static bool _Shown;

        public WatchListTests()
        {
            Directory.CreateDirectory(_Folder + "ACLog");
            Directory.CreateDirectory(_Folder + "CA-QSO-Party");
            MainWorker.userPathSettings = _Folder + "CA-QSO-Party";
            // Closes any error box, so a failed load can't hang a test.
            new Timer { Interval = 200, Enabled = true }.Tick += (s, e) =>
            {
                if (Application.OpenForms.Count > 0)
                {
                    _Shown = true;
                    Application.OpenForms[0].Close();
                }
            };
        }

        [Fact]
        public void LooksCallsignsUpInWatchList()
        {
            // Includes a blank line, and an unknown callsign is expected to yield an empty string.
            File.WriteAllText(_Folder + "ACLog/WatchList.txt", "W1AW,HQ\n\nK6ABC,Friend\n");
            WatchList.OpenWatchListFile();
            Assert.Equal("HQ", WatchList.SearchWatchList("W1AW"));
            Assert.Equal("Friend", WatchList.SearchWatchList("K6ABC"));
            Assert.Equal("", WatchList.SearchWatchList("N0CALL"));
            Assert.True(WatchList.SearchWatchListBool("K6ABC"));
            Assert.False(WatchList.SearchWatchListBool("N0CALL"));
        }

        [Fact]
        public void CallOnlyLineLoadsAndMissingFileClears()
        {
            // The middle line has no comma, and the test expects it to load without an error box.
            File.WriteAllText(_Folder + "ACLog/WatchList.txt", "W1AW,HQ\nK6ABC\nN0CALL,Read\n");
            WatchList.OpenWatchListFile();
            Assert.False(_Shown);
            Assert.True(WatchList.SearchWatchListBool("K6ABC"));
            Assert.Equal("Read", WatchList.SearchWatchList("N0CALL"));

            // Deleting the file and reloading is expected to clear the entries from the previous
            // load.
            File.Delete(_Folder + "ACLog/WatchList.txt");
            WatchList.OpenWatchListFile();
            Assert.False(WatchList.SearchWatchListBool("W1AW"));
        }

        [Fact]
        public void ChecksLoTWUsers()
        {
            File.WriteAllText(_Folder + "CA-QSO-Party/lotw-user-activity.csv", "W1AW,2026-12-01\nK6ABC\n");
            Assert.True(LoTWUsers.CheckIfInList("W1AW"));
            Assert.True(LoTWUsers.CheckIfInList("K6ABC"));
            Assert.False(LoTWUsers.CheckIfInList("N0CALL"));
        }
    }
}
