/*
 * Declares two shapes for busy drivers who can take a booking; the second adds a Push_Token
 * string. Apart from that token they keep the same members in the same order, yet they are
 * separate types and do not convert into each other.
 */
using System;

namespace TaxiServiceNS
{
    public partial class GetBusyDriversWhoCanTakeIt_Result  
    {
        public Nullable<double> Lat  
        { get; set; }

        
        public Nullable<double> Long  
        { get; set; }

        public Nullable<double> Direction  
        { get; set; }

        /// <summary>
        /// Column1 is a plain int, so an unset value reads 0.
        /// </summary>
        public int Column1 { get; set; }

        public string IMEIno  
        { get; set; }

        public int OID  
        { get; set; }

        public Nullable<double> Distance  
        { get; set; }
    }
	
	public partial class GetBusyDriversWhoCanTakeItForPush_Result  
	{
        public Nullable<double> Lat  
        { get; set; }

        public Nullable<double> Long  
        { get; set; }

        public Nullable<double> Direction  
        { get; set; }

        public int Column1 { get; set; }

        public string IMEIno  
        { get; set; }

        public int OID  
        { get; set; }

        public Nullable<double> Distance  
        { get; set; }

		public string Push_Token  
        { get; set; }
	}
}
