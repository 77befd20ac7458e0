/*
 * Holds the same four fields as the year Detail1 variant: a nullable amount and date, plus a day
 * name and IMEIno.
 */
using System;
using System.Data.SqlClient;

namespace TaxiServiceNS
{
    public class PGetyearCollectionDetail_Result
    {
        public Nullable<double> TotalAmount { get; set; }
        public string DayName { get; set; }
        public string IMEIno { get; set; }
        public Nullable<System.DateTime> date { get; set; }
    }
}
