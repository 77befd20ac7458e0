/*
 * Carries one booking row as flat settable properties covering places, the booker, driver, cab,
 * customer, book type, package, car type, company, fare figures, status, destination, start point
 * and enterprise.
 */
namespace TaxiServiceNS
{
    using System;

    public partial class GetAllBookings_Result
    {
        public string FromPlace { get; set; }
        public string ToPlace { get; set; }
        public string BookedBy { get; set; }
        public string DriverFirstName { get; set; }
        /// <summary>
        /// CabID and CompanyId are required ints, while Customer and EnterpriseCustomerId are
        /// nullable. An unset key therefore reads as 0 on the first pair and as null on the second.
        /// </summary>
        public int CabID { get; set; }
        public Nullable<System.DateTime> Book_DateTime { get; set; }
        public Nullable<long> Customer { get; set; }
        public string booktype { get; set; }
        public string package { get; set; }
        public string CustomerName { get; set; }
        public string MobileNo { get; set; }
        public string cartype { get; set; }
        public long BookingID { get; set; }
        public int CompanyId { get; set; }
        public Nullable<double> Amount { get; set; }
        public Nullable<bool> IsDebit { get; set; }
        public Nullable<double> Distance { get; set; }
        public string Duration { get; set; }
        public string WaitingTime { get; set; }
        public string BookingStatus { get; set; }
        public string TripDestination { get; set; }
        public Nullable<double> startLatitude { get; set; }
        public Nullable<double> startLongitude { get; set; }
        public Nullable<int> EnterpriseCustomerId { get; set; }
        public string EnterpriseName { get; set; }
    }
}
