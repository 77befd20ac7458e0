/*
 * Carries two strings per row, CustomerNo and BookedFrom, and either of them may be null.
 */
namespace TaxiServiceNS
{
    public partial class pAGetCustomerMobileFromBooking_Result
    {
        public string CustomerNo { get; set; }
        public string BookedFrom { get; set; }
    }
}
