/*
 * Defines a company vehicle summary row and two region shapes that describe a region by centre
 * coordinates and a radius.
 */
using System;

namespace TaxiServiceNS
{
    public partial class GetCompanyVehicleQSummary_Result
    {
        public int OID { get; set; }
        public string VehicleNumber { get; set; }
        public int DriverId { get; set; }
        public string DriverFirstName { get; set; }
        public Nullable<int> RegionID { get; set; }
        public string RegionName { get; set; }
        public string Date { get; set; }
        public string Time { get; set; }
    }

    public partial class GetCompanyWorkRegions_Result
    {
        public int OID { get; set; }
        public string RegionName { get; set; }
        public double CenterLong { get; set; }
        public double CenterLat { get; set; }
        /// <summary>
        /// Radius is a plain double beside CenterLat and CenterLong, and this type does not fix its
        /// unit, so distance checks must agree with whatever fills it.
        /// </summary>
        public double Radius { get; set; }
    }

    public partial class GetCompanyRegionDetails_Result
    {
        public double CenterLong { get; set; }
        public double CenterLat { get; set; }
        public double Radius { get; set; }
        public string RegionName { get; set; }
    }
}
