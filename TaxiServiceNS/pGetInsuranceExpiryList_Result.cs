/*
 * Holds a vehicle's registration and insurance end date with the driver's name and phone and an
 * OID.
 */
using System;
using System.Data.SqlClient;

namespace TaxiServiceNS
{
    public class pGetInsuranceExpiryList_Result
    {
        public int OID { get; set; }
        public string DriverFirstName { get; set; }
        public string CorporateMobileNumber { get; set; }
        public string RegistrationNo { get; set; }
        public System.DateTime InsuranceValidTo { get; set; }
    }
}
