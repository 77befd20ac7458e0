/*
 * Computes the figures for an existing trip through the trip_details_compute function import. It
 * wraps five inputs (trip, user and customer ids, a promo code and a token) and appends fourteen
 * caller-built ObjectParameters unchanged. The string rows come back as the return value, and the
 * caller reads the remaining results from the Value of its own parameter objects.
 */
namespace TaxiServiceNS
{
    using System;
    using System.Data.Entity;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Infrastructure;

    public partial class VelriRexEntities : DbContext
    {
        public virtual ObjectResult<string> trip_details_compute(Nullable<long> tripid, Nullable<long> userID, Nullable<long> customerID, string promoCode, string token, ObjectParameter tripDuration, ObjectParameter baseFare, ObjectParameter tripDistance, ObjectParameter tripDistanceCost, ObjectParameter tripWaitingTime, ObjectParameter tripWaitingCost, ObjectParameter extraCharge, ObjectParameter tripPrice, ObjectParameter discountAmount, ObjectParameter tripPriceAfterDiscount, ObjectParameter minCharge, ObjectParameter userDebits, ObjectParameter amountToPay, ObjectParameter currency)
        {
            // Each id is typed long when it is null, so a missing trip, user or customer id still
            // reaches the import as a bigint-compatible null instead of failing the parameter
            // match.
            var tripidParameter = tripid.HasValue ?
                new ObjectParameter("tripid", tripid) :
                new ObjectParameter("tripid", typeof(long));

            var userIDParameter = userID.HasValue ?
                new ObjectParameter("UserID", userID) :
                new ObjectParameter("UserID", typeof(long));

            var customerIDParameter = customerID.HasValue ?
                new ObjectParameter("CustomerID", customerID) :
                new ObjectParameter("CustomerID", typeof(long));

            var promoCodeParameter = promoCode != null ?
                new ObjectParameter("PromoCode", promoCode) :
                new ObjectParameter("PromoCode", typeof(string));

            var tokenParameter = token != null ?
                new ObjectParameter("Token", token) :
                new ObjectParameter("Token", typeof(string));

            // The pass-through parameters follow the inputs in a different order from
            // trip_details_calculate_price (tripDuration first here), so code that builds them for
            // both methods cannot reuse one positional list.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<string>("trip_details_compute", tripidParameter, userIDParameter, customerIDParameter, promoCodeParameter, tokenParameter, tripDuration, baseFare, tripDistance, tripDistanceCost, tripWaitingTime, tripWaitingCost, extraCharge, tripPrice, discountAmount, tripPriceAfterDiscount, minCharge, userDebits, amountToPay, currency);
        }
    }
}
