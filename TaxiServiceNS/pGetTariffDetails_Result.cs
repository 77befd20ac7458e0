/*
 * Holds one tariff entry naming its company, car type, booking type and organisation, with the
 * same fare fields as pGetTariffDetail_Result except Amount.
 */
using System;
using System.Data.SqlClient;

namespace TaxiServiceNS
{
    public class pGetTariffDetails_Result
    {
        public long OID { get; set; }
        public string CompanyName { get; set; }
        public string CarType { get; set; }
        public string BookType { get; set; }
        public Nullable<double> MinKm { get; set; }
        public Nullable<double> DayStartFare { get; set; }
        /// <summary>
        /// CarTypeOID, TariffTypeOID and CompanyId are plain ints and read 0 when unset, while
        /// OrganisationOID is nullable.
        /// </summary>
        public int CarTypeOID { get; set; }
        public int TariffTypeOID { get; set; }
        public Nullable<double> AddtDayFare { get; set; }
        public Nullable<double> AddtNightFare { get; set; }
        public Nullable<double> WaitingFare { get; set; }
        public Nullable<double> AddtHours { get; set; }
        public Nullable<double> DriverBatta { get; set; }
        public Nullable<double> RideCharge { get; set; }
        public int CompanyId { get; set; }
        public Nullable<int> OrganisationOID { get; set; }
        public string OrganisationName { get; set; }
    }
}
