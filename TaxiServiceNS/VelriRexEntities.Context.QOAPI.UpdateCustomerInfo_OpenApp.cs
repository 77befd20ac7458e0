/*
 * Refreshes a customer's device and app details when the app is opened, by running the
 * UpdateCustomerInfo_OpenApp function import. It sends the user and token, platform, device model,
 * OS version, application version, modification time, default language and an app code. It returns
 * the import's rows as UpdateCustomerInfo_OpenApp_Result objects.
 */
namespace TaxiServiceNS
{
    using System;
    using System.Data.Entity;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Infrastructure;

    public partial class VelriRexEntities : DbContext
    {
        public virtual ObjectResult<UpdateCustomerInfo_OpenApp_Result> UpdateCustomerInfo_OpenApp(Nullable<long> userOID, string tokenID, string platform, string deviceModel, string osVersion, string applicationVersion, Nullable<System.DateTime> modifiedAt, string defaultLanguge, string appCode)
        {
            var userOIDParameter = userOID.HasValue ?
                new ObjectParameter("userOID", userOID) :
                new ObjectParameter("userOID", typeof(long));

            // This method names the token parameter "TokenID", while UpdateCustomerInfo uses
            // "tokenID", so each name follows its own import and cannot be copied from one method
            // to the other.
            var tokenIDParameter = tokenID != null ?
                new ObjectParameter("TokenID", tokenID) :
                new ObjectParameter("TokenID", typeof(string));

            var platformParameter = platform != null ?
                new ObjectParameter("platform", platform) :
                new ObjectParameter("platform", typeof(string));

            var deviceModelParameter = deviceModel != null ?
                new ObjectParameter("deviceModel", deviceModel) :
                new ObjectParameter("deviceModel", typeof(string));

            var osVersionParameter = osVersion != null ?
                new ObjectParameter("osVersion", osVersion) :
                new ObjectParameter("osVersion", typeof(string));

            var applicationVersionParameter = applicationVersion != null ?
                new ObjectParameter("applicationVersion", applicationVersion) :
                new ObjectParameter("applicationVersion", typeof(string));

            var modifiedAtParameter = modifiedAt.HasValue ?
                new ObjectParameter("modifiedAt", modifiedAt) :
                new ObjectParameter("modifiedAt", typeof(System.DateTime));

            // "DefaultLanguge" is capitalised here but not in UpdateCustomerInfo, so each import's
            // declared spelling must be kept exactly.
            var defaultLangugeParameter = defaultLanguge != null ?
                new ObjectParameter("DefaultLanguge", defaultLanguge) :
                new ObjectParameter("DefaultLanguge", typeof(string));

            var appCodeParameter = appCode != null ?
                new ObjectParameter("AppCode", appCode) :
                new ObjectParameter("AppCode", typeof(string));

            // The results are typed as UpdateCustomerInfo_OpenApp_Result, so if the import's
            // columns change, that class must change with them before the rows can be read.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<UpdateCustomerInfo_OpenApp_Result>("UpdateCustomerInfo_OpenApp", userOIDParameter, tokenIDParameter, platformParameter, deviceModelParameter, osVersionParameter, applicationVersionParameter, modifiedAtParameter, defaultLangugeParameter, appCodeParameter);
        }
    }
}
