/*
 * Describes one driver balance transaction as a data contract. It holds the amount, the time, the
 * balance before it and who acted, with optional links to a booking, customer, payment type and
 * user.
 */
using System;
using System.Runtime.Serialization;

namespace TaxiServiceNS
{
    [DataContract]
    public class DriverBallanceDetailsObject
    {
        [DataMember]
        public long Transaction_ID { get; set; }
        [DataMember]
        public string DriverName { get; set; }
        [DataMember]
        public double Amount { get; set; }
        [DataMember]
        public DateTime Transaction_DateTime { get; set; }
        /// <summary>
        /// Related_BookingID, CustomerOID, PaymentTypeOID and UserOID are nullable ids, where null
        /// means no link was given.
        /// </summary>
        [DataMember]
        public long? Related_BookingID { get; set; }
        [DataMember]
        public long? CustomerOID { get; set; }
        [DataMember]
        public string Notes { get; set; }
        [DataMember]
        public double PreviousBalance { get; set; }
        [DataMember]
        public int? PaymentTypeOID { get; set; }
        [DataMember]
        public string TypeText { get; set; }
        [DataMember]
        public int? UserOID { get; set; }
        [DataMember]
        public string ActionBy { get; set; }
    }
}
