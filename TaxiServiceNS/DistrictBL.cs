/*
 * Lists the districts that GetDistrictList returns for a user id and token, copying only OID and
 * name; the token is passed straight to the procedure and not checked here.
 */
using System.Collections.Generic;

namespace TaxiServiceNS
{
    public class DistrictBL
    {
        public List<DistrictObject> GetDistrictList(int userId,string token)
        {
            VelriRexEntities db = new VelriRexEntities();
            List<DistrictObject> lstDistrict = new List<DistrictObject>();

            DistrictObject DistrictObj = null;
            foreach (var item in db.GetDistrictList(userId, token))
            {
                DistrictObj = new DistrictObject();
                DistrictObj.OID = item.OID;
                DistrictObj.DistrictName = item.DistrictName;
                lstDistrict.Add(DistrictObj);
            }
            return lstDistrict;
        }


    }
}
