/*
 * Declares two district row shapes with the same data, but GetDistrictInfo_Result spells its key
 * oid in lower case, so the two cannot share name-based access.
 */
namespace TaxiServiceNS
{
    public partial class GetDistrictInfo_Result
    {
        public int oid { get; set; }
        public string DistrictName { get; set; }
    }

    public partial class GetDistrictList_Result
    {
        public int OID { get; set; }
        public string DistrictName { get; set; }
    }
}
