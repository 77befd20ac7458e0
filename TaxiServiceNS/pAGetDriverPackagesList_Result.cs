/*
 * Carries a nullable Hours and a string KMs, so KMs has to be parsed before it is used as a
 * number.
 */
using System;

namespace TaxiServiceNS
{
    public partial class pAGetDriverPackagesList_Result
    {
        public Nullable<int> Hours { get; set; }
        public string KMs { get; set; }
    }
}
