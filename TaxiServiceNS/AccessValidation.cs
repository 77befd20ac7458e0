
using System.Linq;
namespace TaxiServiceNS
{
    public class AccessValidation
    {
        /// <summary>
        /// True when the user is active, holds an active login with this token, and the OrderId of
        /// the user's role is at least the level ("0" any role ... "5" sub admin, "6" admin).
        /// </summary>
        public static bool checkUserAccess(int userId, string token, string level)
        {
            VelriRexEntities db = new VelriRexEntities();
            int? roleOrder = (from log in db.Login
                              join usr in db.User on log.UserOID equals usr.OID
                              join role in db.RoleTypes on usr.RoleOID equals role.OID
                              where usr.OID == userId && usr.Status == "A" && log.Status == "A" && log.TokenID == token
                              select role.OrderId).FirstOrDefault();
            return roleOrder >= System.Convert.ToInt32(level);
        }
    }
}
