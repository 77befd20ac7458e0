/*
 * Has the same shape as pAGetAndroidVehLoc_Result with an extra IMEIno string. Lat, Long and
 * Distance stay nullable doubles, so any sorting or comparing by Distance must handle null.
 */
using System;

namespace TaxiServiceNS
{
    public partial class pAGetNearestVehLoc_Result
    {
        public string PhoneNumber { get; set; }
        public string DriverFirstName { get; set; }
        public string RegistrationNo { get; set; }
        public Nullable<double> Lat { get; set; }
        public Nullable<double> Long { get; set; }
        public string IMEIno { get; set; }
        public Nullable<double> Distance { get; set; }
    }
}
