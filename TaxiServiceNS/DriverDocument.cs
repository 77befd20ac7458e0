/*
 * Data contract that pairs a record id and a title with an image held as a string, not as a byte
 * array.
 */
using System.Runtime.Serialization;

namespace TaxiServiceNS
{
    [DataContract]
    public class DriverDocument
    {
        [DataMember]
        public int OID { get; set; }
        [DataMember]
        public string base64Image { get; set; }
        [DataMember]
        public string Title { get; set; }
    }
}
