/*
 * Holds a place's long OID, its name and text coordinates, which are a subset of the landmark
 * details fields.
 */
using System.Data.SqlClient;

namespace TaxiServiceNS
{
    public class pGetLandmarksAutoCompleteResult_Result
    {
        public long OID { get; set; }
        public string PlaceName { get; set; }
        public string Lat { get; set; }
        public string Lng { get; set; }
    }
}
