/*
 * Pairs a non-nullable int oid with a status name string.
 */
namespace TaxiServiceNS
{
    public partial class parcel_statuses
    {
        public int oid { get; set; }
        public string name { get; set; }
    }
}
