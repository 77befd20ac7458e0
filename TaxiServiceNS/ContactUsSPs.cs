/*
 * Defines a list of contact reasons and two contact-message row shapes, one named for call-center
 * use. The two message types declare identical members but are separate classes, so code handling
 * both must be written per type or must copy values between them.
 */
using System;

namespace TaxiServiceNS
{
    public partial class GetContactUsReasonsList_Result
    {
        public int OID { get; set; }

        public string ContactReasonTitle { get; set; }
    }

    public partial class GetContactUsList_Result
    {
        public long OID { get; set; }
        public long CustomerOID { get; set; }

        public string MobileNo { get; set; }

        public string CustomerName { get; set; }

        public string ContactReason { get; set; }

        public string ContactType { get; set; }

        public string CustomerMessage { get; set; }

        /// <summary>
        /// This is a non-nullable DateTime, so it reads as DateTime.MinValue if never set.
        /// </summary>
        public DateTime ContactDateTime { get; set; }
    }

    public partial class GetContactUsListForCallCenter_Result
    {
        public long OID { get; set; }
        public long CustomerOID { get; set; }

        public string MobileNo { get; set; }

        public string CustomerName { get; set; }

        public string ContactReason { get; set; }

        public string ContactType { get; set; }

        public string CustomerMessage { get; set; }

        public DateTime ContactDateTime { get; set; }
    }
}
