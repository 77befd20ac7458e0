/*
 * Result row shape for a deduction call, returning the deducted amount, a text message and the
 * balance, all optional.
 */
namespace TaxiServiceNS
{
    using System;
    using System.Data.Entity.Core.Objects;
    
    public partial class DriverDeduction_Result
    {
        public Nullable<double> Deducted { get; set; }
        public string BalanceSMS { get; set; }
        public Nullable<double> Balance { get; set; }
    }
}
