/*
 * Records trip figures for a booking after it has been cancelled by running the
 * UpdateBookingDetailsAfterCancel function import. It sends the booking id, the distance and time
 * covered before the trip started, two estimated distances and a transaction date. No rows come
 * back; the store's reported row count is returned as an int. Every argument is optional at the C#
 * level, and a null reaches the store as a typed null.
 */
namespace TaxiServiceNS
{
    using System;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;

    public partial class VelriRexEntities : DbContext
    {
        public virtual int UpdateBookingDetailsAfterCancel(Nullable<int> bookingId, Nullable<double> distanceBeforeTripStart, string timeBeforeTripStart, Nullable<double> estimatedDistanceBeforeTripStart, Nullable<System.DateTime> transactionDate, Nullable<double> estimatedDistanceBeforePickup)
        {
            // The booking id is an int here, while other trip methods take long ids, so a caller
            // holding a long must narrow it before calling.
            var bookingIdParameter = bookingId.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("BookingId", bookingId) :
                new System.Data.Entity.Core.Objects.ObjectParameter("BookingId", typeof(int));

            var distanceBeforeTripStartParameter = distanceBeforeTripStart.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("distanceBeforeTripStart", distanceBeforeTripStart) :
                new System.Data.Entity.Core.Objects.ObjectParameter("distanceBeforeTripStart", typeof(double));

            // The time before trip start travels as a string, so its format, for example
            // "00:12:30", is whatever the caller supplies, and the store interprets it.
            var timeBeforeTripStartParameter = timeBeforeTripStart != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("timeBeforeTripStart", timeBeforeTripStart) :
                new System.Data.Entity.Core.Objects.ObjectParameter("timeBeforeTripStart", typeof(string));

            var estimatedDistanceBeforeTripStartParameter = estimatedDistanceBeforeTripStart.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("estimatedDistanceBeforeTripStart", estimatedDistanceBeforeTripStart) :
                new System.Data.Entity.Core.Objects.ObjectParameter("estimatedDistanceBeforeTripStart", typeof(double));

            // A null transaction date is sent as a DateTime-typed null, so the import, not this
            // method, decides whether to fall back to a current time.
            var transactionDateParameter = transactionDate.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("transactionDate", transactionDate) :
                new System.Data.Entity.Core.Objects.ObjectParameter("transactionDate", typeof(System.DateTime));
            var estimatedDistanceBeforePickupParameter = estimatedDistanceBeforePickup.HasValue ?
               new System.Data.Entity.Core.Objects.ObjectParameter("estimatedDistanceBeforePickup", estimatedDistanceBeforePickup) :
               new System.Data.Entity.Core.Objects.ObjectParameter("estimatedDistanceBeforePickup", typeof(double));

            // The non-generic ExecuteFunction overload runs the import as a command and returns
            // the rows-affected count that the store reports, not any data.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("UpdateBookingDetailsAfterCancel", bookingIdParameter, distanceBeforeTripStartParameter, timeBeforeTripStartParameter, estimatedDistanceBeforeTripStartParameter, transactionDateParameter, estimatedDistanceBeforePickupParameter);
        }
    }
}
