/*
 * Produces a trip price estimate through the TripPriceEstimate function import and returns its
 * rows as TripPriceEstimate_Result objects. The method wraps eleven inputs: user and token, start
 * and end coordinates, a promo code, a trip date, a night flag, the customer language and an
 * optional fixed-destination tariff id. The caller's result ObjectParameter is appended last, and
 * its Value becomes readable only after the returned rows are fully read.
 */
namespace TaxiServiceNS
{
    using System;
    using System.Data.Entity;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Infrastructure;

    public partial class VelriRexEntities : DbContext
    {
        public virtual ObjectResult<TripPriceEstimate_Result> TripPriceEstimate(Nullable<long> userID, string tokenID, string lngFrom, string latFrom, string lngTo, string latTo, string promoCode, Nullable<System.DateTime> tripDate, Nullable<bool> isNight, string customerLanguage, Nullable<int> fixedDestinationTariffOID, ObjectParameter result)
        {
            var userIDParameter = userID.HasValue ?
                new ObjectParameter("userID", userID) :
                new ObjectParameter("userID", typeof(long));

            var tokenIDParameter = tokenID != null ?
                new ObjectParameter("TokenID", tokenID) :
                new ObjectParameter("TokenID", typeof(string));

            // Longitude is wrapped before latitude here, the reverse of
            // trip_details_estimate_price; each value is still bound to its own named parameter,
            // so only the C# argument order differs and callers must pass lngFrom first.
            var lngFromParameter = lngFrom != null ?
                new ObjectParameter("lngFrom", lngFrom) :
                new ObjectParameter("lngFrom", typeof(string));

            var latFromParameter = latFrom != null ?
                new ObjectParameter("latFrom", latFrom) :
                new ObjectParameter("latFrom", typeof(string));

            var lngToParameter = lngTo != null ?
                new ObjectParameter("lngTo", lngTo) :
                new ObjectParameter("lngTo", typeof(string));

            var latToParameter = latTo != null ?
                new ObjectParameter("latTo", latTo) :
                new ObjectParameter("latTo", typeof(string));

            var promoCodeParameter = promoCode != null ?
                new ObjectParameter("PromoCode", promoCode) :
                new ObjectParameter("PromoCode", typeof(string));

            var tripDateParameter = tripDate.HasValue ?
                new ObjectParameter("TripDate", tripDate) :
                new ObjectParameter("TripDate", typeof(System.DateTime));

            // Unlike trip_details_estimate_price, IsNight is typed bool, so a null flag is sent as
            // a bool-typed null rather than an int.
            var isNightParameter = isNight.HasValue ?
                new ObjectParameter("IsNight", isNight) :
                new ObjectParameter("IsNight", typeof(bool));

            var customerLanguageParameter = customerLanguage != null ?
                new ObjectParameter("CustomerLanguage", customerLanguage) :
                new ObjectParameter("CustomerLanguage", typeof(string));

            // When no fixed-destination tariff id is given, an int-typed null is sent, which
            // leaves the import to choose its own pricing path.
            var fixedDestinationTariffOIDParameter = fixedDestinationTariffOID.HasValue ?
                new ObjectParameter("fixedDestinationTariffOID", fixedDestinationTariffOID) :
                new ObjectParameter("fixedDestinationTariffOID", typeof(int));

            // The caller's result parameter is passed through untouched after the eleven inputs,
            // so it must already carry the name and type the import declares.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<TripPriceEstimate_Result>("TripPriceEstimate", userIDParameter, tokenIDParameter, lngFromParameter, latFromParameter, lngToParameter, latToParameter, promoCodeParameter, tripDateParameter, isNightParameter, customerLanguageParameter, fixedDestinationTariffOIDParameter, result);
        }
    }
}
