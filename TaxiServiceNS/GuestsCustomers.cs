/*
 * Holds one guest customer row with a long OID, name and number as text, and a required Is_Active
 * flag. The enterprise, call-center and creation values are all optional.
 */
using System.Data.Entity;
using System.ComponentModel.DataAnnotations.Schema;

using System;
namespace TaxiServiceNS
{
    public class GuestsCustomers
    {
        public long OID { get; set; }
        public string Customer_Name { get; set; }
        public string Customer_Number { get; set; }
        public bool Is_Active { get; set; }
        public Nullable<int> EnterpriseId { get; set; }
        public Nullable<int> CallCenterId { get; set; }
        public Nullable<DateTime> CreatedAt { get; set; }
    }
}
