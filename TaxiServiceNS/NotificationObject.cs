/*
 * Holds one notification row made of an ID, text details, a speed and three non-nullable DateTime
 * values. Those dates serialize as DateTime.MinValue when unset, so an empty date cannot be told
 * apart from MinValue. Days is the only member that can be null.
 */
using System;
using System.Runtime.Serialization;

namespace TaxiServiceNS
{
    [DataContract]
    public class NotificationObject
    {
        [DataMember]
        public int OID { get; set; }

        [DataMember]
        public DateTime InsuranceDate { get; set; }

        [DataMember]
        public DateTime LicenseDate { get; set; }

        [DataMember]
        public DateTime Datetime { get; set; }

        [DataMember]
        public int Speed { get; set; }

        [DataMember]
        public string DriverName { get; set; }

        [DataMember]
        public string LicenseNumber { get; set; }

        [DataMember]
        public string Phonenumber { get; set; }

        [DataMember]
        public string VehName { get; set; }

        [DataMember]
        public Nullable<int> Days { get; set; }
    }
}
