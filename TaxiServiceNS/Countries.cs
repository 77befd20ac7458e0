/*
 * Row class for a country with two name fields, a phone code string and a non-nullable currency
 * id.
 */
namespace TaxiServiceNS
{
    public partial class Countries
    {
        public int OID { get; set; }
        public string CountryName_AR { get; set; }
        public string CountryName_EN { get; set; }
        public int CurrencyOID { get; set; }
        public string PhoneCode { get; set; }
    }
}
