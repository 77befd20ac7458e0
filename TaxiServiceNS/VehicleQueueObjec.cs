/*
 * Holds a vehicle queue entry: vehicle number, driver name and id, date and time as strings, and
 * an optional region.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel.Web;

namespace TaxiServiceNS
{
    [DataContract]
    public class VehicleQueueObjec
    {
        [DataMember]
        public long OID { get; set; }
        [DataMember]
        public string VehicleNumber { get; set; }
        [DataMember]
        public string DriverName { get; set; }
        /// <summary>
        /// Date and Time are separate strings, so ordering entries by them needs parsing first.
        /// </summary>
        [DataMember]
        public string Date { get; set; }
        [DataMember]
        public string Time { get; set; }
        [DataMember]
        public int DriverId { get; set; }
        /// <summary>
        /// Nullable, so an entry can be sent without a region id.
        /// </summary>
        [DataMember]
        public Nullable<int> RegionID { get; set; }
        [DataMember]
        public string RegionName { get; set; }
    }
}
