/*
 * Defines the row shapes for customer and booking KPI results. The classes have no behaviour and
 * do not reference each other. Every value-type member except DistrictOID is Nullable, so read
 * counts and dates through HasValue, GetValueOrDefault or ??, because .Value on an empty one
 * throws InvalidOperationException. The daily and monthly pairs share their measures and differ
 * only in the key: a DateTime? day against a MonthNumber string.
 */
using System.Data.Entity;
using System.ComponentModel.DataAnnotations.Schema;

using System;
namespace TaxiServiceNS
{
    /// <summary>
    /// Has the same members and types as KPIs_ReturnedCustomers_Result, so a row of one copies
    /// member by member into the other.
    /// </summary>
    public class KPIs_ChurnRate_Result
    {
        public Nullable<long> CustomerOID { get; set; }
        public string CustomerName { get; set; }
        public string MobileNo { get; set; }
        public Nullable<System.DateTime> CreatedAt { get; set; }
    }
    public class KPIs_DailyBookings_Result
    {
        /// <summary>
        /// Totalling counts across a row needs GetValueOrDefault, because lifted int? arithmetic
        /// turns a sum null if any part is null: 5 + null gives null, not 5.
        /// </summary>
        public Nullable<System.DateTime> BookDay { get; set; }
        public Nullable<int> CustomersCount { get; set; }
        public Nullable<int> TotalBookingRequests { get; set; }
        public Nullable<int> Completed_Trips { get; set; }
        public Nullable<int> CanceledByDriver { get; set; }
        public Nullable<int> MissedBookings { get; set; }
        public Nullable<int> CanceledByUser { get; set; }
        public Nullable<int> Rejected { get; set; }
    }
    public class KPIs_DailyDownloads_Result
    {
        public Nullable<System.DateTime> DayDate { get; set; }
        public Nullable<int> TotalRegisteredUsers { get; set; }
        /// <summary>
        /// Declared as int?, so only whole numbers fit.
        /// </summary>
        public Nullable<int> BookingRatio { get; set; }
        public Nullable<int> NoBooking { get; set; }
    }
    public class KPIs_DownloadsDetails_Result
    {
        public string CustomerName { get; set; }
        public string MobileNo { get; set; }
        /// <summary>
        /// The only non-nullable value in these KPI rows: an unset DistrictOID reads 0, not null.
        /// </summary>
        public int DistrictOID { get; set; }
        public string DistrictName { get; set; }
    }
    public class KPIs_LoyalCustomers_Result
    {
        /// <summary>
        /// Member names here mix lower case (customerOID, tripcount, tripdistance, tripcost) with
        /// Pascal case and must be used as written.
        /// </summary>
        public Nullable<long> customerOID { get; set; }
        public string CustomerName { get; set; }
        public string CustomerNo { get; set; }
        public Nullable<int> tripcount { get; set; }
        public Nullable<double> tripdistance { get; set; }
        public Nullable<double> tripcost { get; set; }
        public Nullable<System.DateTime> JoinDate { get; set; }
        public Nullable<int> TotalNumberOfTrips { get; set; }
    }
    public class KPIs_MonthlyBookings_Result
    {
        public string MonthNumber { get; set; }
        public Nullable<int> CustomersCount { get; set; }
        public Nullable<int> TotalBookingRequests { get; set; }
        public Nullable<int> Completed_Trips { get; set; }
        public Nullable<int> CanceledByDriver { get; set; }
        public Nullable<int> MissedBookings { get; set; }
        public Nullable<int> CanceledByUser { get; set; }
        public Nullable<int> Rejected { get; set; }
    }
    public class KPIs_MonthlyDownloads_Result
    {
        public string MonthNumber { get; set; }
        public Nullable<int> TotalRegisteredUsers { get; set; }
        public Nullable<int> BookingRatio { get; set; }
        public Nullable<int> NoBooking { get; set; }
    }
    public class KPIs_ReturnedCustomers_Result
    {
        public Nullable<long> CustomerOID { get; set; }
        public string CustomerName { get; set; }
        public string MobileNo { get; set; }
        public Nullable<System.DateTime> CreatedAt { get; set; }
    }
}
