/*
 * Row class for a discount rule. It holds code and district lists stored as strings, a discount
 * type and amount with a cap, a use limit and an active window. It also carries an optional
 * commission, a point range and eligibility flags.
 */
namespace TaxiServiceNS
{
    using System;
    
    public partial class DiscountPromoCode
    {
        public int OID { get; set; }
        /// <summary>
        /// Each list is held in a single string, and this class does not split it.
        /// </summary>
        public string PromoCodesList { get; set; }
        public string DistrictCodesList { get; set; }
        public string DiscountType { get; set; }
        public double DiscountAmount { get; set; }
        /// <summary>
        /// Nothing here applies the cap: a caller capping a computed discount of 40 at a maximum of
        /// 30 would use 30.
        /// </summary>
        public double DiscountMaxValue { get; set; }
        public int CodeMaxUseCount { get; set; }
        public System.DateTime ActiveFrom_DT { get; set; }
        public System.DateTime ActiveUntil_DT { get; set; }
        public bool Is_Active { get; set; }
        public Nullable<int> CurrencyOID { get; set; }
        public Nullable<bool> IsLimited { get; set; }
        public Nullable<long> InfluencerUserOID { get; set; }
        public Nullable<double> Commission { get; set; }
        public Nullable<int> BookType { get; set; }
        public string AppCode { get; set; }
        /// <summary>
        /// FromPoint and ToPoint are independent nullable ints, and nothing checks that FromPoint
        /// is not above ToPoint.
        /// </summary>
        public Nullable<int> FromPoint { get; set; }
        public Nullable<int> ToPoint { get; set; }
        public Nullable<bool> ValidForNewUsers { get; set; }
        public Nullable<bool> IsDaily { get; set; }
        public string AmbassadorMobile { get; set; }
        public Nullable<double> AmbassadorCommission { get; set; }
    }
}
