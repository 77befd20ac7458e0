/*
 * Holds a driver name, registration number and insurance end date, plus a day count that may be
 * absent.
 */
using System;
using System.Data.SqlClient;

namespace TaxiServiceNS
{
    public class PGetInsuranceNotifications_Result
    {
        public string DriverName { get; set; }
        public System.DateTime InsuranceValidTo { get; set; }
        public string RegistrationNo { get; set; }
        public Nullable<int> NofDays { get; set; }
    }
}
