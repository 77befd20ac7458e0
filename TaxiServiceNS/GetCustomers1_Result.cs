/*
 * Holds a customer row with its long OID, its mobile number, and nullable Amount and NOOFTIMES
 * values.
 */
using System;

namespace TaxiServiceNS
{
    public partial class GetCustomers1_Result  
    {
        public long OID  
        { get; set; }

        public string MobileNo  
        { get; set; }

        public Nullable<double> Amount  
        { get; set; }

        public Nullable<int> NOOFTIMES  
        { get; set; }
    }
}
