/*
 * Carries one totals row: a nullable int TotalVehicle, and nullable doubles WithCommutors and
 * Total.
 */
using System;

namespace TaxiServiceNS
{
    public partial class pAGetShiftTotalizer_Result
    {
        public Nullable<int> TotalVehicle { get; set; }
        public Nullable<double> WithCommutors { get; set; }
        public Nullable<double> Total { get; set; }
    }
}
