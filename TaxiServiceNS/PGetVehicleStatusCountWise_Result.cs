/*
 * Holds one vehicle entry with its group, type, text date, status codes, and driver name and
 * phone.
 */
using System;
using System.Data.SqlClient;

namespace TaxiServiceNS
{
    public class PGetVehicleStatusCountWise_Result
    {
        public string GroupName { get; set; }
        public string Date { get; set; }
        public string Vehicle { get; set; }
        public int OID { get; set; }
        public string VehicleType { get; set; }
        /// <summary>
        /// DriverStatus and IsBooked are nullable codes, so a missing value stays null rather than
        /// 0; check HasValue before comparing them.
        /// </summary>
        public Nullable<int> DriverStatus { get; set; }
        public Nullable<int> IsBooked { get; set; }
        public Nullable<int> CabID { get; set; }
        public string DriverFirstName { get; set; }
        public string DriverLastName { get; set; }
        public string CorporateMobileNumber { get; set; }
    }
}
