/*
 * Result row shape for a daily bookings listing, one object per row, with booking, people, route,
 * status, amount, driver device and payment data. BookingID and CompanyId are the only required
 * value types.
 */
namespace TaxiServiceNS
{
    using System;
    using System.Data.Entity.Core.Objects;
    
    public partial class DailyBookings_Result
    {
        public long BookingID { get; set; }
        public string DriverName { get; set; }
        public string CustomerName { get; set; }
        public string FromPlace { get; set; }
        public string ToPlace { get; set; }
        public string CustomerNo { get; set; }
        public string BookingStatus { get; set; }
        public Nullable<System.DateTime> Book_DateTime { get; set; }
        public int CompanyId { get; set; }
        public Nullable<double> Amount { get; set; }
        /// <summary>
        /// Duration is text, so totals need parsing first.
        /// </summary>
        public string Duration { get; set; }
        public string BookedFrom { get; set; }
        public Nullable<bool> IsDebit { get; set; }
        public string IMEIno { get; set; }
        public Nullable<long> DriverOID { get; set; }
        public Nullable<double> CustomerLat { get; set; }
        public Nullable<double> CustomerLong { get; set; }
        /// <summary>
        /// DiscountValue and Amount are separate nullable doubles, and nothing here subtracts one
        /// from the other.
        /// </summary>
        public Nullable<double> DiscountValue { get; set; }
        public Nullable<int> PaymentMethod { get; set; }
    }
}
