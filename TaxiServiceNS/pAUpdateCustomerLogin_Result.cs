/*
 * Carries one non-nullable long OID per row, so it always holds a value and never null.
 */
namespace TaxiServiceNS
{
    public partial class pAUpdateCustomerLogin_Result
    {
        public long OID { get; set; }
    }
}
