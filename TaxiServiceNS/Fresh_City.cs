/*
 * Describes one city with text type, status and description fields, plus an optional Orderid that
 * is null when unset.
 */
namespace TaxiServiceNS
{
    using System;

    public partial class Fresh_City
    {
        public int OID { get; set; }
        public string CityName { get; set; }
        public string Type { get; set; }
        public string Status { get; set; }
        public string Desc { get; set; }
        public Nullable<int> Orderid { get; set; }
    }
}
