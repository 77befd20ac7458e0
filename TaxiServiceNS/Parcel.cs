/*
 * Parcel is a plain property bag for one delivery parcel, with no behaviour. Every field,
 * including amounts, coordinates and the date, is held as a string.
 */
namespace TaxiServiceNS
{
    public class Parcel
    {
        public string oid { get; set; }
        public string merchantid { get; set; }
        public string mobile { get; set; }
        public string name { get; set; }
        /// <summary>
        /// Several values come in pairs of id and display text: cityid and city, currencyid and
        /// currency, statusid and status.
        /// </summary>
        public string cityid { get; set; }
        public string city { get; set; }
        public string address { get; set; }
        public string package_desc { get; set; }
        public string notes { get; set; }
        public string price { get; set; }
        public string delivery_cost { get; set; }
        public string total_price { get; set; }
        public string longitude { get; set; }
        public string latitude { get; set; }
        public string date { get; set; }
        public string currencyid { get; set; }
        public string currency { get; set; }
        public string statusid { get; set; }
        public string status { get; set; }
    }
}
