/*
 * Has the same members and types as pGetDriverLogReport_Result, but in a separate type.
 */
using System;

namespace TaxiServiceNS
{
    public partial class pGetDriverLog_Result
    {
        public string DriverFirstName { get; set; }
        public int OID { get; set; }
        public string CompanyName { get; set; }
        public Nullable<int> Duration { get; set; }
    }
}
