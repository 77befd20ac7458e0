/*
 * Holds a driver's name, phone and licence number with the licence expiry date and an OID.
 */
using System;
using System.Data.SqlClient;

namespace TaxiServiceNS
{
    public class pGetLicenseExpiryList_Result
    {
        public int OID { get; set; }
        public string DriverFirstName { get; set; }
        public string CorporateMobileNumber { get; set; }
        public string LicenseNumber { get; set; }
        public System.DateTime LicExpDate { get; set; }
    }
}
