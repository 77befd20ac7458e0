/*
 * Carries one driver session: name, OID and company, with a nullable LoginDateTime and
 * LogoutDateTime, either of which may be null.
 */
using System;

namespace TaxiServiceNS
{
    public partial class pGetDriverLogDetailReport_Result
    {
        public string DriverFirstName { get; set; }
        public int OID { get; set; }
        public Nullable<System.DateTime> LogoutDateTime { get; set; }
        public string CompanyName { get; set; }
        public Nullable<System.DateTime> LoginDateTime { get; set; }
    }
}
