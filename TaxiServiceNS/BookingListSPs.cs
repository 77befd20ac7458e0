/*
 * Declares three row shapes for bookings: bookings tied to a customer app and a company, a single
 * collection total, and a customer's booking history. Each is a partial class made only of public
 * auto-properties. Other partial declarations of the same name can add members, but a member name
 * repeated there would not compile. Nullable<T> members can hold a missing value, while
 * non-nullable ones such as long BookingID read as 0 when never set.
 */
using System;

namespace TaxiServiceNS
{
    public partial class GetCustomerAppBookingsForCompany_Result
    {
        public long BookingID { get; set; }
        public Nullable<int> CarType { get; set; }
        public string CustomerNo { get; set; }
        public Nullable<long> CustomerOID { get; set; }
        public string CustomerName { get; set; }
        public string FromPlace { get; set; }
        public string ToPlace { get; set; }
        public Nullable<System.DateTime> Book_DateTime { get; set; }
        /// <summary>
        /// Lifted comparison: when this is null, comparing it with a plain int company ID gives
        /// false rather than throwing.
        /// </summary>
        public Nullable<int> EnterpriseCustomerId { get; set; }
        public Nullable<double> CustomerLat { get; set; }
        public Nullable<double> CustomerLong { get; set; }
        public Nullable<double> CustomerLatTo { get; set; }
        public Nullable<double> CustomerLongTo { get; set; }
    }

    public partial class GetCollectionDetail_Result
    {
        public Nullable<double> TotalAmount { get; set; }
    }


    public partial class GetCustomerBookingList_Result
    {
        public Nullable<System.DateTime> Book_DateTime { get; set; }
        public string FromPlace { get; set; }
        public long BookingID { get; set; }
        public string BookingStatus { get; set; }
        public Nullable<int> Trip_Rating { get; set; }
        public Nullable<long> DriverOID { get; set; }
        public string DriverName { get; set; }
        public string ToPlace { get; set; }
        public Nullable<double> Amount { get; set; }
        /// <summary>
        /// Unlike the other numeric members here, VehicleOID is a plain int, so it cannot hold a
        /// missing value and reads 0 when unset.
        /// </summary>
        public int VehicleOID { get; set; }
        public Nullable<int> PaymentMethod { get; set; }
        public Nullable<int> EnterpriseCustomerId { get; set; }
        public string Duration { get; set; }
        public Nullable<double> Distance { get; set; }
        public string WaitingTime { get; set; }
        public string VehRegisterNo { get; set; }
        public string Currency_Symbol { get; set; }
        public Nullable<double> DebitInCustomerCurrency { get; set; }
    }
}
