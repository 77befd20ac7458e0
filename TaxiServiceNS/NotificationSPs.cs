/*
 * Carries a company's notification and driver-message counts, plus notification detail rows with
 * position, speed and direction.
 */
using System;

namespace TaxiServiceNS
{
    public partial class GetCompanyNotificationsCount_Result
    {
        public Nullable<int> notificationCount { get; set; }
        public Nullable<int> driverMessagesCount { get; set; }
    }

    public partial class GetCompanyNotifications_Result
    {
        public long OID { get; set; }
        public string VehicleNumber { get; set; }
        public string DriverFirstName { get; set; }
        /// <summary>
        /// Date and Time are separate strings, so rebuilding a DateTime means joining and parsing
        /// them.
        /// </summary>
        public string Date { get; set; }
        public string Time { get; set; }
        public string NotificationTypeDesc { get; set; }
        public string Details { get; set; }
        /// <summary>
        /// NotificationTypeID is the int key paired with the NotificationTypeDesc text.
        /// </summary>
        public int NotificationTypeID { get; set; }
        public Nullable<double> EventData { get; set; }
        public Nullable<double> Lat { get; set; }
        public Nullable<double> Long { get; set; }
        public Nullable<double> Speed { get; set; }
        public string IMEINo { get; set; }
        public Nullable<double> Direction { get; set; }
    }
}
