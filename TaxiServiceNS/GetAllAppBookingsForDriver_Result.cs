/*
 * Carries one booking row as flat settable properties: driver and vehicle, customer, places,
 * status, times, company, reasons, rating, location, trip metrics and payment. It has the same
 * property names and types as GetAllBookingsForCustomer_Result, yet the two are distinct types, so
 * a value of one cannot be assigned to the other.
 */
namespace TaxiServiceNS
{
    using System;

    public partial class GetAllAppBookingsForDriver_Result
    {
        public long BookingID { get; set; }
        public string DriverName { get; set; }
        public string DriverPhoneNo { get; set; }    
        public string VehRegisterNo { get; set; }
        public string CustomerName { get; set; }
        public string CustomerNo { get; set; }
        public string FromPlace { get; set; }
        public string ToPlace { get; set; }
        public string BookingStatus { get; set; }
        public Nullable<System.DateTime> Book_DateTime { get; set; }
        /// <summary>
        /// CompanyId is a required int, so an unset row reads as 0 rather than null.
        /// </summary>
        public int CompanyId { get; set; }
        public string CompanyName { get; set; }
        public string BookedFrom { get; set; }
        public Nullable<System.DateTime> Cancelled_DateTime { get; set; }
        public string CustomerReason { get; set; }
        public string DriverReason { get; set; }
        /// <summary>
        /// Trip_Rating is nullable, so a missing value reads as null rather than 0.
        /// </summary>
        public Nullable<int> Trip_Rating { get; set; }
        public string Trip_Review { get; set; }
        public Nullable<double> CustomerLat { get; set; }
        public Nullable<double> CustomerLong { get; set; }
        public Nullable<System.DateTime> Trip_Start_DateTime { get; set; }
        public string IMEIno { get; set; }
        public Nullable<double> Distance { get; set; }
        public Nullable<double> Amount { get; set; }
        public string Duration { get; set; }
        public string WaitingTime { get; set; }
        public Nullable<bool> IsDebit { get; set; }
        public Nullable<int> PaymentMethod { get; set; }
    }
}
