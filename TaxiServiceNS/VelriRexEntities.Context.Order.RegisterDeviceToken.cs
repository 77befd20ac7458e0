/*
 * Registers a push token for a user by running the RegisterDeviceToken function import through the
 * ObjectContext beneath this Entity Framework DbContext, and returns the nullable long values it
 * yields.
 */
namespace TaxiServiceNS
{
    using System;
    using System.Data.Entity;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Infrastructure;

    public partial class VelriRexEntities : DbContext
    {
        public virtual ObjectResult<Nullable<long>> RegisterDeviceToken(Nullable<long> userId, string pushToken, string tokenID)
        {
            // A null argument becomes a parameter that has only a type and no value, so the import
            // still receives all three parameters and the store gets a typed null.
            var userIdParameter = userId.HasValue ?
              new ObjectParameter("userId", userId) :
              new ObjectParameter("userId", typeof(long));

            var pushTokenParameter = pushToken != null ?
                new ObjectParameter("pushToken", pushToken) :
                new ObjectParameter("pushToken", typeof(string));

            var tokenIDParameter = tokenID != null ?
                new ObjectParameter("TokenID", tokenID) :
                new ObjectParameter("TokenID", typeof(string));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<long>>("RegisterDeviceToken", userIdParameter, pushTokenParameter, tokenIDParameter);
        }
    }
}
