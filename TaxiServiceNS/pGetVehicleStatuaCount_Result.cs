/*
 * Holds nullable totals of vehicles and drivers with Busy, Vacant and driver busy and vacant
 * counts; any of these counts may be null rather than 0.
 */
using System;
using System.Data.SqlClient;

namespace TaxiServiceNS
{
    public class pGetVehicleStatuaCount_Result
    {
        public Nullable<int> TotalVehicle { get; set; }
        public Nullable<int> TotalDriver { get; set; }
        public Nullable<int> Busy { get; set; }
        public Nullable<int> Vacant { get; set; }
        public Nullable<int> DriverBusyCount { get; set; }
        public Nullable<int> DriverVacantCount { get; set; }
    }
}
