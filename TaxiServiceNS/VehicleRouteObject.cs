/*
 * Links a vehicle to a route by their ids, with audit stamps and a status, as a data contract that
 * holds values only.
 */
using System;
using System.Runtime.Serialization;
using System.Data.OleDb;

namespace TaxiServiceNS
{
    [DataContract]
    public class VehicleRouteObject
    {
        [DataMember]
        public int OID { get; set; }
        /// <summary>
        /// RouteOID is an int while RouteObject.OID is a long, so a route id above int.MaxValue
        /// cannot be carried here.
        /// </summary>
        [DataMember]
        public int RouteOID { get; set; }
        [DataMember]
        public int VehicleOID { get; set; }
        [DataMember]
        public DateTime CreatedAt { get; set; }
        [DataMember]
        public int CreatedBy { get; set; }
        [DataMember]
        public DateTime ModifiedAt { get; set; }
        [DataMember]
        public int ModifiedBy { get; set; }
        [DataMember]
        public string Status { get; set; }
    }
}
