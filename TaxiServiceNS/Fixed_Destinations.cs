/*
 * Gives one destination two names, DestinationNameAr and DestinationNameEn, under a DistrictOID
 * and a required TariffOID. Its coordinates are optional.
 */
namespace TaxiServiceNS
{
    using System;

    public partial class Fixed_Destinations
    {
        public int OID { get; set; }
        public int DistrictOID { get; set; }
        public string DestinationNameAr { get; set; }
        public string DestinationNameEn { get; set; }
        public int TariffOID { get; set; }
        public Nullable<double> LocationLng { get; set; }
        public Nullable<double> LocationLat { get; set; }
    }
}
