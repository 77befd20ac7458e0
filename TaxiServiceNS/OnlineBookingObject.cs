/*
 * Carries one online booking as text fields, an int creator ID, a creation time and a status.
 */
using System;
using System.Runtime.Serialization;

namespace TaxiServiceNS
{
    [DataContract]
    public class OnlineBookingObject
    {
        [DataMember] public int OID { get; set; }
        [DataMember] public string Name { get; set; }
        [DataMember] public string MobileNumber { get; set; }
        [DataMember] public string Email { get; set; }
        /// <summary>
        /// PickUpDate is a string rather than a DateTime, so whatever text the sender supplies is
        /// kept without parsing.
        /// </summary>
        [DataMember] public string PickUpDate { get; set; }
        [DataMember] public string PickUpLocation { get; set; }
        [DataMember] public int CreatedBy { get; set; }
        [DataMember] public DateTime CreatedAt { get; set; }
        [DataMember] public string Status { get; set; }
        /// <summary>
        /// PhoneNumber and MobileNumber are separate members, and nothing here copies one into the
        /// other.
        /// </summary>
        [DataMember] public string PhoneNumber { get; set; }
        [DataMember] public string BookedFrom { get; set; }
    }
}
