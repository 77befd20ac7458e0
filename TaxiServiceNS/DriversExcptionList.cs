/*
 * Lists a driver id and IMEI text against a required district id.
 */
namespace TaxiServiceNS
{
    using System;
    
    public partial class DriversExcptionList
    {
        public int OID { get; set; }
        public Nullable<int> DriverOID { get; set; }
        public string IMEINo { get; set; }
        public int DistrictId { get; set; }
    }
}
