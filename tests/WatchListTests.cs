/*
 * xUnit tests that give each test a fresh temporary folder, write a watch-list file into it, load
 * it with WatchList.OpenWatchListFile, and check lookups, reloading and the program's console
 * output when run under mono.
 */
using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace ZalleDor.Tests
{
    public class WatchListTests
    {
        private readonly String listFile;

        public WatchListTests()
        {
            // A random folder under the temp path keeps each test's files apart.
            String root = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            // The watch-list file goes in an ACLog folder beside the settings folder, both under
            // this root.
            MainWorker.userPathSettings = Path.Combine(root, "LA-QSO-Party");
            Directory.CreateDirectory(Path.Combine(root, "ACLog"));
            listFile = Path.Combine(root, "ACLog", "WatchList.txt");
        }

        [Fact]
        public void LoadsAndLooksUpCallsigns()
        {
            // Covers a blank line, a quoted field holding a comma, and a repeated callsign whose
            // first entry is expected.
            File.WriteAllText(listFile, "W1AW,ARRL HQ\n\nK5ABC,\"Baton Rouge, LA\"\nW1AW,Second entry\n");
            WatchList.OpenWatchListFile();

            Assert.Equal("ARRL HQ", WatchList.SearchWatchList("W1AW"));
            Assert.Equal("Baton Rouge, LA", WatchList.SearchWatchList("K5ABC"));
            Assert.Equal("", WatchList.SearchWatchList("N0CALL"));
            // Lookups are case-sensitive.
            Assert.Equal("", WatchList.SearchWatchList("w1aw"));
            Assert.True(WatchList.SearchWatchListBool("K5ABC"));
            Assert.False(WatchList.SearchWatchListBool("N0CALL"));
        }

        [Fact]
        public void ReloadReplacesEntries()
        {
            File.WriteAllText(listFile, "W1AW,ARRL HQ\n");
            WatchList.OpenWatchListFile();
            File.WriteAllText(listFile, "K5ABC,Louisiana\n");
            WatchList.OpenWatchListFile();

            Assert.False(WatchList.SearchWatchListBool("W1AW"));
            Assert.Equal("Louisiana", WatchList.SearchWatchList("K5ABC"));

            // Reopening after the delete must clear the entries loaded before.
            File.Delete(listFile);
            WatchList.OpenWatchListFile();

            Assert.False(WatchList.SearchWatchListBool("K5ABC"));
        }

        [Fact]
        public void StartPrintsEachCallsign()
        {
            File.WriteAllText(listFile, "W1AW,ARRL HQ\n");
            ProcessStartInfo start = new ProcessStartInfo("mono", typeof(MainWorker).Assembly.Location + " W1AW K5ABC");
            start.UseShellExecute = false;
            start.RedirectStandardOutput = true;
            // HOME points at the temp root so the child's Documents folder, and with it the
            // settings path, matches the one built above.
            start.EnvironmentVariables["HOME"] = Path.GetDirectoryName(MainWorker.userPathSettings);

            Assert.Equal("W1AW: ARRL HQ\nK5ABC: not on the watch list\n", Process.Start(start).StandardOutput.ReadToEnd());
        }
    }
}
