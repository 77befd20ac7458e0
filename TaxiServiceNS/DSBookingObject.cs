/*
 * Carries one booking record as a data contract. Every public property is marked as a data member,
 * so each one is serialized, and because no Name or Order is set, each goes out under its own
 * property name in the serializer's default order. The class holds no logic: callers fill the
 * fields they need and leave the rest at their defaults. Nullable members can arrive as null,
 * while plain int members read 0 when a message leaves them out.
 */
using System;
using System.Runtime.Serialization;

namespace TaxiServiceNS
{
    [DataContract]
   public class DSBookingObject
    {
        [DataMember]
        public string PhoneNumber { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string DriverName { get; set; }

        [DataMember]
        public string Address { get; set; }

        [DataMember]
        public string Comments { get; set; }

        /// <summary>
        /// These four timestamps are nullable, so null means no time was given. The non-nullable
        /// DateTime members in the driver classes fall back to DateTime.MinValue instead.
        /// </summary>
        [DataMember]
        public DateTime? DateTime { get; set; }

        [DataMember]
        public DateTime? PickUpDateTime { get; set; }

        [DataMember]
        public DateTime? FromDate { get; set; }

        [DataMember]
        public DateTime? ToDate { get; set; }    

        [DataMember]
        public string FromLocation { get; set; }
        [DataMember]
        public string ToLocation { get; set; }    

        [DataMember]
        public string FareType { get; set; }

        /// <summary>
        /// MinimumCharge, MinimumKm and AdditionalKm are text, so the consumer must parse any
        /// number in them. The fare and distance values further down use double? instead.
        /// </summary>
        [DataMember]
        public string MinimumCharge { get; set; }

        [DataMember]
        public string MinimumKm { get; set; }

        [DataMember]
        public string AdditionalKm { get; set; }

        [DataMember]
        public double? Distance { get; set; }

        /// <summary>
        /// BookingId, OID and the other plain int members cannot mark a value as not set. A missing
        /// value reads as 0, so a 0 here cannot be told apart from an absent one.
        /// </summary>
        [DataMember]   
        public int BookingId { get; set; }

        [DataMember]
        public int OID { get; set; }
        /// <summary>
        /// cityOID is nullable, so a booking can be sent with no city at all, unlike the plain int
        /// ids beside it.
        /// </summary>
        [DataMember]
        public int? cityOID { get; set; }
        [DataMember]
        public int Chkd { get; set; }

        [DataMember]
        public string BookingStatus { get; set; }

        [DataMember]
        public int driverOID { get; set; }

        [DataMember]
        public string Status { get; set; }

        [DataMember]
        public string VehRegisterNo { get; set; }

        [DataMember]
        public string BookedFrom { get; set; }

        [DataMember]
        public string CarType { get; set; }

        [DataMember]
        public string BookType { get; set; }

        [DataMember]
        public double? DayStartFare { get; set; }

        [DataMember]
        public double? AddtDayFare { get; set; }

        [DataMember]
        public double? AddtNightFare { get; set; }

        [DataMember]
        public double? WaitingFare { get; set; }

        [DataMember]
        public double? AddtHours { get; set; }

        [DataMember]
        public double? DriverBatta { get; set; }

        [DataMember]
        public double? MinKM { get; set; }

        [DataMember]
        public int TelecallerOID { get; set; }


        /// <summary>
        /// The four coordinates are carried as strings rather than numbers, so nothing here checks
        /// their range or format, and a reader must parse them before use.
        /// </summary>
        [DataMember]
        public string CustomerLatFrom { get; set; }

        [DataMember]
        public string CustomerLongFrom { get; set; }

        [DataMember]
        public string CustomerLatTo { get; set; }

        [DataMember]
        public string CustomerLongTo { get; set; }

        /// <summary>
        /// NoOfVehicle is a plain int, so an omitted count arrives as 0 rather than 1.
        /// </summary>
        [DataMember]
        public int NoOfVehicle { get; set; }

        [DataMember]
        public int CompanyId { get; set; }
        [DataMember]
        public int ORGOID { get; set; }

        [DataMember]
        public int CartypeOID { get; set; }

        [DataMember]
        public int TariffOID { get; set; }

        [DataMember]
        public int PackagetypeOID { get; set; }

        [DataMember]
        public double? Amount { get; set; }

        [DataMember]
        public double? RideCharge { get; set; }

        [DataMember]
        public int EmpOID { get; set; }
        [DataMember]
        public int CabId { get; set; }
        [DataMember]
        public string IMEINO { get; set; }
        [DataMember]
        public string Time { get; set; }
        [DataMember]
        public string CompanyName { get; set; }
        [DataMember]
        public string OrgName { get; set; }
        [DataMember]
        public string DriverPhoneNo { get; set; }
        [DataMember]
        public int PlaceDetailOID { get; set; }
        /// <summary>
        /// Like cityOID, this is nullable, so null marks a booking sent without an enterprise
        /// customer id.
        /// </summary>
        [DataMember]
        public int? EnterpriseCustomerId { get; set; }
        [DataMember]
        public string PushToken { get; set; }
        [DataMember]
        public string OrderDetails { get; set; }
    }
}
