/*
 * Holds two SMS counts for a company in one month, identified by separate int month and year
 * fields.
 */
namespace TaxiServiceNS
{
    using System;
    
    public partial class CompaniesMonthlySMS
    {
        public long OID { get; set; }
        public int CompanyId { get; set; }
        public int Month_Number { get; set; }
        public int Year_Number { get; set; }
        /// <summary>
        /// Both counts are nullable, so treat null as no value rather than as zero when adding.
        /// </summary>
        public Nullable<int> OfficeSMS_Count { get; set; }
        public Nullable<int> CustomerApp_SMSCount { get; set; }
    }
}
