/*
 * Exposes four database functions of the context as methods. Two of them return ExecuteFunction's
 * int and fill a caller-supplied output parameter, and the other two return typed result rows.
 * Each method turns every argument into a named ObjectParameter, sending a typed null when the
 * argument is null. It then passes the parameters in a fixed order to
 * ObjectContext.ExecuteFunction, which it reaches through IObjectContextAdapter.
 */
using System;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Core.Metadata.Edm;

namespace TaxiServiceNS
{
    public partial class VelriRexEntities : DbContext
    {

        /// <summary>
        /// The outcome comes back through the caller's result parameter, and its Value is read
        /// after the call returns.
        /// </summary>
        public virtual int reg_verify(string mobile, string otp, string appcode, ObjectParameter result)
        {

            // A null argument becomes a parameter that has the type string and no value, so the
            // function still receives a typed null. For example, mobile = "a" with otp = null
            // sends "a" and null.
            var mobileParameter = mobile != null ?

                new ObjectParameter("mobile", mobile) :

                new ObjectParameter("mobile", typeof(string));


            var otpParameter = otp != null ?

                new ObjectParameter("otp", otp) :

                new ObjectParameter("otp", typeof(string));


            var appcodeParameter = appcode != null ?

                new ObjectParameter("appcode", appcode) :

                new ObjectParameter("appcode", typeof(string));


            // The function name and the parameter names must match the function import in the
            // model.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("reg_verify", mobileParameter, otpParameter, appcodeParameter, result);

        }



        public virtual int UpdateDriverProfilePic(Nullable<int> driverId, string pic, ObjectParameter result)

        {

            // A missing driverId is sent as a typed int null rather than being left out.
            var driverIdParameter = driverId.HasValue ?

                new ObjectParameter("DriverId", driverId) :

                new ObjectParameter("DriverId", typeof(int));


            var picParameter = pic != null ?

                new ObjectParameter("Pic", pic) :

                new ObjectParameter("Pic", typeof(string));


            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("UpdateDriverProfilePic", driverIdParameter, picParameter, result);

        }



        public virtual ObjectResult<driver_request_otp_Result> driver_request_otp(string mobile, string otp)

        {

            var mobileParameter = mobile != null ?

                new ObjectParameter("mobile", mobile) :

                new ObjectParameter("mobile", typeof(string));


            var otpParameter = otp != null ?

                new ObjectParameter("otp", otp) :

                new ObjectParameter("otp", typeof(string));


            // The returned ObjectResult can be enumerated only once, so copy it to a list if the
            // rows are needed again.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<driver_request_otp_Result>("driver_request_otp", mobileParameter, otpParameter);

        }



        public virtual ObjectResult<driver_validate_otp_Result> driver_validate_otp(string mobile, string otp)

        {

            var mobileParameter = mobile != null ?

                new ObjectParameter("mobile", mobile) :

                new ObjectParameter("mobile", typeof(string));


            var otpParameter = otp != null ?

                new ObjectParameter("otp", otp) :

                new ObjectParameter("otp", typeof(string));


            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<driver_validate_otp_Result>("driver_validate_otp", mobileParameter, otpParameter);

        }

    }

}
