/*
 * Console entry point that sets the settings folder under the user's Documents, loads the watch
 * list, and then prints one line per command-line callsign with its watch-list note, adding a LoTW
 * mark when LoTWUsers lists it.
 */
using System;
using System.IO;

namespace ZalleDor
{
    public static class MainWorker
    {

        /// <summary>
        /// This program's own settings folder, with no trailing separator.
        /// </summary>
        public static String userPathSettings;

        static void Main(string[] args)
        {
            userPathSettings = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "LA-QSO-Party");
            WatchList.OpenWatchListFile();

            foreach (String call in args)
            {
                // For example, "W1AW: ARRL HQ" when listed, or "K5ABC: not on the watch list" when
                // not.
                String line = call + ": " + (WatchList.SearchWatchListBool(call) ? WatchList.SearchWatchList(call) : "not on the watch list");
                if (LoTWUsers.CheckIfInList(call))
                {
                    line += ", LoTW user";
                }
                Console.WriteLine(line);
            }
        }

    }
}
