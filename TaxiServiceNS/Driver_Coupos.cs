/*
 * Holds one coupon record as settable properties with no behaviour of its own. As a partial class,
 * other declarations of Driver_Coupos can add members.
 */
namespace TaxiServiceNS
{
    using System;

    public partial class Driver_Coupos
    {
        public int OID { get; set; }
        public Nullable<int> DistrictId { get; set; }
        public Nullable<int> CompanyId { get; set; }
        public string Coupon { get; set; }
        public Nullable<double> Amount { get; set; }
        public Nullable<System.DateTime> ExpiresOn { get; set; }
        public string IssuedTo { get; set; }
        /// <summary>
        /// IsUsed is a string, not a bool, so any check on it compares text values rather than
        /// testing true or false.
        /// </summary>
        public string IsUsed { get; set; }
        public Nullable<int> UsedByDriverId { get; set; }
        public Nullable<System.DateTime> UsedAt { get; set; }
        public string Notes { get; set; }
        public string BatchNO { get; set; }
        public Nullable<System.DateTime> issueDate { get; set; }
        public Nullable<bool> isActive { get; set; }
        public virtual Driver Driver { get; set; }
    }
}
