/*
 * Logs one action on an ad: which ad and user, when, the action type text and a DbGeography point.
 * Only oid cannot be null.
 */
namespace TaxiServiceNS
{
    using System;
    
    public partial class ad_actions
    {
        public int oid { get; set; }
        public Nullable<int> ad_id { get; set; }
        public Nullable<int> userid { get; set; }
        public Nullable<System.DateTime> action_datetime { get; set; }
        public string action_type { get; set; }
        public System.Data.Entity.Spatial.DbGeography geom { get; set; }
    }
}
