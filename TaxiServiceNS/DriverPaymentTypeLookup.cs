/*
 * Lookup row naming a driver payment type with a sign string and a manual-use value.
 */
namespace TaxiServiceNS
{
    using System;
    
    public partial class DriverPaymentTypeLookup
    {
        public int OID { get; set; }
        public string PaymentType { get; set; }
        public string TransactionSign { get; set; }
        public Nullable<long> Is_Manual_Use { get; set; }
    }
}
