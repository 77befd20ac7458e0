/*
 * Holds an optional total amount tagged with a day name, IMEIno, week number and date; the numeric
 * and date fields are nullable.
 */
using System;
using System.Data.SqlClient;

namespace TaxiServiceNS
{
    public class PGetWeekCollectionDetail1_Result
    {
        public Nullable<double> TotalAmount { get; set; }
        public string DayName { get; set; }
        public string IMEIno { get; set; }
        public Nullable<int> WeekNumber { get; set; }
        public Nullable<System.DateTime> date { get; set; }
    }
}
