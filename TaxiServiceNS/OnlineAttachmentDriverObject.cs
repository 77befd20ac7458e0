/*
 * Carries one online driver attachment record as an OID, text fields, a status and a creation
 * time. DOB and Experience are strings, so no date or number format is checked when they are read.
 */
using System;
using System.Runtime.Serialization;

namespace TaxiServiceNS
{
    [DataContract]
    public class OnlineAttachmentDriverObject
    {
        [DataMember] public int OID { get; set; }
        [DataMember] public string DriverName { get; set; }
        [DataMember] public string BatchNumber { get; set; }
        [DataMember] public string PhoneNumber { get; set; }
        [DataMember] public string LicenseNumber { get; set; }
        [DataMember] public string DOB { get; set; }
        [DataMember] public string LicenseType { get; set; }
        [DataMember] public string Experience { get; set; }
        [DataMember] public string Address { get; set; }
        [DataMember] public string Qualification { get; set; }
        /// <summary>
        /// CreatedAt is nullable, so a record without a creation time serializes as null rather
        /// than as DateTime.MinValue.
        /// </summary>
        [DataMember] public DateTime? CreatedAt { get; set; }
        [DataMember] public string Status { get; set; }
    }
}
