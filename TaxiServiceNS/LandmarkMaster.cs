/*
 * Holds one landmark type entry: a long OID, a TypeName, a Status string and an optional
 * CompanyId.
 */
using System.Data.Entity;
using System.ComponentModel.DataAnnotations.Schema;

using System;
namespace TaxiServiceNS
{
    public class LandmarkMaster
    {
        public long OID { get; set; }
        public string TypeName { get; set; }
        public string Status { get; set; }
        public Nullable<int> CompanyId { get; set; }
    }
}
