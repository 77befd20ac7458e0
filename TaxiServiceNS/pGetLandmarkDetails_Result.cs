/*
 * Holds a named place with its organisation, company, city and type references and its
 * coordinates.
 */
using System;
using System.Data.SqlClient;

namespace TaxiServiceNS
{
    public class pGetLandmarkDetails_Result
    {
        public long OID { get; set; }
        public string OrganisationName { get; set; }
        public int orgoid { get; set; }
        public Nullable<int> CompanyID { get; set; }
        public string PlaceName { get; set; }
        /// <summary>
        /// Lat and Lng are strings here, not doubles, so they must be parsed before any arithmetic.
        /// </summary>
        public string Lat { get; set; }
        public string Lng { get; set; }
        public Nullable<int> CityOID { get; set; }
        public Nullable<long> typeOID { get; set; }
    }
}
