/*
 * Holds one station of an enterprise: contact text, coordinates, a status and type, an action date
 * and two optional money amounts.
 */
namespace TaxiServiceNS
{
    using System;

    public partial class EnterpriseCompanyStations
    {
        public int oid { get; set; }
        public Nullable<int> EnterpriseId { get; set; }
        public string name { get; set; }
        public string mobile { get; set; }
        public string address { get; set; }
        /// <summary>
        /// latitude and longitude are nullable independently of each other, so a position may be
        /// only half set.
        /// </summary>
        public Nullable<double> latitude { get; set; }
        public Nullable<double> longitude { get; set; }
        public string Status { get; set; }
        public string type { get; set; }
        public Nullable<System.DateTime> action_date { get; set; }
        public Nullable<double> collection_amount { get; set; }
        public Nullable<double> delivery_cost { get; set; }
    }
}
