/*
 * Holds a booking id, status text, booking time, day name and week number; the numeric and time
 * fields are nullable.
 */
using System;
using System.Data.SqlClient;

namespace TaxiServiceNS
{
    public class PGetweekBookingsforchart_Result
    {
        public Nullable<long> bookingid { get; set; }
        public string BookingStatus { get; set; }
        public Nullable<System.DateTime> Book_DateTime { get; set; }
        public string DayName { get; set; }
        public Nullable<int> WeekNumber { get; set; }
    }
}
