/*
 * Reads the car colour and car year lookup values. Each is returned as an array of anonymous
 * objects with a single color or year property taken from the row's name, in no set order.
 */
using System;
using System.Linq;
using System.Web;

namespace TaxiServiceNS
{
    public class LookupAccounts
    {
        public Array GetColors()
        {
            VelriRexEntities DBContext = new VelriRexEntities();

            return (from color in DBContext.car_colors
                    select new { color = color.name }).ToArray();
        }
        public Array GetYears()
        {
            VelriRexEntities DBContext = new VelriRexEntities();


            return (from year in DBContext.car_years
                    select new { year = year.name }).ToArray();
        }


    }
}
