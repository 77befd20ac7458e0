/*
 * Holds the same single nullable CompanyId as PAGetCompanyByRegion_Result, but as a type of its
 * own.
 */
using System;

namespace TaxiServiceNS
{
    public partial class pAGetCompanyRegion_Result
    {
        public Nullable<int> CompanyId { get; set; }
    }
}
