/*
 * A lookup row holding an int OID, a BookType1 text value and a Status string.
 */
namespace TaxiServiceNS
{
    public partial class BookType
    {
        public int OID { get; set; }
        public string BookType1 { get; set; }
        public string Status { get; set; }
    }
}
