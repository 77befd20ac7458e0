/*
 * Holds one payment transaction record with an amount, a status string, notes and dates. It is
 * tied to a driver through the nullable DriverOID or to a customer through the nullable
 * CustomerOID.
 */
using System;

namespace TaxiServiceNS
{
    public partial class PalPayTransactions
    {
        public long TranactionID { get; set; }
        public string DriverOrCustomer { get; set; }
        public Nullable<int> DriverOID { get; set; }
        public Nullable<long> CustomerOID { get; set; }
        public string MobileNumber { get; set; }
        public string Name { get; set; }
        public long PALPAY_Transaction_ID { get; set; }
        public double AMOUNT { get; set; }
        /// <summary>
        /// TranactionDate always holds a value, while ConfirmDate and CancelDate stay null until
        /// they are set.
        /// </summary>
        public System.DateTime TranactionDate { get; set; }
        public string TranactionStatus { get; set; }
        public Nullable<System.DateTime> ConfirmDate { get; set; }
        public Nullable<System.DateTime> CancelDate { get; set; }
        public string Notes { get; set; }
    }
}
