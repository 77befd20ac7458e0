/*
 * Defines two data contracts. The first is a vehicle position reading with optional coordinates,
 * date, time, speed, direction and status codes. The second is a record of the action a driver
 * took, with the driver's company.
 */
using System;
using System.Runtime.Serialization;

namespace TaxiServiceNS
{
    [DataContract()]
    public class VehicleLocation
    {
        [DataMember]
        public double? Lat { get; set; }
        [DataMember]
        public double? Long { get; set; }
        [DataMember]
        public DateTime? Date { get; set; }
        [DataMember]
        public TimeSpan? Time { get; set; }
        /// <summary>
        /// Speed is a nullable int, while Direction is a nullable double, so speed carries no
        /// fractional part.
        /// </summary>
        [DataMember]
        public int? Speed { get; set; }
        [DataMember]
        public double? Direction { get; set; }
        /// <summary>
        /// DriverStatus, IsBooked and ApplicationStatus are nullable int codes whose values are not
        /// defined here.
        /// </summary>
        [DataMember]
        public int? DriverStatus { get; set; }
        [DataMember]
        public int? IsBooked { get; set; }
        [DataMember]
        public int? ApplicationStatus { get; set; }

    }

    /// <summary>
    /// Records which action a driver took, as free text in TakenAction, along with the driver's id,
    /// name, corporate number and company.
    /// </summary>
    [DataContract()]
    public class BookingDriverAction
    {
        [DataMember]
        public long DriverOID { get; set; }

        [DataMember]
        public string DriverFirstName { get; set; }

        [DataMember]
        public string CorporateMobileNumber { get; set; }

        /// <summary>
        /// CompanyId is nullable, while DriverOID is a plain long that defaults to 0.
        /// </summary>
        [DataMember]
        public int? CompanyId { get; set; }

        [DataMember]
        public string CompanyName { get; set; }

        [DataMember]
        public string TakenAction { get; set; }
    }
}
