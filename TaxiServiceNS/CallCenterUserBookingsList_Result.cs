/*
 * Carries one booking row as listed for a call-center user: identity, driver and car, customer,
 * places, status, timing, fare and enterprise fields, plus the taxi's own position. Apart from
 * BookingID, every numeric, date and flag member is nullable, so list code must handle missing
 * values row by row.
 */
namespace TaxiServiceNS
{
    using System;
    
    public partial class CallCenterUserBookingsList_Result
    {
        /// <summary>
        /// This is a long, matching the BookingID type of AndroidBooking, so IDs from this list can
        /// look up that row without conversion.
        /// </summary>
        public long BookingID { get; set; }
        public string IMEIno { get; set; }
        public string DriverName { get; set; }
        public string DriverPhoneNo { get; set; }
        public string VehRegisterNo { get; set; }
        public Nullable<long> CustomerOID { get; set; }
        public string CustomerName { get; set; }
        public string CustomerNo { get; set; }
        public string FromPlace { get; set; }
        public string ToPlace { get; set; }
        public string BookingStatus { get; set; }
        public Nullable<System.DateTime> Book_DateTime { get; set; }
        public string BookedFrom { get; set; }
        public Nullable<System.DateTime> Cancelled_DateTime { get; set; }
        public string CustomerReason { get; set; }
        public string DriverReason { get; set; }
        public Nullable<int> Trip_Rating { get; set; }
        public string Trip_Review { get; set; }
        public Nullable<double> CustomerLat { get; set; }
        public Nullable<double> CustomerLong { get; set; }
        public Nullable<System.DateTime> Trip_Start_DateTime { get; set; }
        public Nullable<double> Distance { get; set; }
        public Nullable<double> Amount { get; set; }
        public string Duration { get; set; }
        public string WaitingTime { get; set; }
        public Nullable<long> DriverOID { get; set; }
        public Nullable<int> PaymentMethod { get; set; }
        public Nullable<bool> IsDebit { get; set; }
        public Nullable<double> DiscountValue { get; set; }
        public string EnterpriseName { get; set; }
        public string EnterpriseTripReason { get; set; }
        /// <summary>
        /// taxiLat/taxiLong are a second coordinate pair, separate from CustomerLat/CustomerLong.
        /// When both pairs are present, the gap between car and customer can be computed from this
        /// row alone.
        /// </summary>
        public Nullable<double> taxiLat { get; set; }
        public Nullable<double> taxiLong { get; set; }
        public Nullable<int> EnterpriseCustomerId { get; set; }
        public Nullable<bool> IsGuestPayment { get; set; }
    }
}
