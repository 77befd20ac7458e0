/*
 * Maps an ordered, named entry to an optional double Value. Order and Value are null when unset.
 */
namespace TaxiServiceNS
{
    using System;

    public partial class Driver_Indicator_Params_Lookup
    {
        public int OID { get; set; }
        public Nullable<int> Order { get; set; }
        public string Name { get; set; }
        public Nullable<double> Value { get; set; }
    }
}
