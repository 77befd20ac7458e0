/*
 * Pairs a Code with a MobileNo and an EmailID, an optional CreatedAt, a Status and an AppCode. Its
 * OID is a long, not an int.
 */
namespace TaxiServiceNS
{
    using System;

    public partial class Fresh_RegisterVerifyCode
    {
        public long OID { get; set; }
        public string MobileNo { get; set; }
        public string EmailID { get; set; }
        public string Code { get; set; }
        public Nullable<System.DateTime> CreatedAt { get; set; }
        public string Status { get; set; }
        public string AppCode { get; set; }
    }
}
