/*
 * Prices a trip through the trip_details_calculate_price function import. The method wraps five
 * inputs: a district, a user, a promo code, and pickup and drop locations. The caller builds
 * fourteen more ObjectParameters and they are passed through untouched, so each must already carry
 * the name and type the import declares. The method returns the import's string rows, and any
 * values the store writes back are read from those caller-owned parameters.
 */
namespace TaxiServiceNS
{
    using System;
    using System.Data.Entity;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Infrastructure;
    using System.Data.Entity.Spatial;

    public partial class VelriRexEntities : DbContext
    {
        public virtual ObjectResult<string> trip_details_calculate_price(Nullable<int> districtID, Nullable<long> uSerID, string promocode, DbGeography pickupLocation, DbGeography dropLocation, ObjectParameter baseFare, ObjectParameter tripDistance, ObjectParameter tripDistanceCost, ObjectParameter tripDuration, ObjectParameter tripWaitingTime, ObjectParameter tripWaitingCost, ObjectParameter tripPrice, ObjectParameter discountAmount, ObjectParameter tripPriceAfterDiscount, ObjectParameter userDebits, ObjectParameter amountToPay, ObjectParameter minCharge, ObjectParameter extraCharge, ObjectParameter currency)
        {
            var districtIDParameter = districtID.HasValue ?
                new ObjectParameter("DistrictID", districtID) :
                new ObjectParameter("DistrictID", typeof(int));

            var uSerIDParameter = uSerID.HasValue ?
                new ObjectParameter("USerID", uSerID) :
                new ObjectParameter("USerID", typeof(long));

            var promocodeParameter = promocode != null ?
                new ObjectParameter("Promocode", promocode) :
                new ObjectParameter("Promocode", typeof(string));

            // Pickup and drop points are sent as DbGeography values, so a null location still goes
            // down as a DbGeography-typed parameter rather than being dropped from the call.
            var pickupLocationParameter = pickupLocation != null ?
                new ObjectParameter("PickupLocation", pickupLocation) :
                new ObjectParameter("PickupLocation", typeof(DbGeography));

            var dropLocationParameter = dropLocation != null ?
                new ObjectParameter("DropLocation", dropLocation) :
                new ObjectParameter("DropLocation", typeof(DbGeography));

            // Entity Framework fills the Value of output parameters only after the returned
            // results have been read to the end, so callers must enumerate the ObjectResult before
            // reading baseFare, amountToPay or the other pass-through parameters.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<string>("trip_details_calculate_price", districtIDParameter, uSerIDParameter, promocodeParameter, pickupLocationParameter, dropLocationParameter, baseFare, tripDistance, tripDistanceCost, tripDuration, tripWaitingTime, tripWaitingCost, tripPrice, discountAmount, tripPriceAfterDiscount, userDebits, amountToPay, minCharge, extraCharge, currency);
        }
    }
}
