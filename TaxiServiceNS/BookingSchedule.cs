/*
 * Describes a booking to be placed later. It holds a company, a customer name and number, a
 * required start landmark, an optional destination and driver, and either a single date and time
 * or a weekly pattern.
 */
namespace TaxiServiceNS
{
    using System;
    
    public partial class BookingSchedule
    {
        public int OID { get; set; }
        public int CompanyID { get; set; }
        public string CustomerName { get; set; }
        public string CustomerCallingNumber { get; set; }
        public Nullable<int> EnterpriseCustomerId { get; set; }
        public int FromLandMarkOID { get; set; }
        public Nullable<int> ToLandMarkOID { get; set; }
        public Nullable<int> DriverOID { get; set; }
        public Nullable<System.DateTime> BookingDate { get; set; }
        public Nullable<TimeSpan> BookingTime { get; set; }
        /// <summary>
        /// Is_Repeating sits beside BookingDate/BookingTime and seven nullable per-weekday times,
        /// each a TimeSpan used as a time of day. LastSendDate is a separate nullable stamp.
        /// </summary>
        public bool Is_Repeating { get; set; }
        public Nullable<TimeSpan> SaturdayTime { get; set; }
        public Nullable<TimeSpan> SundayTime { get; set; }
        public Nullable<TimeSpan> MondayTime { get; set; }
        public Nullable<TimeSpan> TusedayTime { get; set; }
        public Nullable<TimeSpan> WednesdayTime { get; set; }
        public Nullable<TimeSpan> ThursdayTime { get; set; }
        public Nullable<TimeSpan> FridayTime { get; set; }
        public string Status { get; set; }
        public Nullable<System.DateTime> LastSendDate { get; set; }
    }
}
