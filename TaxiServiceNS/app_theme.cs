/*
 * Assigns a theme to an appcode for a date window. Both starts_on and expires_on are nullable, so
 * readers must choose what a missing bound means.
 */
namespace TaxiServiceNS
{
    using System;
    
    public partial class app_theme
    {
        public int oid { get; set; }
        public string theme { get; set; }
        public string appcode { get; set; }
        public Nullable<System.DateTime> starts_on { get; set; }
        public Nullable<System.DateTime> expires_on { get; set; }
    }
}
