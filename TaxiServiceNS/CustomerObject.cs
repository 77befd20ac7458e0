/*
 * Bundles a customer's identity and contact fields with one booking's details (amount, place,
 * time, driver, vehicle, status and trip id) in a serializable data contract with no behaviour of
 * its own.
 */
using System;
using System.Runtime.Serialization;
using System.Data.OleDb;

namespace TaxiServiceNS
{
    [DataContract]
    public class CustomerObject
    {
        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public string MobileNo { get; set; }
        [DataMember]
        public string EmailId { get; set; }
        [DataMember]
        public byte? IsBlocked { get; set; }
        /// <summary>
        /// Inside this class, the simple name DateTime used in an expression binds to this property
        /// rather than to the System type, so such code has to write System.DateTime.
        /// </summary>
        [DataMember]
        public DateTime? DateTime { get; set; }
        [DataMember]
        public long OID { get; set; }
        [DataMember]
        public double? Amount { get; set; }
        [DataMember]
        public int? NoOfTimes { get; set; }
        [DataMember]
        public string FromPlace { get; set; }
        [DataMember]
        public DateTime? Time { get; set; }
        [DataMember]
        public long? BookingID { get; set; }
        [DataMember]
        public string DriverName { get; set; }
        [DataMember]
        public string VehName { get; set; }
        [DataMember]
        public string BookingStatus { get; set; }
        [DataMember]
        public long? TripID { get; set; }     
    }
}
