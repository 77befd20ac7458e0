/*
 * Pairs a city Name and its own OID with an optional District_OID that may be null.
 */
namespace TaxiServiceNS
{
    using System;

    public partial class Driver_District_Cities
    {
        public int OID { get; set; }
        public Nullable<int> District_OID { get; set; }
        public string Name { get; set; }
    }
}
