/*
 * Has the same members as pAGetDriverPackagesList_Result, plus a nullable OID on each row.
 */
using System;

namespace TaxiServiceNS
{
    public partial class pAGetDriverPackages_Result
    {
        public Nullable<int> Hours { get; set; }
        public string KMs { get; set; }
        public Nullable<int> OID { get; set; }
    }
}
