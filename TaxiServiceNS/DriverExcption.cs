/*
 * Data contract that ties a record id and an IMEINo value to a driver name and a district, given
 * both as an id and as a name.
 */
using System.Runtime.Serialization;

namespace TaxiServiceNS
{
    [DataContract]
    public class DriverExcption
    {
        [DataMember]
        public int OID { get; set; }
        [DataMember]
        public string IMEINo { get; set; }
        [DataMember]
        public int DistrictId { get; set; }
        [DataMember]
        public string DistrictName { get; set; }
        [DataMember]
        public string DriverName { get; set; }
    }
}
