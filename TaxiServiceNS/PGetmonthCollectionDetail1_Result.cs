/*
 * Holds an optional total amount with a day name, IMEIno, week number and date, the same fields as
 * the week variants.
 */
using System;
using System.Data.SqlClient;

namespace TaxiServiceNS
{
    public class PGetmonthCollectionDetail1_Result
    {
        public Nullable<double> TotalAmount { get; set; }
        public string DayName { get; set; }
        public string IMEIno { get; set; }
        public Nullable<int> WeekNumber { get; set; }
        public Nullable<System.DateTime> date { get; set; }
    }
}
