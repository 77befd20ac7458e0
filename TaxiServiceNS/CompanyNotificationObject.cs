/*
 * Holds one notification about a vehicle. It includes the vehicle number, driver name, date and
 * time as text, a numeric notification type with its description, details, the device IMEI, and
 * optional position, direction and speed.
 */
using System.Runtime.Serialization;

namespace TaxiServiceNS
{
    [DataContract()]
    public class CompanyNotificationObject
    {
        [DataMember]
        public long OID { get; set; }
        [DataMember]
        public string VehicleNumber { get; set; }
        [DataMember]
        public string DriverName { get; set; }
        /// <summary>
        /// Date and Time are strings, not DateTime values, so their format depends on the sender.
        /// </summary>
        [DataMember]
        public string Date { get; set; }
        [DataMember]
        public string Time { get; set; }
        [DataMember]
        public int NotificationTypeID { get; set; }
        [DataMember]
        public string Details { get; set; }
        [DataMember]
        public string NotificationTypeDesc { get; set; }
        [DataMember]
        public string Imei { get; set; }
        /// <summary>
        /// Lat, Long, Direction and Speed are nullable doubles, so a notification can be sent
        /// without position data.
        /// </summary>
        [DataMember]
        public double? Lat { get; set; }
        [DataMember]
        public double? Long { get; set; }
        [DataMember]
        public double? Direction { get; set; }
        [DataMember]
        public double? Speed { get; set; }

    }


}
