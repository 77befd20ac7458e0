/*
 * Holds one row of schedule data as public auto-properties with no logic, validation or behavior
 * of its own, so each value is exactly what the code filling it assigns.
 */
namespace TaxiServiceNS
{
    using System;
    
    public class ViewAllBookingScheduleForCompany_Result
    {
        public int OID { get; set; }
        public int CompanyID { get; set; }
        /// <summary>
        /// Value-type properties such as CompanyID and FromLandMarkOID default to zero when
        /// unassigned, while Nullable ones like this can stay null.
        /// </summary>
        public Nullable<int> EnterpriseCustomerId { get; set; }
        public string EnterpriseName { get; set; }
        public string CustomerName { get; set; }
        public string CustomerCallingNumber { get; set; }
        public int FromLandMarkOID { get; set; }
        public string fromAddress { get; set; }
        public Nullable<int> ToLandMarkOID { get; set; }
        public string toAddress { get; set; }
        public Nullable<int> DriverOID { get; set; }
        public string DriverFirstName { get; set; }
        public Nullable<System.DateTime> BookingDate { get; set; }
        public Nullable<System.TimeSpan> BookingTime { get; set; }
        /// <summary>
        /// As a non-nullable bool this reads false when unset; the seven day properties after it
        /// are separate nullable TimeSpan values, each of which may be null.
        /// </summary>
        public bool Is_Repeating { get; set; }
        public Nullable<System.TimeSpan> SaturdayTime { get; set; }
        public Nullable<System.TimeSpan> SundayTime { get; set; }
        public Nullable<System.TimeSpan> MondayTime { get; set; }
        public Nullable<System.TimeSpan> TusedayTime { get; set; }
        public Nullable<System.TimeSpan> WednesdayTime { get; set; }
        public Nullable<System.TimeSpan> ThursdayTime { get; set; }
        public Nullable<System.TimeSpan> FridayTime { get; set; }
    }
}
