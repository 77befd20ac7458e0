/*
 * Carries one nullable int named Column1, so a row may hold null instead of a number.
 */
using System;

namespace TaxiServiceNS
{
    public partial class pAVerifyRegisterCode_Result
    {
        public Nullable<int> Column1 { get; set; }
    }
}
