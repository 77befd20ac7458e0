/*
 * Lists one service type per district and appcode, with Arabic (_ar) and English (_en) names and
 * descriptions, an image, a service_type value and a status. Each language pair is filled
 * separately.
 */
namespace TaxiServiceNS
{
    using System;
    
    public partial class app_service_types
    {
        public int oid { get; set; }
        public Nullable<int> district { get; set; }
        public string appcode { get; set; }
        public string type_id { get; set; }
        public string type_name_ar { get; set; }
        public string type_desc_ar { get; set; }
        public string type_name_en { get; set; }
        public string type_desc_en { get; set; }
        public string image { get; set; }
        public string service_type { get; set; }
        public string status { get; set; }
    }
}
