/*
 * Holds one booking's id, status text and booking time, plus a week number and day name; the id,
 * time and week may be null.
 */
using System;
using System.Data.SqlClient;

namespace TaxiServiceNS
{
    public class PGetmonthBookingsforchart_Result
    {
        public Nullable<long> bookingid { get; set; }
        public string BookingStatus { get; set; }
        public Nullable<System.DateTime> Book_DateTime { get; set; }
        public Nullable<int> WeekNumber { get; set; }
        public string DayName { get; set; }
    }
}
