/*
 * Matches the Detail1 variant field for field: a total amount, day name, IMEIno, week number and a
 * nullable date.
 */
using System;
using System.Data.SqlClient;

namespace TaxiServiceNS
{
    public class PGetWeekCollectionDetail_Result
    {
        public Nullable<double> TotalAmount { get; set; }
        public string DayName { get; set; }
        public string IMEIno { get; set; }
        public Nullable<int> WeekNumber { get; set; }
        public Nullable<System.DateTime> date { get; set; }
    }
}
