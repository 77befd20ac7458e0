/*
 * Describes one enterprise customer under a required CompanyId, with contact text, an activation
 * code, an address and optional coordinates.
 */
namespace TaxiServiceNS
{
    using System;

    public partial class EnterpriseCustomers
    {
        /// <summary>
        /// EnterpriseCustomerId is a plain int here but nullable in some booking row classes, so a
        /// match between them must handle null on that side.
        /// </summary>
        public int EnterpriseCustomerId { get; set; }
        public int CompanyId { get; set; }
        public string EnterpriseName { get; set; }
        public string EnterpriseEmail { get; set; }
        public string EnterpriseTelephone { get; set; }
        public string ContactPerson { get; set; }
        public string Status { get; set; }
        public string ActivationCode { get; set; }
        public Nullable<double> latitude { get; set; }
        public Nullable<double> longitude { get; set; }
        public string address { get; set; }
        public string ServiceType { get; set; }
    }
}
