/*
 * Names one route for an enterprise, with a text status and an optional price that is null when
 * unset.
 */
namespace TaxiServiceNS
{
    using System;

    public partial class EnterpriseCompanyRoutes
    {
        public int oid { get; set; }
        public string name { get; set; }
        public Nullable<int> EnterpriseId { get; set; }
        public string status { get; set; }
        public Nullable<double> price { get; set; }
    }
}
