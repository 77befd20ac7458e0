/*
 * Row class for a district, holding its name, active flag, required tariff id, search distance and
 * shape, plus point and penalty settings for customers and drivers.
 */
namespace TaxiServiceNS
{
    using System;
    using System.Data.Entity.Spatial;
    
    public partial class Districts
    {
        public int OID { get; set; }
        public string DistrictName { get; set; }
        public Nullable<double> SearchDistance { get; set; }
        public bool Is_Active { get; set; }
        /// <summary>
        /// The shape is stored twice in different spatial types: GeoLocation as planar DbGeometry
        /// and geom as geodetic DbGeography. Nothing here keeps the two equal.
        /// </summary>
        public DbGeometry GeoLocation { get; set; }
        public int TariffID { get; set; }
        public string AddressSearchProvider { get; set; }
        public Nullable<int> Points { get; set; }
        public Nullable<double> PointCoversionRate { get; set; }
        public Nullable<int> PointsBonusPerUnit { get; set; }
        public Nullable<int> AllowedUnanswerCount { get; set; }
        public Nullable<double> UnanswerPenality { get; set; }
        public Nullable<int> DriverPoints { get; set; }
        public Nullable<int> DriverPointCoversionRate { get; set; }
        public Nullable<int> DriverPointsBonusPerUnit { get; set; }
        public DbGeography geom { get; set; }
    }
}
