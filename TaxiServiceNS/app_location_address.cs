/*
 * Saves one address for a user: building, street and neighbourhood text, required latitude and
 * longitude, an optional district, a DbGeography copy of the point and a NickName label.
 */
namespace TaxiServiceNS
{
    using System;
    
    public partial class app_location_address
    {
        public int oid { get; set; }
        public int userid { get; set; }
        public string building { get; set; }
        public string street { get; set; }
        public string neighbouhood { get; set; }
        public double latitude { get; set; }
        public double longitude { get; set; }
        public Nullable<int> DistrictOID { get; set; }
        public System.Data.Entity.Spatial.DbGeography geom { get; set; }
        public string NickName { get; set; }
    }
}
