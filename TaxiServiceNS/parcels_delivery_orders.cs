/*
 * Carries one order: a non-nullable oid, a nullable merchantid, a Title, and nullable merchant
 * latitude and longitude.
 */
using System;

namespace TaxiServiceNS
{
    public partial class parcels_delivery_orders
    {
        public int oid { get; set; }
        public Nullable<int> merchantid { get; set; }
        public string Title { get; set; }
        public Nullable<double> merchantid_latitude { get; set; }
        public Nullable<double> merchantid_longitude { get; set; }
    }
}
