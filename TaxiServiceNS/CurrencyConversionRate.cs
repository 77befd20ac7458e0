/*
 * Row class holding one directed rate between two currency ids, with a last-update time.
 */
namespace TaxiServiceNS
{
    using System;
    
    public partial class CurrencyConversionRate
    {
        public int OID { get; set; }
        public int FromCurrencyOID { get; set; }
        public int ToCurrencyOID { get; set; }
        /// <summary>
        /// Applied in one direction: 100 at a rate of 0.5 gives 50 from FromCurrencyOID to
        /// ToCurrencyOID. This row does not store the reverse direction.
        /// </summary>
        public double ConversionRate { get; set; }
        public System.DateTime LastUpdate { get; set; }
        public string Hint_Title { get; set; }
    }
}
