/*
 * Refreshes a vehicle's idle state on a dashboard by running the RefreshIdleVehicleOnDashboard
 * function import. It passes an IMEI number, a company id, a date, a time of day and an app
 * status, and returns the store's rows-affected count.
 */
namespace TaxiServiceNS
{
    using System;
    using System.Data.Entity;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Infrastructure;

    public partial class VelriRexEntities : DbContext
    {
        public virtual int RefreshIdleVehicleOnDashboard(string iMEIno, Nullable<int> companyID, Nullable<System.DateTime> date, Nullable<System.TimeSpan> time, Nullable<int> appStatus)
        {
            var iMEInoParameter = iMEIno != null ?
                new ObjectParameter("IMEIno", iMEIno) :
                new ObjectParameter("IMEIno", typeof(string));
    
            var companyIDParameter = companyID.HasValue ?
                new ObjectParameter("CompanyID", companyID) :
                new ObjectParameter("CompanyID", typeof(int));
    
            var dateParameter = date.HasValue ?
                new ObjectParameter("Date", date) :
                new ObjectParameter("Date", typeof(System.DateTime));
    
            // The time is a TimeSpan held apart from the date, so a moment such as 14:30 on a
            // given day is sent as a DateTime for the day plus a TimeSpan of 14:30.
            var timeParameter = time.HasValue ?
                new ObjectParameter("Time", time) :
                new ObjectParameter("Time", typeof(System.TimeSpan));
    
            var appStatusParameter = appStatus.HasValue ?
                new ObjectParameter("AppStatus", appStatus) :
                new ObjectParameter("AppStatus", typeof(int));
    
            // No rows come back from this call, only the count the store reports, so the caller
            // cannot read the refreshed state from it.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("RefreshIdleVehicleOnDashboard", iMEInoParameter, companyIDParameter, dateParameter, timeParameter, appStatusParameter);
        }
    }
}
