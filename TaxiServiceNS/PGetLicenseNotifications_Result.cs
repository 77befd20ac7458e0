/*
 * Holds a driver name, licence number and licence expiry date, plus a day count that may be
 * absent.
 */
using System;
using System.Data.SqlClient;

namespace TaxiServiceNS
{
    public class PGetLicenseNotifications_Result
    {
        public string DriverName { get; set; }
        public string LicenseNumber { get; set; }
        public System.DateTime LicExpDate { get; set; }
        public Nullable<int> NofDays { get; set; }
    }
}
