/*
 * Holds a nullable total amount, a Datetimeformat text value and a registration number.
 */
using System;
using System.Data.SqlClient;

namespace TaxiServiceNS
{
    public class pGetTodayVehicleCollection_Result
    {
        public Nullable<double> TotalAmount { get; set; }
        public string Datetimeformat { get; set; }
        public string RegistrationNo { get; set; }
    }
}
