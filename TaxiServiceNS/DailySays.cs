/*
 * Row class for a short text entry with its source and a type string.
 */
namespace TaxiServiceNS
{
    public partial class DailySays
    {
        public int OID { get; set; }
        public string SayText { get; set; }
        public string Source { get; set; }
        public string SayType { get; set; }
    }
}
