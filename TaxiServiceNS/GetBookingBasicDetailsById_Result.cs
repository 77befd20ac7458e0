/*
 * Holds a booking's ID, driver name, company and IMEIno. BookingID is nullable here, so an absent
 * ID reads as null.
 */
namespace TaxiServiceNS
{
    using System;

    public partial class GetBookingBasicDetailsById_Result
    {
        public Nullable<long> BookingID { get; set; }
        public string DriverName { get; set; }
        public int CompanyId { get; set; }
        public string IMEIno { get; set; }
    }
}
