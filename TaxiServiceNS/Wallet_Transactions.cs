/*
 * Carries one transaction record as settable properties with no methods, so any link between
 * fields is left to the callers that read and write it.
 */
namespace TaxiServiceNS
{
    using System;
    
    public class Wallet_Transactions
    {
        public long Transaction_OID { get; set; }
        public long Customer_OID { get; set; }
        public System.DateTime Tranaction_DateTime { get; set; }
        public double Amount { get; set; }
        public Nullable<long> Related_BookingID { get; set; }
        public string Notes { get; set; }
        /// <summary>
        /// Every field from here down is Nullable, so readers must handle null rather than assume
        /// zero or false.
        /// </summary>
        public Nullable<double> Previous_Balance { get; set; }
        public Nullable<int> Currency { get; set; }
        public Nullable<bool> HasConversion { get; set; }
        public Nullable<int> FromCurrency { get; set; }
        public Nullable<double> ValueInOrginalCurrency { get; set; }
        public Nullable<double> ConversionRate { get; set; }
        public string ConversionHint { get; set; }
        public Nullable<int> TransactionType { get; set; }
        public Nullable<bool> IsOnBonusAccount { get; set; }
    }
}
