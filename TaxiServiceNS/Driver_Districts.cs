/*
 * Carries a district's OID, Name and appcode as plain settable properties.
 */
namespace TaxiServiceNS
{
    public partial class Driver_Districts
    {
        public int OID { get; set; }
        public string Name { get; set; }
        public string appcode { get; set; }
    }
}
