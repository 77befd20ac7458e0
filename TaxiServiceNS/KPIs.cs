/*
 * Reads reporting figures (downloads, bookings, churn, loyal and returned customers) for one
 * district and a date range by calling a database function import on a fresh VelriRexEntities
 * context in each method. Every result set is turned into an array, so the query runs before the
 * method returns. The churn and returned-customer methods also pass ObjectParameter outputs and
 * copy them into out arguments after the array is built.
 */
using System.Linq;
using System;
namespace TaxiServiceNS
{
    public class KPIs
    {
        /// <summary>
        /// Daily download rows for the district between fromDate and toDate. The filtering and
        /// grouping happen inside KPIs_DailyDownloads.
        /// </summary>
        public Array GetDailyDownloads(int districtId, DateTime fromDate, DateTime toDate)
        {
            VelriRexEntities taxiEntities = new VelriRexEntities();
            return taxiEntities.KPIs_DailyDownloads(districtId, fromDate, toDate).ToArray();
        }
        public Array GetMonthlyDownloads(int districtId, DateTime fromDate, DateTime toDate)
        {
            VelriRexEntities taxiEntities = new VelriRexEntities();
            return taxiEntities.KPIs_MonthlyDownloads(districtId, fromDate, toDate).ToArray();
        }
        /// <summary>
        /// hasBooking is passed unchanged to the procedure as an int flag.
        /// </summary>
        public Array GetDownloadsDetails(int districtId, DateTime fromDate, DateTime toDate,int hasBooking)
        {
            VelriRexEntities taxiEntities = new VelriRexEntities();
            return taxiEntities.KPIs_DownloadsDetails(districtId, fromDate, toDate, hasBooking).ToArray();
        }
        public Array GetDailyBookings(int districtId, DateTime fromDate, DateTime toDate)
        {
            VelriRexEntities taxiEntities = new VelriRexEntities();
            return taxiEntities.KPIs_DailyBookings(districtId, fromDate, toDate).ToArray();
        }
        public Array GetMonthlyBookings(int districtId, DateTime fromDate, DateTime toDate)
        {
            VelriRexEntities taxiEntities = new VelriRexEntities();
            // Sets a 300-second command timeout for this query only. The other methods keep the
            // context's default timeout.
            taxiEntities.Database.CommandTimeout = 300;
            return taxiEntities.KPIs_MonthlyBookings(districtId, fromDate, toDate).ToArray();
        }
        /// <summary>
        /// Fills allCustomerCount, remainingCustomersCount and churnRate from procedure outputs,
        /// and returns the procedure's rows.
        /// </summary>
        public Array GetChurnRate(int districtId, DateTime fromDate, DateTime toDate, string churnPeriod, out int allCustomerCount, out int remainingCustomersCount, out float churnRate)
        {
            VelriRexEntities taxiEntities = new VelriRexEntities();
            var allCustomersCountPar = new System.Data.Entity.Core.Objects.ObjectParameter("AllCustomersCount", typeof(int));
            var remainingCustomersCountPar = new System.Data.Entity.Core.Objects.ObjectParameter("RemainingCustomersCount", typeof(int));
            var churnRatePar = new System.Data.Entity.Core.Objects.ObjectParameter("ChurnRate", typeof(float));

            // ToArray must come before the outputs are read, because Entity Framework fills output
            // parameters only after the result reader has been consumed.
            var result = taxiEntities.KPIs_ChurnRate(districtId, fromDate, toDate, churnPeriod,allCustomersCountPar,remainingCustomersCountPar,churnRatePar).ToArray();

            // Each output goes through ToString and then Parse. A null output (DBNull) becomes an
            // empty string, and the parse throws a FormatException.
            allCustomerCount = int.Parse(allCustomersCountPar.Value.ToString());
            remainingCustomersCount = int.Parse(remainingCustomersCountPar.Value.ToString());
            churnRate = float.Parse(churnRatePar.Value.ToString());

            return result;
        }

        /// <summary>
        /// bookingCount is passed to the procedure as a threshold argument alongside the district
        /// and dates.
        /// </summary>
        public Array GetLoyalCustomers(int districtId, DateTime fromDate, DateTime toDate, int bookingCount)
        {
            VelriRexEntities taxiEntities = new VelriRexEntities();
            return taxiEntities.KPIs_LoyalCustomers(districtId, fromDate, toDate,bookingCount).ToArray();
        }


        /// <summary>
        /// fromDate and retrenedUntil are nullable and are passed through as they are, so a null
        /// reaches the procedure as a database null. It returns the same three outputs as
        /// GetChurnRate plus returnedCustomerCount.
        /// </summary>
        public Array GetReturnedCustomers(int districtId, DateTime? fromDate, DateTime toDate, DateTime noBookingStartDate, DateTime? retrenedUntil, out int allCustomerCount, out int remainingCustomersCount, out float churnRate,out int returnedCustomerCount)
        {
            VelriRexEntities taxiEntities = new VelriRexEntities();
            var allCustomersCountPar = new System.Data.Entity.Core.Objects.ObjectParameter("AllCustomersCount", typeof(int));
            var remainingCustomersCountPar = new System.Data.Entity.Core.Objects.ObjectParameter("RemainingCustomersCount", typeof(int));
            var churnRatePar = new System.Data.Entity.Core.Objects.ObjectParameter("ChurnRate", typeof(float));
            var returnedCustomersCountPar = new System.Data.Entity.Core.Objects.ObjectParameter("ReturnedCustomersCount", typeof(int));

            // As in GetChurnRate, the rows are materialised first so that the four output
            // parameters hold values when they are read below.
            var result = taxiEntities.KPIs_ReturnedCustomers(districtId, fromDate, toDate, noBookingStartDate, retrenedUntil, allCustomersCountPar, remainingCustomersCountPar, churnRatePar, returnedCustomersCountPar).ToArray();

            allCustomerCount = int.Parse(allCustomersCountPar.Value.ToString());
            remainingCustomersCount = int.Parse(remainingCustomersCountPar.Value.ToString());
            churnRate = float.Parse(churnRatePar.Value.ToString());
            returnedCustomerCount = int.Parse(returnedCustomersCountPar.Value.ToString());

            return result;
        }
    }
}
