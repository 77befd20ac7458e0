/*
 * Holds a named area with an active flag and an Entity Framework DbGeometry shape for its
 * location.
 */
using System.Data.Entity.Spatial;

namespace TaxiServiceNS
{
    public class Promotion_Area
    {
        public int OID { get; set; }
        public string Area_Name { get; set; }
        public bool Is_Active { get; set; }
        public System.Data.Entity.Spatial.DbGeometry Area_Location { get; set; }
    }
}
