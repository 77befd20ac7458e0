/*
 * Holds a promotion code that grants a credit amount in an optional currency, with a validity
 * window, a use limit, an active flag and balance expiry settings.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel.Web;

namespace TaxiServiceNS
{
    [DataContract]
    public class PromotionCode_Credit
    {
        [DataMember]
        public int CreatedBy { get; set; }
        [DataMember]
        public string TokenID { get; set; }
        [DataMember]
        public int OID { get; set; }
        [DataMember]
        public string Promotion_Code { get; set; }
        [DataMember]
        public double Credit_Amount { get; set; }
        /// <summary>
        /// From_Date, To_Date and BalanceExpireDate are strings, so the sender and the reader set
        /// their format, not the type.
        /// </summary>
        [DataMember]
        public string From_Date { get; set; }
        [DataMember]
        public string To_Date { get; set; }
        [DataMember]
        public Nullable<int> MaxNumberOfUse { get; set; }
        [DataMember]
        public bool Is_Active { get; set; }
        [DataMember]
        public Nullable<int> CurrencyOID { get; set; }
        [DataMember]
        public string CurrencyNameAr { get; set; }
        [DataMember]
        public string CurrencyNameEn { get; set; }
        [DataMember]
        public string BalanceExpireDate { get; set; }
        /// <summary>
        /// Expiry can be given as a fixed BalanceExpireDate or as this day count after redemption;
        /// both may be left empty.
        /// </summary>
        [DataMember]
        public Nullable<int>  PeriodOfExpireAfterRedeemInDays { get; set; }
    }
}
