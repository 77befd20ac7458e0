/*
 * Holds the same five fields as the month Detail1 variant; TotalAmount, WeekNumber and date are
 * nullable and may be unset.
 */
using System;
using System.Data.SqlClient;

namespace TaxiServiceNS
{
    public class PGetmonthCollectionDetail_Result
    {
        public Nullable<double> TotalAmount { get; set; }
        public string DayName { get; set; }
        public string IMEIno { get; set; }
        public Nullable<int> WeekNumber { get; set; }
        public Nullable<System.DateTime> date { get; set; }
    }
}
