/*
 * Carries one saved favourite: a non-nullable long OID, a name and an address, and nullable FavLat
 * and FavLong coordinates.
 */
using System;

namespace TaxiServiceNS
{
    public partial class pAGetFavourites_Result
    {
        public long OID { get; set; }
        public string FavName { get; set; }
        public string FavAddress { get; set; }
        public Nullable<double> FavLat { get; set; }
        public Nullable<double> FavLong { get; set; }
    }
}
