/*
 * Holds one mobileno and otp pair with an optional createdon time and a free-text status.
 */
namespace TaxiServiceNS
{
    using System;

    public partial class Driver_RegisterVerifyCode
    {
        public int OID { get; set; }
        public string mobileno { get; set; }
        public string otp { get; set; }
        public Nullable<System.DateTime> createdon { get; set; }
        public string status { get; set; }
    }
}
