/*
 * Holds a nullable total amount with a day name, nullable date and registration number, but no
 * week number.
 */
using System;
using System.Data.SqlClient;

namespace TaxiServiceNS
{
    public class pGetYearVehicleCollection_Result
    {
        public Nullable<double> TotalAmount { get; set; }
        public string DayName { get; set; }
        public Nullable<System.DateTime> date { get; set; }
        public string RegistrationNo { get; set; }
    }
}
