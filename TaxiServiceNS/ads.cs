/*
 * Describes one ad: its display window, status, image and details URLs, button and text colours,
 * placement by district, coordinates, geography and range, a priority weight, and view and
 * interest counters.
 */
namespace TaxiServiceNS
{
    using System;
    
    public partial class ads
    {
        public int oid { get; set; }
        public string name { get; set; }
        public string ad_type { get; set; }
        /// <summary>
        /// show_from and show_until are required, so every ad has a full window. latitude/longitude
        /// and geom store the position twice and must be kept in step.
        /// </summary>
        public System.DateTime show_from { get; set; }
        public System.DateTime show_until { get; set; }
        public string status { get; set; }
        public string ad_url { get; set; }
        public string details_url { get; set; }
        public string text_color { get; set; }
        public string btn1TxtColor { get; set; }
        public string btn1BgColor { get; set; }
        public string btn2TxtColor { get; set; }
        public string btn2BgColor { get; set; }
        public Nullable<int> district { get; set; }
        public Nullable<double> longitude { get; set; }
        public Nullable<double> latitude { get; set; }
        public System.Data.Entity.Spatial.DbGeography geom { get; set; }
        public Nullable<int> range { get; set; }
        public Nullable<int> priority_weight { get; set; }
        public Nullable<int> views_count { get; set; }
        public Nullable<int> interest_count { get; set; }
        public Nullable<int> nointerest_count { get; set; }
    }
}
