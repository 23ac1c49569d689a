/*
 * Loads a comma-delimited watch list of callsigns and descriptions into the shared
 * WatchListRecords.WatchlistRecords list and answers lookups against it. The searches see only
 * what has been loaded into that list.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace ZalleDor
{
    public static class WatchList
    {
        public static void OpenWatchListFile()
        {
            String Path = MainWorker.userPathSettings;
            // The settings path with LA-QSO-Party swapped for ACLog, e.g. C:\Data\LA-QSO-Party
            // becomes C:\Data\ACLog; if that folder is missing, the current list is kept.
            Path = Path.Replace(@"LA-QSO-Party", @"ACLog");

            if (ApplicationPath.DirectoryExists(Path))
            {
                Path += @"\WatchList.txt";

                try
                {
                    // Cleared first so a reload does not duplicate entries; if the file is absent,
                    // the list stays empty.
                    WatchListRecords.WatchlistRecords.Clear();
                    if (ApplicationPath.FileExists(Path) == true)
                    {

                        foreach (String Line in FileFunctions.ReadAsciiFile(Path, true))
                        {
                            VariablesWatchListRecords records = new VariablesWatchListRecords();
                            List<String> fields = StringFunctions.ParseCommaDelimitedData(Line);

                            // A line with fewer than two fields throws, ending the load there
                            // while keeping earlier records.
                            records.Call = fields[0];
                            records.Description = fields[1];

                            WatchListRecords.WatchlistRecords.Add(records);
                        }
                    }

                }

                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Error Opening Watch List", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        /// <summary>
        /// Returns the description of the first exact, case-sensitive callsign match, or an empty
        /// string.
        /// </summary>
        public static string SearchWatchList(string Callsign)
        {
            VariablesWatchListRecords records = WatchListRecords.WatchlistRecords.Find(delegate (VariablesWatchListRecords item)
            {
                return item.Call == Callsign;
            });

            if (records != null)
            {
                return records.Description;
            }

            return "";
        }

        /// <summary>
        /// Same match as SearchWatchList, reporting only whether one exists; any exception gives
        /// false.
        /// </summary>
        public static bool SearchWatchListBool(string Callsign)
        {
            try
            {
                VariablesWatchListRecords records = WatchListRecords.WatchlistRecords.Find(delegate (VariablesWatchListRecords item)
                {
                    return item.Call == Callsign;
                });

                if (records != null)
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
}
