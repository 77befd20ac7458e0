/*
 * Result row shape for a customer login check, holding a RESULT string beside the customer's
 * profile, wallet balance, ranking, and enterprise and call-center links. OID and Wallet_Balance
 * are the only non-nullable value types, so any other field may come back null.
 */
namespace TaxiServiceNS
{
    using System;
    using System.Data.Entity.Core.Objects;
    
    public partial class CustomersLoginValidation_Result
    {
        /// <summary>
        /// Plain status string whose allowed values this class does not constrain.
        /// </summary>
        public string RESULT { get; set; }
        public long OID { get; set; }
        public string CustomerName { get; set; }
        public string MobileNo { get; set; }
        public string EmailId { get; set; }
        public Nullable<int> OrganzId { get; set; }
        public string TokenID { get; set; }
        public double Wallet_Balance { get; set; }
        public string Gender { get; set; }
        public Nullable<System.DateTime> DateOfBirth { get; set; }
        public string DefaultLanguge { get; set; }
        public Nullable<long> CustomerRank { get; set; }
        public Nullable<int> CustomerLevel { get; set; }
        public string CustomerClassification { get; set; }
        public Nullable<int> EnterpriseCustomerId { get; set; }
        public string EnterpriseName { get; set; }
        public Nullable<int> CallCenter_Id { get; set; }
        public string CallCenterName { get; set; }
    }
}
