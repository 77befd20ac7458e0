/*
 * Defines two live-vehicle row shapes, one for a call-center view and one for a company dashboard.
 * They declare the same members in the same order, and the dashboard shape adds
 * Show_Car_In_CutomerApp. Because they are separate types, shared display code must either be
 * written per type or copy values between them.
 */
using System;

namespace TaxiServiceNS
{
    public partial class GetCallCenterLiveVehicles_Result
    {
        public Nullable<int> DriverOID { get; set; }
        public string IMEIno { get; set; }
        public string DriverName { get; set; }
        public string DriverPhoneNo { get; set; }
        public Nullable<double> Lat { get; set; }
        public Nullable<double> Long { get; set; }
        /// <summary>
        /// Speed is an int? here but a double? in route and notification rows, so copying from
        /// those needs an explicit cast that drops the fraction; for example, (int)42.7 gives 42.
        /// </summary>
        public Nullable<int> Speed { get; set; }
        public Nullable<double> Direction { get; set; }
        public Nullable<int> DriverStatus { get; set; }
        public Nullable<int> IsBooked { get; set; }
        public Nullable<int> ApplicationStatus { get; set; }
        public Nullable<int> QueuedBookingsCount { get; set; }
        public Nullable<int> CarType { get; set; }
        /// <summary>
        /// CompanyId is the only plain int key here, so it reads 0 when unset.
        /// </summary>
        public int CompanyId { get; set; }
        public string VehRegisterNo { get; set; }
        public Nullable<int> TripDestination_RegionId { get; set; }
        public string RegionName { get; set; }
        public Nullable<System.DateTime> LocationDateTime { get; set; }
    }

    public partial class GetCompanyDashboardVehicles_Result
    {
        public Nullable<int> DriverOID { get; set; }
        public string IMEIno { get; set; }
        public string DriverName { get; set; }
        public string DriverPhoneNo { get; set; }
        public Nullable<double> Lat { get; set; }
        public Nullable<double> Long { get; set; }
        public Nullable<int> Speed { get; set; }
        public Nullable<double> Direction { get; set; }
        public Nullable<int> DriverStatus { get; set; }
        public Nullable<int> IsBooked { get; set; }
        public Nullable<int> ApplicationStatus { get; set; }
        public Nullable<int> QueuedBookingsCount { get; set; }
        public Nullable<int> CarType { get; set; }
        public int CompanyId { get; set; }
        public string VehRegisterNo { get; set; }
        public Nullable<int> TripDestination_RegionId { get; set; }
        public string RegionName { get; set; }
        public Nullable<System.DateTime> LocationDateTime { get; set; }
        public Nullable<bool> Show_Car_In_CutomerApp { get; set; }
    }
}
