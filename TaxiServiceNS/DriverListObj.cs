/*
 * Holds a small driver list entry with the driver's OID, name and an integer application status
 * code.
 */
using System.Runtime.Serialization;
using System.ServiceModel.Web;
namespace TaxiServiceNS
{
    [DataContract]
    public class DriverListObj
    {
        [DataMember]
        public int DriverOID { get; set; }
        [DataMember]
        public string DriverName { get; set; }
        [DataMember]
        public int ApplicationStatus { get; set; }


    }
}
