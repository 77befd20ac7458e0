/*
 * Carries per-vehicle totals: registration, company and IMEIno strings, nullable distance and fare
 * doubles, and nullable int TraveledDuration and TotalTrip, whose units this type does not state.
 */
using System;

namespace TaxiServiceNS
{
    public partial class pGetCollectionReportDataLevel2_Result
    {
        public string VehRegisterNo { get; set; }
        public string CompanyName { get; set; }
        public string IMEIno { get; set; }
        public Nullable<double> TotalDistance { get; set; }
        public Nullable<double> TotalFare { get; set; }
        public Nullable<int> TraveledDuration { get; set; }
        public Nullable<int> TotalTrip { get; set; }
    }
}
