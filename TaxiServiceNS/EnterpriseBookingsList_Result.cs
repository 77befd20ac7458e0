/*
 * Carries one booking row as flat settable properties covering driver, vehicle, customer, places,
 * status, timing, trip metrics, payment and enterprise details. Nothing here validates the values
 * or links them to each other.
 */
namespace TaxiServiceNS
{
    using System;

    public partial class EnterpriseBookingsList_Result
    {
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
        /// <summary>
        /// Duration and WaitingTime are strings, so any arithmetic on them needs parsing first.
        /// </summary>
        public string Duration { get; set; }
        public string WaitingTime { get; set; }
        /// <summary>
        /// DriverOID is a nullable long here, while other classes in this namespace use int for
        /// driver keys. Matching them needs a conversion and a null check.
        /// </summary>
        public Nullable<long> DriverOID { get; set; }
        public Nullable<int> PaymentMethod { get; set; }
        /// <summary>
        /// IsDebit is a nullable bool, so a condition must test IsDebit == true or call
        /// GetValueOrDefault(); a bare if on it does not compile.
        /// </summary>
        public Nullable<bool> IsDebit { get; set; }
        public Nullable<double> DiscountValue { get; set; }
        public string EnterpriseName { get; set; }
        public string EnterpriseTripReason { get; set; }
        public Nullable<double> taxiLat { get; set; }
        public Nullable<double> taxiLong { get; set; }
        public Nullable<bool> IsGuestPayment { get; set; }
    }
}
