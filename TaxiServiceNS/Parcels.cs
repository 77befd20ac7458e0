/*
 * Describes one parcel: the recipient's name, mobile and address, nullable coordinates, a price
 * and currency, and the delivery date, status, cost and total price.
 */
using System;

namespace TaxiServiceNS
{
    public partial class Parcels
    {
        public int oid { get; set; }
        public Nullable<int> merchantid { get; set; }
        public string name { get; set; }
        public string mobile { get; set; }
        public Nullable<int> cityid { get; set; }
        public string address { get; set; }
        public string description { get; set; }
        public string notes { get; set; }
        /// <summary>
        /// price, delivery_cost and total_price are separate nullable doubles. Nothing in this type
        /// keeps total_price equal to the sum of the other two.
        /// </summary>
        public Nullable<double> price { get; set; }
        public Nullable<int> currencyid { get; set; }
        public Nullable<double> latitude { get; set; }
        public Nullable<double> longitude { get; set; }
        public Nullable<System.DateTime> delivery_date { get; set; }
        public Nullable<int> delivery_status { get; set; }
        public Nullable<double> delivery_cost { get; set; }
        public Nullable<double> total_price { get; set; }
    }
}
