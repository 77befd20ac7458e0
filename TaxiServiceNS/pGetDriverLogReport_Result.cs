/*
 * Carries the driver name, OID and company, with a nullable int Duration whose unit this type does
 * not state.
 */
using System;

namespace TaxiServiceNS
{
    public partial class pGetDriverLogReport_Result
    {
        public string DriverFirstName { get; set; }
        public int OID { get; set; }
        public string CompanyName { get; set; }
        public Nullable<int> Duration { get; set; }
    }
}
