/*
 * Holds a discount promotion covering codes and districts, with a discount type, amount and cap, a
 * per-code use limit, an active window and an optional currency.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel.Web;

namespace TaxiServiceNS
{
    [DataContract]
    public class PromotionCode_Discount
    {
        [DataMember]
        public int CreatedBy { get; set; }
        [DataMember]
        public string TokenID { get; set; }
        [DataMember]
        public int OID { get; set; }
        /// <summary>
        /// PromoCodesList and DistrictCodesList are single strings, so any list separator is agreed
        /// between sender and reader.
        /// </summary>
        [DataMember]
        public string PromoCodesList { get; set; }
        [DataMember]
        public string DistrictCodesList { get; set; }
        [DataMember]
        public string DiscountType { get; set; }
        /// <summary>
        /// How DiscountAmount and DiscountMaxValue apply depends on DiscountType, which this type
        /// stores but does not interpret.
        /// </summary>
        [DataMember]
        public double DiscountAmount { get; set; }
        [DataMember]
        public double DiscountMaxValue { get; set; }
        [DataMember]
        public int CodeMaxUseCount { get; set; }
        [DataMember]
        public string ActiveFrom_DT { get; set; }
        [DataMember]
        public string ActiveUntil_DT { get; set; }
        [DataMember]
        public bool Is_Active { get; set; }
        [DataMember]
        public Nullable<int> CurrencyOID { get; set; }
        [DataMember]
        public string CurrencyNameAr { get; set; }
        [DataMember]
        public string CurrencyNameEn { get; set; }
        
    }
}
