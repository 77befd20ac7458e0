/*
 * Carries per-company totals: nullable counts total and TotalBooking, nullable TotalFares and
 * TotalDistance, and a CompanyName.
 */
using System;

namespace TaxiServiceNS
{
    public partial class pGetCollectionReportData_Result
    {
        public Nullable<int> total { get; set; }
        public Nullable<int> TotalBooking { get; set; }
        public Nullable<double> TotalFares { get; set; }
        public Nullable<double> TotalDistance { get; set; }
        public string CompanyName { get; set; }
    }
}
