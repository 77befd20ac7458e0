/*
 * Carries a driver's non-nullable int OID and first name.
 */
namespace TaxiServiceNS
{
    public partial class pGetDriverFromDevice_Result
    {
        public int OID { get; set; }
        public string DriverFirstName { get; set; }
    }
}
