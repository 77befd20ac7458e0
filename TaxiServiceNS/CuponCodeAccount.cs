/*
 * Marks a coupon as inactive by setting its Status to "I" instead of deleting the row, and returns
 * the coupon's OID as text.
 */
using System.Linq;

/// <summary>
/// Summary description for CuponCodeAccount
/// </summary>
/// 
namespace TaxiServiceNS
{
public class CuponCodeAccount
{
    public string DeleteCupon(int OID)
    {
        VelriRexEntities dbTaxi = new VelriRexEntities();
        var cupon = dbTaxi.CouponCode.Where(Cupon => Cupon.OID == OID).First();
        cupon.Status = "I";
        dbTaxi.SaveChanges();
        return cupon.OID.ToString();
    }
}
}
