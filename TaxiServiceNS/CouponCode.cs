/*
 * Row class for a coupon with a decimal amount, a validity range and a status string.
 */
namespace TaxiServiceNS
{
    using System;
    
    public partial class CouponCode
    {
        public int OID { get; set; }
        public string Couponcode1 { get; set; }
        public decimal Amount { get; set; }
        /// <summary>
        /// Both range ends are required DateTime values, and no check here ensures that FromDate
        /// comes before Todate.
        /// </summary>
        public System.DateTime FromDate { get; set; }
        public System.DateTime Todate { get; set; }
        public string Status { get; set; }
        public int CompanyId { get; set; }
        public Nullable<int> OrgOID { get; set; }
    }
}
