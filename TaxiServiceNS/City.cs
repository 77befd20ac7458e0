/*
 * Row class for a city with an int key, an optional owner id and optional coordinates.
 */
namespace TaxiServiceNS
{
    using System;
    
    public partial class City
    {
        public int OID { get; set; }
        public Nullable<int> OrgId { get; set; }
        public string CityName { get; set; }
        public string status { get; set; }
        /// <summary>
        /// Lat and Lng are nullable independently, so check both before placing a point.
        /// </summary>
        public Nullable<double> Lat { get; set; }
        public Nullable<double> Lng { get; set; }
    }
}
