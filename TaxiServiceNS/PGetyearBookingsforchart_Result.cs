/*
 * Holds a booking id, booking time, day name and status text, without the week number that the
 * week variant carries.
 */
using System;
using System.Data.SqlClient;

namespace TaxiServiceNS
{
    public class PGetyearBookingsforchart_Result
    {
        public Nullable<long> bookingid { get; set; }
        public Nullable<System.DateTime> Book_DateTime { get; set; }
        public string DayName { get; set; }
        public string BookingStatus { get; set; }
    }
}
