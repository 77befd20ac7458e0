/*
 * Holds a total amount that may be absent and a Datetimeformat value kept as plain text.
 */
using System;
using System.Data.SqlClient;

namespace TaxiServiceNS
{
    public class PGetTodayCollectionDetail1_Result
    {
        public Nullable<double> TotalAmount { get; set; }
        public string Datetimeformat { get; set; }
    }
}
