/*
 * Pairs a VehRegisterNo with an optional NumberOfTrips count.
 */
namespace TaxiServiceNS
{
    using System;

    public partial class GetBillDetails_Result
    {
        public string VehRegisterNo { get; set; }
        public Nullable<int> NumberOfTrips { get; set; }
    }
}
