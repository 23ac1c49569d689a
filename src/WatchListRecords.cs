/*
 * Holds static lists of callsign and description records: WatchList fills and searches
 * WatchlistRecords, and DXSpotslist uses the same record type.
 */
using System;
using System.Collections.Generic;

namespace ZalleDor
{
    public class WatchListRecords
    {

        public static List<VariablesWatchListRecords> WatchlistRecords = new List<VariablesWatchListRecords>();

    }
    public class VariablesWatchListRecords
    {
        public String Call;
        public String Description;
    }

    public class DXSpotsListACLog
    {

        public static List<VariablesWatchListRecords> DXSpotslist = new List<VariablesWatchListRecords>();

    }

}
