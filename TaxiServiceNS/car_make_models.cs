/*
 * Holds one model name with a nullable Make_OID, so a model may have no make value.
 */
namespace TaxiServiceNS
{
    using System;
    
    public partial class car_make_models
    {
        public int OID { get; set; }
        public Nullable<int> Make_OID { get; set; }
        public string Name { get; set; }
    }
}
