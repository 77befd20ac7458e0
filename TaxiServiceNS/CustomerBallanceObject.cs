/*
 * Carries one customer's account, balance, device and trip summary as a data contract, so a
 * serializer such as DataContractSerializer can write and read it. Every property is marked
 * DataMember and has no logic, so the object holds exactly the values it was given.
 */
using System;
using System.Runtime.Serialization;
using System.Data.OleDb;

namespace TaxiServiceNS
{
    /// <summary>
    /// No DataMember here sets Name or Order, so each property's own name is its serialized name,
    /// and renaming a property changes the serialized form.
    /// </summary>
    [DataContract]
    public class CustomerBallanceObject
    {
        [DataMember]
        public long OID { get; set; }
        [DataMember]
        public string CustomerName { get; set; }
        [DataMember]
        public string MobileNo { get; set; }
        [DataMember]
        public byte? IsBlocked { get; set; }
        [DataMember]
        public string Status { get; set; }
        /// <summary>
        /// The balances are nullable doubles, so an unset balance stays null rather than 0, and
        /// readers must tell a missing balance apart from a zero one.
        /// </summary>
        [DataMember]
        public double? Main_Balance { get; set; }
        [DataMember]
        public double? Total_Balance { get; set; }
        [DataMember]
        public DateTime? CreatedAt { get; set; }
        [DataMember]
        public string Application_Version { get; set; }
        [DataMember]
        public string Device_Model { get; set; }
        [DataMember]
        public string Device_Platform { get; set; }
        [DataMember]
        public string OS_Version { get; set; }
        [DataMember]
        public bool? Is_Dealer { get; set; }
        [DataMember]
        public int? TotalNumberOfTrips { get; set; }
        [DataMember]
        public double? TotalTripsKM { get; set; }
        [DataMember]
        public long? Referenced_By_User { get; set; }
        [DataMember]
        public string Gender { get; set; }        
        [DataMember]
        public DateTime? DateOfBirth { get; set; }
        [DataMember]
        public string DefaultLanguge { get; set; }
        [DataMember]
        public long? CustomerRank { get; set; }
        [DataMember]
        public int? CustomerLevel { get; set; }
        [DataMember]
        public string CustomerClassification { get; set; }
        [DataMember]
        public double? Bonus_Balance { get; set; }
        [DataMember]
        public DateTime? Bonus_Balance_ExpireDate { get; set; }    
    }
}
