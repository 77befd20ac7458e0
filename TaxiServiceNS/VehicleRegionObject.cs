/*
 * Links a vehicle to a region by their ids, with audit stamps and a status, as a data contract.
 */
using System;
using System.Runtime.Serialization;
using System.Data.OleDb;

namespace TaxiServiceNS
{
    [DataContract]
    public class VehicleRegionObject
    {
        /// <summary>
        /// OID is a long while RegionOID and VehicleOID are ints, so a region id must fit in an int
        /// here even though RegionObject uses a long OID.
        /// </summary>
        [DataMember]
        public long OID { get; set; }
        [DataMember]
        public int RegionOID { get; set; }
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
