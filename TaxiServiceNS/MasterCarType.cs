/*
 * Lists one car type: an int OID, its CarType name and a Status string.
 */
using System.Data.Entity;
using System.ComponentModel.DataAnnotations.Schema;

namespace TaxiServiceNS
{
    public class MasterCarType
    {
        public int OID { get; set; }
        public string CarType { get; set; }
        public string Status { get; set; }
    }
}
