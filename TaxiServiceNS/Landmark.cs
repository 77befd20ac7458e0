/*
 * Describes one named place: optional city, type, company and region links, a Status string, map
 * coordinates and an optional ShowOnMap flag.
 */
using System.Data.Entity;
using System.ComponentModel.DataAnnotations.Schema;

using System;
namespace TaxiServiceNS
{
    public class Landmark
    {
        public long OID { get; set; }
        public Nullable<int> CityOID { get; set; }
        public string PlaceName { get; set; }
        public Nullable<int> OrganzId { get; set; }
        public string Status { get; set; }
        public Nullable<long> typeOID { get; set; }
        /// <summary>
        /// Lat and Lng are strings, unlike the double? coordinates in Location, so numeric use
        /// needs parsing first.
        /// </summary>
        public string Lat { get; set; }
        public string Lng { get; set; }
        public Nullable<int> CompanyID { get; set; }
        public Nullable<int> RegionID { get; set; }
        public Nullable<bool> ShowOnMap { get; set; }
    }
}
