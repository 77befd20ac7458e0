/*
 * Counts SMS sent for a driver and a company on one day, with all columns required.
 */
namespace TaxiServiceNS
{
    using System;
    
    public partial class DriversDailySMS
    {
        public long OID { get; set; }
        public int DriverOID { get; set; }
        public int CompanyId { get; set; }
        public System.DateTime DayDate { get; set; }
        public int Sent_SMS_Count { get; set; }
    }
}
