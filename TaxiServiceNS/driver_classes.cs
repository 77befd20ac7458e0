/*
 * Names one class with an optional Discount that is null when unset.
 */
namespace TaxiServiceNS
{
    using System;

    public partial class driver_classes
    {
        public int oid { get; set; }
        public string ClassName { get; set; }
        public Nullable<double> Discount { get; set; }
    }
}
