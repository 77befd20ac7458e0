/*
 * Stores one image for a request id as a Base64 string, with a title and an int type code.
 */
namespace TaxiServiceNS
{
    using System;
    
    public partial class DriverRequestImages
    {
        public int oid { get; set; }
        public Nullable<int> RequestId { get; set; }
        public string ImageBase64 { get; set; }
        public string imageTitle { get; set; }
        public Nullable<int> imageType { get; set; }
    }
}
