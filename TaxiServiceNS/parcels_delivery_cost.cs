/*
 * Carries a nullable delivery_cost for a pair of nullable merchantid and cityid values, together
 * with a non-nullable oid.
 */
using System;

namespace TaxiServiceNS
{
    public partial class parcels_delivery_cost
    {
        public int oid { get; set; }
        public Nullable<int> merchantid { get; set; }
        public Nullable<int> cityid { get; set; }
        public Nullable<double> delivery_cost { get; set; }
    }
}
