/*
 * Carries one customer row: a long OID, name, password, mobile, email and token, a nullable
 * OrganzId, and IsBlocked as a nullable byte.
 */
using System;

namespace TaxiServiceNS
{
    public partial class pAVerifyCustomerLogin_Result
    {
        public long OID { get; set; }
        public string CustomerName { get; set; }
        public string Password { get; set; }
        public string MobileNo { get; set; }
        public string EmailId { get; set; }
        public Nullable<int> OrganzId { get; set; }
        public string TokenID { get; set; }
        public Nullable<byte> IsBlocked { get; set; }
    }
}
