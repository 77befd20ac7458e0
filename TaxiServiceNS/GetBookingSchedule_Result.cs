/*
 * Describes one scheduled booking: company, enterprise, customer, from and to landmarks with
 * addresses, driver, a one-off date and time, an Is_Repeating flag and a time for each weekday.
 */
namespace TaxiServiceNS
{
    using System;

    public partial class GetBookingSchedule_Result
    {
        public int OID { get; set; }
        public int CompanyID { get; set; }
        public Nullable<int> EnterpriseCustomerId { get; set; }
        public string EnterpriseName { get; set; }
        public string CustomerName { get; set; }
        public string CustomerCallingNumber { get; set; }
        /// <summary>
        /// FromLandMarkOID is required, while ToLandMarkOID may be null.
        /// </summary>
        public int FromLandMarkOID { get; set; }
        public string fromAddress { get; set; }
        public Nullable<int> ToLandMarkOID { get; set; }
        public string toAddress { get; set; }
        public Nullable<int> DriverOID { get; set; }
        public string DriverFirstName { get; set; }
        public Nullable<System.DateTime> BookingDate { get; set; }
        public Nullable<System.TimeSpan> BookingTime { get; set; }
        public bool Is_Repeating { get; set; }
        /// <summary>
        /// Each weekday time is a nullable TimeSpan, so a day with no value reads as null. A time
        /// of day such as 08:30 is held as a TimeSpan of 8 hours 30 minutes.
        /// </summary>
        public Nullable<System.TimeSpan> SaturdayTime { get; set; }
        public Nullable<System.TimeSpan> SundayTime { get; set; }
        public Nullable<System.TimeSpan> MondayTime { get; set; }
        public Nullable<System.TimeSpan> TusedayTime { get; set; }
        public Nullable<System.TimeSpan> WednesdayTime { get; set; }
        public Nullable<System.TimeSpan> ThursdayTime { get; set; }
        public Nullable<System.TimeSpan> FridayTime { get; set; }
    }
}
