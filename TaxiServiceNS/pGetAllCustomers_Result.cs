/*
 * Carries one customer row: name, mobile, password and email, a nullable CreatedAt, IsBlocked as a
 * nullable byte, and a non-nullable long OID.
 */
using System;

namespace TaxiServiceNS
{
    public partial class pGetAllCustomers_Result
    {
        public string CustomerName { get; set; }
        public string MobileNo { get; set; }
        public string Password { get; set; }
        public Nullable<System.DateTime> CreatedAt { get; set; }
        public string EmailId { get; set; }
        public Nullable<byte> IsBlocked { get; set; }
        public long OID { get; set; }
    }
}
