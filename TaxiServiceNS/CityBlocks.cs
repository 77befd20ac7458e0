/*
 * Row class for a named block of a city, storing its shape as geometry plus a separately held
 * center point.
 */
namespace TaxiServiceNS
{
    using System;
    using System.Data.Entity.Spatial;
    
    public partial class CityBlocks
    {
        public int OID { get; set; }
        public Nullable<int> CityID { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// DbGeometry is planar, and the center coordinates below are separate columns that are not
        /// derived from it here.
        /// </summary>
        public DbGeometry GeoLocation { get; set; }
        public Nullable<bool> IsActive { get; set; }
        public Nullable<int> ORGOID { get; set; }
        public Nullable<double> CenterPointLng { get; set; }
        public Nullable<double> CenterPointLat { get; set; }
    }
}
