/*
 * Carries one online auto attachment record as an OID, text fields, a status and a creation time,
 * with no logic.
 */
using System;
using System.Runtime.Serialization;

namespace TaxiServiceNS
{
    [DataContract]
    public class OnlineAutoAttachmentObject
    {
        [DataMember] public int OID { get; set; }
        [DataMember] public string OwnerName { get; set; }
        [DataMember] public string AttachmentType { get; set; }

        [DataMember] public string RegistrationNo { get; set; }
        [DataMember] public string MakersName { get; set; }
        [DataMember] public string FuelUsed { get; set; }
        [DataMember] public string MobileNumber { get; set; }
        [DataMember] public string Address { get; set; }
        /// <summary>
        /// Unlike CreatedAt in OnlineAttachmentDriverObject, this one is not nullable, so an unset
        /// value goes out as DateTime.MinValue instead of null.
        /// </summary>
        [DataMember] public DateTime CreatedAt { get; set; }
        [DataMember] public string Status { get; set; }
    }
}
