/*
 * Link row pairing a company id with a region id, plus an ordering value and two visibility flags.
 */
namespace TaxiServiceNS
{
    using System;
    
    public partial class CompanyRegions
    {
        public long OID { get; set; }
        public Nullable<int> CompanyOID { get; set; }
        public Nullable<int> RegionOID { get; set; }
        /// <summary>
        /// Nullable order value, so sorting must place nulls explicitly.
        /// </summary>
        public Nullable<int> EntryOrder { get; set; }
        public Nullable<bool> IsActive { get; set; }
        public Nullable<int> ORGZID { get; set; }
        public Nullable<bool> ShowOnDriverApp { get; set; }
    }
}
