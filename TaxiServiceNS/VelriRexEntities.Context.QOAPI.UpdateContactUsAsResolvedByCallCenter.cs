/*
 * Marks a contact-us record as resolved by a call center through the
 * UpdateContactUsAsResolvedByCallCenter function import. It passes the record, user, token, call
 * center and action date, and returns the store's rows-affected count.
 */
namespace TaxiServiceNS
{
    using System;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;

    public partial class VelriRexEntities : DbContext
    {
        public virtual int UpdateContactUsAsResolvedByCallCenter(Nullable<long> recordOID, Nullable<long> userOID, string tokenID, Nullable<int> callCenterId, Nullable<System.DateTime> actionDate)
        {
            // Each null id becomes a typed null (long for the record and user, int for the call
            // center), so the import always receives all five parameters.
            var recordOIDParameter = recordOID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("recordOID", recordOID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("recordOID", typeof(long));
            var userOIDParameter = userOID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("userOID", userOID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("userOID", typeof(long));
            var tokenIDParameter = tokenID != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("TokenID", tokenID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("TokenID", typeof(string));
            var callCenterIdParameter = callCenterId.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("callCenterId", callCenterId) :
                new System.Data.Entity.Core.Objects.ObjectParameter("callCenterId", typeof(int));
            var actionDateParameter = actionDate.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("actionDate", actionDate) :
                new System.Data.Entity.Core.Objects.ObjectParameter("actionDate", typeof(System.DateTime));
            // Because only a row count comes back, a return of zero is the caller's only sign that
            // no record matched the given record and user.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("UpdateContactUsAsResolvedByCallCenter", recordOIDParameter, userOIDParameter, tokenIDParameter, callCenterIdParameter, actionDateParameter);
        }
    }
}
