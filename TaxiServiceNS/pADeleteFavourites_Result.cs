/*
 * Carries one non-nullable long OID, so every row holds a value and never null.
 */
namespace TaxiServiceNS
{
    public partial class pADeleteFavourites_Result
    {
        public long OID { get; set; }
    }
}
