/*
 * Holds the fare parts BaseFare, WaitingFare, CouponFare and RideCharge as separate nullable
 * doubles, plus WaitingTime, VehicleType and Column1 as text. Nothing here sums the parts.
 */
namespace TaxiServiceNS
{
    using System;

    public partial class GetBookingDetails_Result
    {
        public string WaitingTime { get; set; }
        public Nullable<double> BaseFare { get; set; }
        public Nullable<double> WaitingFare { get; set; }
        public Nullable<double> CouponFare { get; set; }
        public Nullable<double> RideCharge { get; set; }
        public string VehicleType { get; set; }
        public string Column1 { get; set; }
    }
}
