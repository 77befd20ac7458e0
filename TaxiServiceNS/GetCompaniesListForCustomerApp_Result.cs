/*
 * Carries one company entry for the customer app: its OID, name and city.
 */
namespace TaxiServiceNS
{
    public partial class GetCompaniesListForCustomerApp_Result 
    {
        public int OID { get; set; }
        public string CompanyName { get; set; }
        public string City { get; set; }
    }
}
