/*
 * Holds a booking id, status, booking time and a SectionPart text label; the id and time may be
 * null.
 */
using System;
using System.Data.SqlClient;

namespace TaxiServiceNS
{
    public class PGettodayBookingsforchart_Result
    {
        public Nullable<long> bookingid { get; set; }
        public string BookingStatus { get; set; }
        public Nullable<System.DateTime> Book_DateTime { get; set; }
        public string SectionPart { get; set; }
    }
}
