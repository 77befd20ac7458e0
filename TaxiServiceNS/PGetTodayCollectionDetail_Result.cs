/*
 * Holds the same two fields as the Detail1 variant: an optional total amount and a Datetimeformat
 * text value.
 */
using System;
using System.Data.SqlClient;

namespace TaxiServiceNS
{
    public class PGetTodayCollectionDetail_Result
    {
        public Nullable<double> TotalAmount { get; set; }
        public string Datetimeformat { get; set; }
    }
}
