/*
 * Groups booking and location details into a property bag with no behavior; every member that is
 * not a string is a Nullable value type, so even BookingID may be null.
 */
namespace TaxiServiceNS
{
    using System;
    
    public class X_TEST_GetDriverAvailableBooking_Result
    {
        public Nullable<long> BookingID { get; set; }
        public string CustomerName { get; set; }
        public string CustomerNo { get; set; }
        public string FromPlace { get; set; }
        public string ToPlace { get; set; }
        /// <summary>
        /// These four coordinates are Nullable&lt;double&gt;, so a missing position shows up as
        /// null rather than as 0.0.
        /// </summary>
        public Nullable<double> CustomerLat { get; set; }
        public Nullable<double> CustomerLong { get; set; }
        public Nullable<double> CustomerLatTo { get; set; }
        public Nullable<double> CustomerLongTo { get; set; }
        public string BookedBy { get; set; }
        public string NoteToDriverInTitle { get; set; }
        public string OrderDetails { get; set; }
        public Nullable<long> CustomerOID { get; set; }
        public Nullable<int> EnterpriseCustomerId { get; set; }
        public Nullable<double> DistrictOID { get; set; }
        public Nullable<int> PromoCode_Id { get; set; }
        /// <summary>
        /// An unset bool? stays null, which is distinct from false.
        /// </summary>
        public Nullable<bool> IsGuestPayment { get; set; }
        public Nullable<bool> ShowWaitingSMSButton { get; set; }
    }
}
