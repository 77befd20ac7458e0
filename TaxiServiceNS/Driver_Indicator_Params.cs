/*
 * Records one parameter entry with optional driver, customer, booking and type keys. ParamValue is
 * stored as text, so a numeric value has to be parsed by whoever reads it.
 */
namespace TaxiServiceNS
{
    using System;

    public partial class Driver_Indicator_Params
    {
        public int OID { get; set; }
        public Nullable<int> DriverOID { get; set; }
        public Nullable<int> CustomerOID { get; set; }
        public Nullable<System.DateTime> ParamDateTime { get; set; }
        public Nullable<int> BookingID { get; set; }
        public Nullable<int> ParamType { get; set; }
        public string ParamValue { get; set; }
    }
}
