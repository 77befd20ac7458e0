/*
 * Carries the vehicle number, driver name, phone and address as strings, plus the nullable long
 * rn.
 */
using System;

namespace TaxiServiceNS
{
    public partial class pAGetLastLocation_Result
    {
        public string VehicleNumber { get; set; }
        public string DriverName { get; set; }
        public string PhoneNumber { get; set; }
        public string Address { get; set; }
        public Nullable<long> rn { get; set; }
    }
}
