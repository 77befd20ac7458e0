/*
 * Attaches an optional commission and notes to a pair of district and driver ids.
 */
namespace TaxiServiceNS
{
    using System;
    
    public partial class Competitor_Drivers_Exceptions
    {
        public int OID { get; set; }
        public Nullable<int> DistrictOID { get; set; }
        public Nullable<int> DriverOID { get; set; }
        /// <summary>
        /// Null means no commission is stored, which is distinct from 0.
        /// </summary>
        public Nullable<double> Commission { get; set; }
        public string Notes { get; set; }
    }
}
