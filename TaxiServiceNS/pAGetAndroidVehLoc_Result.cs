/*
 * Carries one vehicle row: the driver's phone and first name, the registration, and nullable Lat,
 * Long and Distance, any of which may be missing.
 */
using System;

namespace TaxiServiceNS
{
    public partial class pAGetAndroidVehLoc_Result
    {
        public string PhoneNumber { get; set; }
        public string DriverFirstName { get; set; }
        public string RegistrationNo { get; set; }
        public Nullable<double> Lat { get; set; }
        public Nullable<double> Long { get; set; }
        public Nullable<double> Distance { get; set; }
    }
}
