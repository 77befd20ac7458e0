/*
 * Carries nullable counts of busy and vacant drivers, and either may be null.
 */
using System;

namespace TaxiServiceNS
{
    public partial class pGetDriverStatusCount_Result
    {
        public Nullable<int> DriverBusyCount { get; set; }
        public Nullable<int> DriverVacantCount { get; set; }
    }
}
