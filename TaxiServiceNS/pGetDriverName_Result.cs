/*
 * Carries the registration, driver first name, phone and IMEI number, all as strings that may be
 * null.
 */
namespace TaxiServiceNS
{
    public partial class pGetDriverName_Result
    {
        public string RegistrationNo { get; set; }
        public string DriverFirstName { get; set; }
        public string PhoneNumber { get; set; }
        public string IMEINumber { get; set; }
    }
}
