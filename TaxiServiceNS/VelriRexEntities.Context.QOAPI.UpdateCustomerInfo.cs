/*
 * Updates a customer's profile through the UpdateCustomerInfo function import. It passes the user
 * and token, then the email, date of birth, gender, default language, name, modification time and
 * source, and returns the nullable long values the import yields. Any field left null is sent as a
 * typed null, so whether that clears or keeps the stored value is decided by the import.
 */
namespace TaxiServiceNS
{
    using System;
    using System.Data.Entity;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Infrastructure;

    public partial class VelriRexEntities : DbContext
    {
        public virtual ObjectResult<Nullable<long>> UpdateCustomerInfo(Nullable<long> userOID, string tokenID, string emailId, Nullable<System.DateTime> dateOfBirth, string gender, string defaultLanguge, string customerName, Nullable<System.DateTime> modifiedAt, string modifiedFrom)
        {
            var userOIDParameter = userOID.HasValue ?
                new ObjectParameter("userOID", userOID) :
                new ObjectParameter("userOID", typeof(long));

            var tokenIDParameter = tokenID != null ?
                new ObjectParameter("tokenID", tokenID) :
                new ObjectParameter("tokenID", typeof(string));

            // Email, gender and name are all plain strings, with no checks in C#, so an empty
            // string and null reach the store as different values.
            var emailIdParameter = emailId != null ?
                new ObjectParameter("emailId", emailId) :
                new ObjectParameter("emailId", typeof(string));

            var dateOfBirthParameter = dateOfBirth.HasValue ?
                new ObjectParameter("dateOfBirth", dateOfBirth) :
                new ObjectParameter("dateOfBirth", typeof(System.DateTime));

            var genderParameter = gender != null ?
                new ObjectParameter("gender", gender) :
                new ObjectParameter("gender", typeof(string));

            var defaultLangugeParameter = defaultLanguge != null ?
                new ObjectParameter("defaultLanguge", defaultLanguge) :
                new ObjectParameter("defaultLanguge", typeof(string));

            var customerNameParameter = customerName != null ?
                new ObjectParameter("customerName", customerName) :
                new ObjectParameter("customerName", typeof(string));

            // modifiedAt and modifiedFrom are taken from the caller rather than generated here, so
            // the audit time and source are only as accurate as the caller makes them.
            var modifiedAtParameter = modifiedAt.HasValue ?
                new ObjectParameter("modifiedAt", modifiedAt) :
                new ObjectParameter("modifiedAt", typeof(System.DateTime));

            var modifiedFromParameter = modifiedFrom != null ?
                new ObjectParameter("modifiedFrom", modifiedFrom) :
                new ObjectParameter("modifiedFrom", typeof(string));

            // The parameter name defaultLanguge must match the import's declared name exactly as
            // spelled, or the call will not bind that value.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<long>>("UpdateCustomerInfo", userOIDParameter, tokenIDParameter, emailIdParameter, dateOfBirthParameter, genderParameter, defaultLangugeParameter, customerNameParameter, modifiedAtParameter, modifiedFromParameter);
        }
    }
}
