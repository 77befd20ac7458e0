/*
 * Has the same members and types as pGetCollectionReportData_Result, but as a separate type, so
 * the two cannot be used interchangeably without copying.
 */
using System;

namespace TaxiServiceNS
{
    public partial class pGetCollectionReport_Result
    {
        public Nullable<int> total { get; set; }
        public Nullable<int> TotalBooking { get; set; }
        public Nullable<double> TotalFares { get; set; }
        public Nullable<double> TotalDistance { get; set; }
        public string CompanyName { get; set; }
    }
}
