/*
 * Holds a group's OID and name with its company id and company name.
 */
using System.Data.SqlClient;

namespace TaxiServiceNS
{
    public class pGetgroup_Result
    {
        public string GroupName { get; set; }
        public string CompanyName { get; set; }
        public int CompanyId { get; set; }
        public int OID { get; set; }
    }
}
