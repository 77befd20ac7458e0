/*
 * Row class for a promotion code carrying a credit amount, an optional use limit, a required
 * validity window and optional expiry settings.
 */
namespace TaxiServiceNS
{
    using System;
    
    public partial class Credit_Promotion_Code
    {
        public int OID { get; set; }
        public string Promotion_Code { get; set; }
        public double Credit_Amount { get; set; }
        public Nullable<int> MaxNumberOfUse { get; set; }
        public System.DateTime From_Date { get; set; }
        public System.DateTime To_Date { get; set; }
        public bool Is_Active { get; set; }
        public Nullable<int> CreditCurrencyOID { get; set; }
        /// <summary>
        /// A fixed expiry date and a day count after redemption are both nullable, and this class
        /// does not decide which one applies.
        /// </summary>
        public Nullable<System.DateTime> BalanceExpireDate { get; set; }
        public Nullable<int> PeriodOfExpireAfterRedeemInDays { get; set; }
    }
}
