/*
 * Plain property bag for one driver transaction row, with an int key and no behavior of its own.
 */
namespace TaxiServiceNS
{
    using System;
    
    public partial class C_Driver_Trans_History
    {
        public int oid { get; set; }
        public Nullable<System.DateTime> trans_date { get; set; }
        public string trans_type { get; set; }
        /// <summary>
        /// Nullable double, so a missing credit reads as null rather than 0, and sums must skip or
        /// coalesce it.
        /// </summary>
        public Nullable<double> credit { get; set; }
        public Nullable<int> from_class { get; set; }
        public Nullable<int> to_class { get; set; }
        public string explanation { get; set; }
        public string created_by { get; set; }
        public Nullable<int> driver_oid { get; set; }
    }
}
