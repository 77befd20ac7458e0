/*
 * Logs one credit entry for a driver, with optional from_class and to_class integers and text
 * fields for type, explanation and creator.
 */
namespace TaxiServiceNS
{
    using System;

    public partial class Driver_Trans_History
    {
        public int oid { get; set; }
        public Nullable<System.DateTime> trans_date { get; set; }
        public string trans_type { get; set; }
        public Nullable<double> credit { get; set; }
        public Nullable<int> from_class { get; set; }
        public Nullable<int> to_class { get; set; }
        public string explanation { get; set; }
        public string created_by { get; set; }
        public Nullable<int> driver_oid { get; set; }
    }
}
