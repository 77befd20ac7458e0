/*
 * Carries one driver row with identity, company and vehicle values and the photo as bytes. It also
 * holds app settings such as map type, meter type and language, IP and Port values, speed and
 * shock limits, refresh timings, and flags for what the app shows or allows. UserOID is the only
 * non-nullable value-type member; every other member is a string, a byte array, or a nullable
 * number or flag.
 */
using System;

namespace TaxiServiceNS
{
    public partial class pAVerifyDriverLogin_Result
    {
        public Nullable<int> DriverOID { get; set; }
        public int UserOID { get; set; }
        public Nullable<int> CompanyId { get; set; }
        public string IMEIno { get; set; }
        public string Name { get; set; }
        public string MobileNo { get; set; }
        public string VehicleNo { get; set; }
        public byte[] BytePhoto { get; set; }
        public Nullable<int> OrganzId { get; set; }
        public string MapType { get; set; }
        public string MeterType { get; set; }
        public string CompanyName { get; set; }
        public string OrganisationName { get; set; }
        public string CompanyCode { get; set; }
        public string Charges { get; set; }
        public string Language { get; set; }
        public Nullable<byte> BookingType { get; set; }
        public Nullable<bool> ShowPanic { get; set; }
        public string IP { get; set; }
        public Nullable<int> Port { get; set; }
        public Nullable<int> SpeedLimit1 { get; set; }
        public Nullable<int> SpeedLimit2 { get; set; }
        public Nullable<int> ShockThreshold { get; set; }
        /// <summary>
        /// The refresh and idle timings are nullable longs, and this type does not state their
        /// unit.
        /// </summary>
        public Nullable<long> LoggOffRefreshTime { get; set; }
        public Nullable<long> ClosedRefreshTime { get; set; }
        public Nullable<long> NormalRefreshTime { get; set; }
        public Nullable<long> IdealRefreshTimeRunning { get; set; }
        public Nullable<long> IdealRefreshTimeNotRunning { get; set; }
        public Nullable<long> ConsiderIdealAfter { get; set; }
        /// <summary>
        /// CarType is a nullable long here, unlike the string CarType in
        /// pGetDashboardVehicles_Result.
        /// </summary>
        public Nullable<long> CarType { get; set; }
        public Nullable<bool> ShowCustomerPhone { get; set; }
        public Nullable<bool> Queue_In_RegionBorder_Only { get; set; }
        public Nullable<bool> DriverIsWaitingSMS { get; set; }
        public Nullable<int> CurrencyOID { get; set; }
        public string Currency_Symbol { get; set; }
        public Nullable<bool> AllowSelfTrip { get; set; }
    }
}
