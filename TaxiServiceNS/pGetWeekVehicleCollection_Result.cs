/*
 * Holds a nullable total amount with a day name and a registration number.
 */
using System;
using System.Data.SqlClient;

namespace TaxiServiceNS
{
    public class pGetWeekVehicleCollection_Result
    {
        public Nullable<double> TotalAmount { get; set; }
        public string DayName { get; set; }
        public string RegistrationNo { get; set; }
    }
}
