/*
 * Estimates a fare through the trip_details_estimate_price function import from a user, a token, a
 * car type, start and end coordinates, a promo code, a trip date, a distance, a waiting time and a
 * night flag. Twelve inputs are wrapped as parameters. Three caller-built ObjectParameters (price,
 * currency, roundDigits) go through unchanged, so the caller reads their Value once the returned
 * string rows have been fully enumerated.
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
        public virtual ObjectResult<string> trip_details_estimate_price(Nullable<long> userID, string tokenID, string carType, string latFrom, string lngFrom, string latTo, string lngTo, string promoCode, Nullable<System.DateTime> tripDate, Nullable<double> distance, Nullable<double> waitingTime, Nullable<int> isNight, ObjectParameter price, ObjectParameter currency, ObjectParameter roundDigits)
        {
            var userIDParameter = userID.HasValue ?
                new ObjectParameter("userID", userID) :
                new ObjectParameter("userID", typeof(long));

            var tokenIDParameter = tokenID != null ?
                new ObjectParameter("TokenID", tokenID) :
                new ObjectParameter("TokenID", typeof(string));

            var carTypeParameter = carType != null ?
                new ObjectParameter("CarType", carType) :
                new ObjectParameter("CarType", typeof(string));

            // All four coordinates are passed as strings, not numbers, so the caller controls
            // their formatting; a value such as "24.7136" reaches the import exactly as written,
            // and any parsing happens on the store side.
            var latFromParameter = latFrom != null ?
                new ObjectParameter("latFrom", latFrom) :
                new ObjectParameter("latFrom", typeof(string));

            var lngFromParameter = lngFrom != null ?
                new ObjectParameter("lngFrom", lngFrom) :
                new ObjectParameter("lngFrom", typeof(string));

            var latToParameter = latTo != null ?
                new ObjectParameter("latTo", latTo) :
                new ObjectParameter("latTo", typeof(string));

            var lngToParameter = lngTo != null ?
                new ObjectParameter("lngTo", lngTo) :
                new ObjectParameter("lngTo", typeof(string));

            var promoCodeParameter = promoCode != null ?
                new ObjectParameter("PromoCode", promoCode) :
                new ObjectParameter("PromoCode", typeof(string));

            // A null trip date is sent as a DateTime-typed null, so the import decides what date
            // to use when none is given.
            var tripDateParameter = tripDate.HasValue ?
                new ObjectParameter("TripDate", tripDate) :
                new ObjectParameter("TripDate", typeof(System.DateTime));

            var distanceParameter = distance.HasValue ?
                new ObjectParameter("Distance", distance) :
                new ObjectParameter("Distance", typeof(double));

            var waitingTimeParameter = waitingTime.HasValue ?
                new ObjectParameter("WaitingTime", waitingTime) :
                new ObjectParameter("WaitingTime", typeof(double));

            // The night flag is an int here, while TripPriceEstimate takes a bool, so a caller
            // switching between the two estimators must convert it, for example true to 1.
            var isNightParameter = isNight.HasValue ?
                new ObjectParameter("IsNight", isNight) :
                new ObjectParameter("IsNight", typeof(int));

            // The last three arguments are the caller's own ObjectParameter instances, so their
            // names must match the import exactly and they must not be reused across calls that
            // run at the same time.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<string>("trip_details_estimate_price", userIDParameter, tokenIDParameter, carTypeParameter, latFromParameter, lngFromParameter, latToParameter, lngToParameter, promoCodeParameter, tripDateParameter, distanceParameter, waitingTimeParameter, isNightParameter, price, currency, roundDigits);
        }
    }
}
