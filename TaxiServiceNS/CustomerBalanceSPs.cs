/*
 * Describes a customer's balance transactions and the list of transaction types whose names label
 * them.
 */
using System;

namespace TaxiServiceNS
{
    public partial class GetCustomerBalanceDetails_Result
    {
        public long Transaction_OID { get; set; }
        public long Customer_OID { get; set; }
        public System.DateTime Tranaction_DateTime { get; set; }
        public double Amount { get; set; }
        public Nullable<long> Related_BookingID { get; set; }
        public string Notes { get; set; }
        /// <summary>
        /// This is nullable, so a row may carry no prior balance; Amount, by contrast, is a plain
        /// double that reads 0 when unset.
        /// </summary>
        public Nullable<double> Previous_Balance { get; set; }
        public Nullable<int> TransactionType { get; set; }
        public string TransactionName { get; set; }
    }

    public partial class GetCustomerTransactiontTypes_Result
    {
        public int OID { get; set; }
        public string TransactionName { get; set; }
    }
}
