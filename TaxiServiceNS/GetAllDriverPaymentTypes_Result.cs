/*
 * Names one payment type with a TransactionSign. Here Is_Manual_Use is a nullable long, not a
 * bool.
 */
namespace TaxiServiceNS
{
    using System;

    public partial class GetAllDriverPaymentTypes_Result
    {
        public int OID { get; set; }
        public string PaymentType { get; set; }
        public string TransactionSign { get; set; }
        public Nullable<long> Is_Manual_Use { get; set; }
    }
}
