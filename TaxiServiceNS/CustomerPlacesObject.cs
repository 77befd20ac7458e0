/*
 * Holds a saved landmark with its coordinates, plus CompanyCustomerObject, a customer record with
 * an optional taxi company link and blacklist flag.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel.Web;

namespace TaxiServiceNS
{
    [DataContract]
    public class CustomerPlacesObject
    {
        [DataMember]
        public Int64 LandmarkOID { get; set; }
        [DataMember]

        public string LandmarkName { get; set; }
        /// <summary>
        /// Lat and Long are strings here, unlike the double coordinates in the other location
        /// types, so numeric parsing falls to whoever reads them.
        /// </summary>
        [DataMember]

        public string Lat { get; set; }
        [DataMember]

        public string Long { get; set; }
    }
    [DataContract]
    public class CompanyCustomerObject
    {
        [DataMember]
        public Int64 CustomerId { get; set; }
        [DataMember]

        public string CustomerName { get; set; }
        [DataMember]

        public string CustomerCallingNumber { get; set; }
        /// <summary>
        /// Nullable, so a customer can be sent without a company link.
        /// </summary>
        [DataMember]

        public Nullable<int> TaxiCompanyID { get; set; }
        [DataMember]

        public Nullable<bool> isBlackListed { get; set; }
    }
}
