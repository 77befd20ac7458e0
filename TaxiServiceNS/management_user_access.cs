/*
 * Holds access settings for a userid, its only non-nullable member. district, servicetype and
 * CompanyID are optional ints, and notes, country, city and plate_type are text.
 */
using System.Data.Entity;
using System.ComponentModel.DataAnnotations.Schema;

using System;
namespace TaxiServiceNS
{
    public class management_user_access
    {
        public int userid { get; set; }
        public Nullable<int> district { get; set; }
        public Nullable<int> servicetype { get; set; }
        public Nullable<int> CompanyID { get; set; }
        public string notes { get; set; }
        public string country { get; set; }
        public string city { get; set; }
        public string plate_type { get; set; }
    }
}
