/*
 * Pairs a vehicle with a driver and adds the shift, route, trip times, vehicle status, RFID tag
 * status and audit details in one data contract.
 */
using System;
using System.Runtime.Serialization;

namespace TaxiServiceNS
{
    [DataContract]
    public class VehicleDriverObject
    {
        [DataMember]
        public int OID { get; set; }
        /// <summary>
        /// VehicleOID and DriverOID are nullable, so either side of the pairing can be absent.
        /// </summary>
        [DataMember]
        public int? VehicleOID { get; set; }
        [DataMember ]
        public string VehicleName { get; set; }
        [DataMember]
        public int? DriverOID { get; set; }
        [DataMember ]
        public string DriverName { get; set; }
        [DataMember ]
        public string DriverMobileNo { get; set; }
        [DataMember ]
        public DateTime? Shift { get; set; }
        [DataMember]
        public DateTime? CreatedAt { get; set; }
        [DataMember]
        public int? CreatedBy { get; set; }
        [DataMember]
        public DateTime? ModifiedAt { get; set; }
        [DataMember]
        public int? ModifiedBy { get; set; }
        [DataMember]
        public string Status { get; set; }
        [DataMember]
        public string GroupName { get; set; }
        [DataMember]
        public long? RouteOID { get; set; }
        [DataMember]
        public string RouteName { get; set; }
        /// <summary>
        /// TripStartDateTime and TripEndDateTime are strings, while Shift and the audit stamps are
        /// DateTime?, so the trip times must be parsed before any date arithmetic.
        /// </summary>
        [DataMember]
        public string TripStartDateTime { get; set; }
        [DataMember]
        public string VehStatus { get; set; }
        [DataMember]
        public int? RFIDTagStatus { get; set; }
        [DataMember]
        public string TripEndDateTime { get; set; }
        [DataMember]
        public Int32? CabID { get; set; }
    }
}
