/*
 * Names one book type for a company. CompanyId is required, while BookTypeId may be null.
 */
namespace TaxiServiceNS
{
    using System;

    public partial class Fresh_BookType
    {
        public int OID { get; set; }
        public string BookType { get; set; }
        public string Status { get; set; }
        public int CompanyId { get; set; }
        public Nullable<int> BookTypeId { get; set; }

        /// <summary>
        /// CallTaxiCompany is virtual, so a derived type can override it.
        /// </summary>
        public virtual CallTaxiCompany CallTaxiCompany { get; set; }
    }
}
