/*
 * Describes one wallet movement for a driver, keyed by a long Transaction_ID.
 */
namespace TaxiServiceNS
{
    using System;

    public partial class Drivers_Wallet_Transactions
    {
        public long Transaction_ID { get; set; }
        public int DriverOID { get; set; }
        public string DriverName { get; set; }
        public double Amount { get; set; }
        public System.DateTime Transaction_DateTime { get; set; }
        public Nullable<long> Related_BookingID { get; set; }
        public Nullable<long> CustomerOID { get; set; }
        public string Notes { get; set; }
        public Nullable<int> PaymentType { get; set; }
        /// <summary>
        /// Previous_Balance is nullable, so adding Amount to it gives null when it is unset; for
        /// example, null + 20.0 yields null, not 20.0.
        /// </summary>
        public Nullable<double> Previous_Balance { get; set; }
        public Nullable<int> CurrencyOID { get; set; }
        public Nullable<int> UserOID { get; set; }
    }
}
