/*
 * Row class for a customer points movement, storing the amount together with the previous amount.
 */
namespace TaxiServiceNS
{
    using System;
    
    public partial class Customer_Points_Transactions
    {
        public int OID { get; set; }
        public Nullable<int> customerOID { get; set; }
        /// <summary>
        /// Both amounts are nullable doubles, and null is not the same as 0.
        /// </summary>
        public Nullable<double> Amount { get; set; }
        public Nullable<double> PreviousAmount { get; set; }
        public Nullable<System.DateTime> TransDate { get; set; }
        public string Notes { get; set; }
    }
}
