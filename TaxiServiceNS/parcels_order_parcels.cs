/*
 * Links a nullable orderid to a nullable parcelid, with its own non-nullable oid.
 */
using System;

namespace TaxiServiceNS
{
    public partial class parcels_order_parcels
    {
        public int oid { get; set; }
        public Nullable<int> orderid { get; set; }
        public Nullable<int> parcelid { get; set; }
    }
}
