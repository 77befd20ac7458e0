/*
 * Summarises one company booking row with its driver, amount, distance, duration, customer and
 * booking time; the numeric and time members are nullable.
 */
using System;

namespace TaxiServiceNS
{
    public partial class GetCompanyDailyBookings_Result
    {
        public long BookingID { get; set; }
        public string DriverName { get; set; }
        public Nullable<double> Amount { get; set; }
        public Nullable<double> Distance { get; set; }
        public string Duration { get; set; }
        public string CustomerName { get; set; }
        public Nullable<System.DateTime> Book_DateTime { get; set; }
    }
}
