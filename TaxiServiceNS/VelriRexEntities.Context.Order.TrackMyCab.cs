/*
 * Looks up a booking by running the TrackMyCab function import with a booking id and a token id,
 * and returns its rows as TrackMyCab_Result objects.
 */
namespace TaxiServiceNS
{
    using System.Data.Entity;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Infrastructure;

    public partial class VelriRexEntities : DbContext
    {
        public virtual ObjectResult<TrackMyCab_Result> TrackMyCab(string bookingID, string tokenID)
        {
            var bookingIDParameter = bookingID != null ?
                new ObjectParameter("BookingID", bookingID) :
                new ObjectParameter("BookingID", typeof(string));

            var tokenIDParameter = tokenID != null ?
                new ObjectParameter("TokenID", tokenID) :
                new ObjectParameter("TokenID", typeof(string));

            // The ObjectResult streams rows from an open reader and can be enumerated only once,
            // so a caller that needs the rows twice must copy them first, for example with ToList.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<TrackMyCab_Result>("TrackMyCab", bookingIDParameter, tokenIDParameter);
        }
    }
}
