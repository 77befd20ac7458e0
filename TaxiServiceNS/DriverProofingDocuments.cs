/*
 * Stores one document for a driver id as a Base64 string, with a title and an int type code.
 */
namespace TaxiServiceNS
{
    using System;
    
    public partial class DriverProofingDocuments
    {
        public int OID { get; set; }
        public Nullable<int> DriverOID { get; set; }
        public string DocBase64 { get; set; }
        public string DocTitle { get; set; }
        public Nullable<int> DocType { get; set; }
    }
}
