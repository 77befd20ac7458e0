/*
 * A plain property class with no behaviour: a GroupName tied to a required CompanyId, a Status
 * string, and required creation and modification stamps.
 */
using System.Data.Entity;
using System.ComponentModel.DataAnnotations.Schema;

using System;
namespace TaxiServiceNS
{
    public class Group
    {
        public int OID { get; set; }
        public string GroupName { get; set; }
        public string Status { get; set; }
        public DateTime CreatedAt { get; set; }
        public int CreatedBy { get; set; }
        public DateTime ModifiedAt { get; set; }
        public int ModifiedBy { get; set; }
        public int CompanyId { get; set; }
    }
}
