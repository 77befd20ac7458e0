/*
 * Holds a vehicle's OID, company, IMEI, registration, driver name and phone, plus nullable
 * coordinates and distance.
 */
using System;
using System.Data.SqlClient;

namespace TaxiServiceNS
{
    public class pGetNearestVehicles_Result
    {
        public int OID { get; set; }
        public Nullable<double> Lat { get; set; }
        public Nullable<double> Long { get; set; }
        /// <summary>
        /// CompanyId is a non-nullable int, so an unset value reads 0 instead of null.
        /// </summary>
        public int CompanyId { get; set; }
        public string IMEINumber { get; set; }
        public string RegistrationNo { get; set; }
        public string DriverFirstName { get; set; }
        public string CorporateMobileNumber { get; set; }
        public Nullable<double> Distance { get; set; }
    }
}
