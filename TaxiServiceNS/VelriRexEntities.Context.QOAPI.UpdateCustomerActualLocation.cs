/*
 * Stores a customer's current position by running the UpdateCustomerActualLocation function import
 * with the user, token, longitude, latitude and a timestamp. It returns the nullable long values
 * the import yields.
 */
namespace TaxiServiceNS
{
    using System;
    using System.Data.Entity;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Infrastructure;

    public partial class VelriRexEntities : DbContext
    {
        public virtual ObjectResult<Nullable<long>> UpdateCustomerActualLocation(Nullable<long> userOID, string tokenID, Nullable<double> customerLng, Nullable<double> customerLat, Nullable<System.DateTime> locationDateTime)
        {
            var userOIDParameter = userOID.HasValue ?
                new ObjectParameter("userOID", userOID) :
                new ObjectParameter("userOID", typeof(long));

            var tokenIDParameter = tokenID != null ?
                new ObjectParameter("tokenID", tokenID) :
                new ObjectParameter("tokenID", typeof(string));

            // Longitude and latitude are doubles here, unlike the string coordinates used by the
            // trip estimators, so values such as 46.6753 are sent without any text formatting.
            var customerLngParameter = customerLng.HasValue ?
                new ObjectParameter("customerLng", customerLng) :
                new ObjectParameter("customerLng", typeof(double));

            var customerLatParameter = customerLat.HasValue ?
                new ObjectParameter("customerLat", customerLat) :
                new ObjectParameter("customerLat", typeof(double));

            var locationDateTimeParameter = locationDateTime.HasValue ?
                new ObjectParameter("locationDateTime", locationDateTime) :
                new ObjectParameter("locationDateTime", typeof(System.DateTime));

            // The returned ObjectResult must be enumerated to read the long the import yields;
            // until then no value is read.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<long>>("UpdateCustomerActualLocation", userOIDParameter, tokenIDParameter, customerLngParameter, customerLatParameter, locationDateTimeParameter);
        }
    }
}
