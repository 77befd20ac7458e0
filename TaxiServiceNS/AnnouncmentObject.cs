using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel.Web;

namespace TaxiServiceNS
{/// <summary>
 /// to send anoncment to driver
 /// </summary>
    [DataContract]
    public class AnnouncmentObject
    {
        /// <summary>
        /// The message is addressed to the company, and driversList picks out the recipients within
        /// it.
        /// </summary>
        [DataMember]
        public int companyOID { get; set; }
        [DataMember]
        public string messageToSend { get; set; }
        /// <summary>
        /// A null or empty list leaves no recipients named here.
        /// </summary>
        [DataMember]
        public List<DriverList> driversList { get; set; }
    }
    /// <summary>
    /// to send anoncment to driver
    /// </summary>
    [DataContract]
    public class DriverList
    {
        [DataMember]
        public int driverOID { get; set; }
        [DataMember]
        public string IMEINo { get; set; }
    }
}
