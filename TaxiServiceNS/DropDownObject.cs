/*
 * Generic list item as a data contract: an OID and Value pair, plus group, company, type, device,
 * position, speed, city, district, notification and phone code fields. Any of these extra fields
 * left unset stays null, or 0 for the plain int ones.
 */
using System;
using System.Runtime.Serialization;

namespace TaxiServiceNS
{
    [DataContract]
    public class DropDownObject
    {
        [DataMember]
        public int OID { get; set; }

        [DataMember]
        public string Value { get; set; }

        [DataMember]
        public string GroupName { get; set; }

        [DataMember]
        public string CompanyName { get; set; }

        [DataMember]
        public string Type { get; set; }

        /// <summary>
        /// speed, CabID, CityOID and DistrictOID are nullable, while Count, GroupOID and CompanyID
        /// fall back to 0.
        /// </summary>
        [DataMember]
        public int? speed { get; set; }

        [DataMember]
        public int Count { get; set; }
        [DataMember]
        public int? CabID { get; set; }   
        [DataMember]
        public string DeviceName { get; set; }
        [DataMember]
        public int GroupOID { get; set; }
        [DataMember]
        public int CompanyID { get; set; }
        /// <summary>
        /// Lat and Lng are nullable, so a missing position is null rather than 0,0, which is itself
        /// a valid point.
        /// </summary>
        [DataMember]
        public double? Lat { get; set; }
        [DataMember]
        public double? Lng { get; set; }
        [DataMember]
        public int? CityOID { get; set; }
        [DataMember]  
        public string Notification { get; set; }
        [DataMember]  
        public string PhoneCode { get; set; }
        [DataMember]  
        public int? DistrictOID { get; set; }

    }
}
