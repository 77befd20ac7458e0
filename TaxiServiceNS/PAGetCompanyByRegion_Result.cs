/*
 * Carries a single nullable CompanyId per row, so null is a possible value and must be checked.
 */
using System;

namespace TaxiServiceNS
{
    public partial class PAGetCompanyByRegion_Result
    {
        public Nullable<int> CompanyId { get; set; }
    }
}
