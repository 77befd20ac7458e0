/*
 * Carries one customer row with account, device, trip, ranking and balance fields as flat settable
 * properties. Most names match Fresh_CustomerLogin, but here Bonus_Balance is nullable, and
 * MainBalanc and TotalBalance are added.
 */
namespace TaxiServiceNS
{
    using System;

    public partial class GetBallaceForAllCustomers_Result
    {
        public long OID { get; set; }
        public string CustomerName { get; set; }
        public string MobileNo { get; set; }
        public string Status { get; set; }
        public Nullable<byte> IsBlocked { get; set; }
        public Nullable<System.DateTime> CreatedAt { get; set; }
        public string Device_Platform { get; set; }
        public string Device_Model { get; set; }
        public string OS_Version { get; set; }
        public string Application_Version { get; set; }
        public Nullable<bool> Is_Dealer { get; set; }
        public Nullable<int> TotalNumberOfTrips { get; set; }
        public Nullable<double> TotalTripsKM { get; set; }
        public Nullable<long> Referenced_By_User { get; set; }
        public string Gender { get; set; }
        public Nullable<System.DateTime> DateOfBirth { get; set; }
        public string DefaultLanguge { get; set; }
        public Nullable<long> CustomerRank { get; set; }
        public Nullable<int> CustomerLevel { get; set; }
        public string CustomerClassification { get; set; }
        public Nullable<double> MainBalanc { get; set; }
        /// <summary>
        /// MainBalanc, Bonus_Balance and TotalBalance are separate nullable values. Nothing here
        /// computes TotalBalance from the other two, and adding them with + yields null if either
        /// is null.
        /// </summary>
        public Nullable<double> Bonus_Balance { get; set; }
        public Nullable<System.DateTime> Bonus_Balance_ExpireDate { get; set; }
        public Nullable<double> TotalBalance { get; set; }
    }
}
