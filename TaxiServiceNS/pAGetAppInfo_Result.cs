/*
 * Carries the same two nullable app version numbers that Organisation holds.
 */
using System;

namespace TaxiServiceNS
{
    public partial class pAGetAppInfo_Result
    {
        public Nullable<int> AppVersionCode { get; set; }
        public Nullable<int> DriverAppVersion { get; set; }
    }
}
