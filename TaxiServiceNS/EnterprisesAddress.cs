/*
 * Holds a named location for an enterprise. PointLat and PointLong are non-nullable doubles, so an
 * unset point reads as 0, 0, while City_Id and Dealer_User_Id may be null.
 */
namespace TaxiServiceNS
{
    using System;

    public partial class EnterprisesAddress
    {
        public long OID { get; set; }
        public int EnterpriseId { get; set; }
        public string LocationName { get; set; }
        public double PointLat { get; set; }
        public double PointLong { get; set; }
        public bool Is_Active { get; set; }
        public Nullable<int> City_Id { get; set; }
        public Nullable<long> Dealer_User_Id { get; set; }
    }
}
