/*
 * Holds a fare tariff for one district and service type, with day and night rates for minimum,
 * start, distance and waiting charges, and penalty, compensation, tax, fee and commission values.
 */
using System.Runtime.Serialization;
using System.ServiceModel.Web;

namespace TaxiServiceNS
{
    [DataContract]
    public class MinistryTariffObject
    {
        [DataMember]
        public int OID { get; set; }
        [DataMember]
        public string TariffName { get; set; }
        [DataMember]
        public string DistrictName { get; set; }
        [DataMember]
        public int ServiceType { get; set; }

        [DataMember]
        public string ServiceTypeName { get; set; }

        /// <summary>
        /// Currency_OID and District_OID are the numeric keys, while DistrictName and
        /// ServiceTypeName carry readable names beside them.
        /// </summary>
        [DataMember]
        public int Currency_OID { get; set; }
        [DataMember]
        public int District_OID { get; set; }
        /// <summary>
        /// All charge amounts are non-nullable single-precision floats, which keep about seven
        /// significant digits, so an omitted charge becomes 0.
        /// </summary>
        [DataMember]
        public float MinCharge_Day { get; set; }
        [DataMember]
        public float MinCharge_Night { get; set; }
        [DataMember]
        public float StartCharge_Day { get; set; }
        [DataMember]
        public float StartCharge_Night { get; set; }
        [DataMember]
        public float DistanceCharge_Day { get; set; }
        [DataMember]
        public float DistanceCharge_Night { get; set; }
        [DataMember]
        public float WaitingCharge_Day { get; set; }
        [DataMember]
        public float WaitingCharge_Night { get; set; }
        [DataMember]
        public float Penalty_Distance { get; set; }
        [DataMember]
        public float User_Penelty { get; set; }
        [DataMember]
        public float Driver_Compensation { get; set; }
        [DataMember]
        public float Tax { get; set; }
        [DataMember]
        public float Gov_Fees { get; set; }
        [DataMember]
        public float App_Commission { get; set; }
        /// <summary>
        /// CreatedBy, ModifiedBy and TokenID travel inside the tariff object itself.
        /// </summary>
        [DataMember]
        public int CreatedBy { get; set; }
        [DataMember]
        public string TokenID { get; set; }
        [DataMember]
        public int ModifiedBy { get; set; }
    }
}
