/*
 * Result row shape for a customer booking listing. Each returned row fills one object whose
 * properties carry booking, customer, driver, vehicle, route, timing, payment, discount,
 * enterprise and compensation data. Entity Framework maps result columns to these properties by
 * name, so renaming a property breaks mapping unless the column changes too. Apart from BookingID
 * and CompanyId, every value-type property is nullable, and readers must handle null.
 */
namespace TaxiServiceNS
{
    using System;
    using System.Data.Entity.Core.Objects;
    
    public partial class CustomerAppBookings_Result
    {
        public long BookingID { get; set; }
        public Nullable<long> CustomerOID { get; set; }
        public string DriverName { get; set; }
        public string DriverPhoneNo { get; set; }
        public string VehRegisterNo { get; set; }
        public string CustomerName { get; set; }
        public string CustomerNo { get; set; }
        public string FromPlace { get; set; }
        public string ToPlace { get; set; }
        public string BookingStatus { get; set; }
        public Nullable<System.DateTime> Book_DateTime { get; set; }
        public int CompanyId { get; set; }
        public string CompanyName { get; set; }
        public string BookedFrom { get; set; }
        public Nullable<System.DateTime> Cancelled_DateTime { get; set; }
        public string CustomerReason { get; set; }
        public string DriverReason { get; set; }
        public Nullable<int> Trip_Rating { get; set; }
        public string Trip_Review { get; set; }
        public Nullable<double> CustomerLat { get; set; }
        public Nullable<double> CustomerLong { get; set; }
        public Nullable<System.DateTime> Trip_Start_DateTime { get; set; }
        public string IMEIno { get; set; }
        public Nullable<double> Distance { get; set; }
        public Nullable<double> Amount { get; set; }
        /// <summary>
        /// Duration and WaitingTime are strings, not TimeSpan, so arithmetic on them needs parsing
        /// first.
        /// </summary>
        public string Duration { get; set; }
        public string WaitingTime { get; set; }
        public Nullable<long> DriverOID { get; set; }
        /// <summary>
        /// Payment method is a bare int code, and its meanings are not defined in this class.
        /// </summary>
        public Nullable<int> PaymentMethod { get; set; }
        public Nullable<bool> IsDebit { get; set; }
        public Nullable<int> districtId { get; set; }
        public string DistrictName { get; set; }
        public Nullable<double> DiscountValue { get; set; }
        public string EnterpriseName { get; set; }
        public string EnterpriseTripReason { get; set; }
        /// <summary>
        /// Actual and estimated pre-trip distances sit side by side as separate nullable doubles,
        /// and either may be null on its own.
        /// </summary>
        public Nullable<double> DistanceBeforeTripStart { get; set; }
        public string TimeBeforeTripStart { get; set; }
        public Nullable<double> EstimatedDistanceBeforeTripStart { get; set; }
        public Nullable<double> FarTripCompensation { get; set; }
        public Nullable<double> CanceledTripCompensation { get; set; }
        public string OrderDetails { get; set; }
    }
}
