/*
 * Lists one package: an int OID, its Package name and a Status string.
 */
using System.Data.Entity;
using System.ComponentModel.DataAnnotations.Schema;

namespace TaxiServiceNS
{
    public class Master_Package
    {
        public int OID { get; set; }
        public string Package { get; set; }
        public string Status { get; set; }
    }
}
