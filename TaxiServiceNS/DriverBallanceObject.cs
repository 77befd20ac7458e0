/*
 * Summarises one driver as a data contract: id, name, contact numbers, current balance, app
 * version, device number, rating figures and creation time.
 */
using System;
using System.Runtime.Serialization;

namespace TaxiServiceNS
{
    [DataContract]
    public class DriverBallanceObject
    {
        [DataMember]
        public int OID { get; set; }
        [DataMember]
        public string DriverFirstName { get; set; }
        [DataMember]
        public string PhoneNumber { get; set; }
        [DataMember]
        public string CorporateMobileNumber { get; set; }
        [DataMember]
        public double Driver_Wallet_Balance { get; set; }
        [DataMember]
        public string DriverAppVersion { get; set; }
        [DataMember]
        public string IMEINumber { get; set; }
        /// <summary>
        /// Both rating fields are nullable, so a driver with no ratings can be sent with null
        /// rather than zero.
        /// </summary>
        [DataMember]
        public double? Avarge_Rating { get; set; }
        [DataMember]
        public long? Total_Number_Of_Ratings { get; set; }
        [DataMember]
        public DateTime CreatedAt { get; set; }
    }
}
