/*
 * Holds one taxi company's settings in a data contract. These include identity and branding,
 * several text URLs, city and organisation links, per-trip percentage and lead figures, and map,
 * meter, language and app options. It also has a set of nullable byte members for address parts.
 * The type only holds properties and performs no checks; each data member is serialized under its
 * property name.
 */
using System;
using System.Runtime.Serialization;

namespace TaxiServiceNS
{
    [DataContract()]
    public class CallTaxiCompanyObject
    {
        [DataMember]
        public int OID { get; set; }

        [DataMember]
        public string CompanyName { get; set; }

        [DataMember]
        public string Logo { get; set; }

        [DataMember]
        public string status { get; set; }

        [DataMember]
        public string CompanyCode { get; set; }

        [DataMember]
        public string WebsiteUrl { get; set; }

        [DataMember]
        public string SmsUrl { get; set; }

        [DataMember]
        public string DriverSmsUrl { get; set; }

        [DataMember]
        public string ConfirmationSmsUrl { get; set; }

        /// <summary>
        /// The DateTime property is not nullable, so it defaults to DateTime.MinValue. BookDateTime
        /// beside it carries a date as plain text.
        /// </summary>
        [DataMember]
        public DateTime DateTime { get; set; }

        [DataMember]
        public string BookDateTime { get; set; }

        [DataMember]
        public int OrganisationOID { get; set; }

        [DataMember]
        public string Organisation { get; set; }

        [DataMember]
        public string City { get; set; }

        /// <summary>
        /// PerTrippercentage and PerTripLead are plain ints, each paired with a type code string
        /// and a comments string.
        /// </summary>
        [DataMember]
        public int PerTrippercentage { get; set; }

        [DataMember]
        public string PercentageTypeCode { get; set; }

        [DataMember]
        public string PercentageComments { get; set; }

        [DataMember]
        public int PerTripLead { get; set; }

        [DataMember]
        public string LeadTypeCode { get; set; }

        [DataMember]
        public string LeadComments { get; set; }

        /// <summary>
        /// ConfigCompany, POID and LOID are plain ints that read as 0 when absent.
        /// </summary>
        [DataMember]
        public int ConfigCompany { get; set; }

        [DataMember]
        public int POID { get; set; }

        [DataMember]
        public int LOID { get; set; }

        [DataMember]
        public string MapType { get; set; }

        [DataMember]
        public string MeterType { get; set; }

        /// <summary>
        /// CityOID and KmLimit are nullable, so a missing limit stays null rather than becoming 0.
        /// </summary>
        [DataMember]
        public int? CityOID { get; set; }

        [DataMember]
        public int? KmLimit { get; set; }

        [DataMember]
        public string LanguageType { get; set; }

        [DataMember]
        public string AppType { get; set; }

        /// <summary>
        /// IsShown and BookingType are nullable bytes, so each can be absent or hold a value from 0
        /// to 255.
        /// </summary>
        [DataMember]
        public byte? IsShown { get; set; }

        [DataMember]
        public byte? BookingType { get; set; }

        [DataMember]
        public string Notification { get; set; }

        [DataMember]
        public string Charges { get; set; }

        [DataMember]
        public string Language { get; set; }
        /// <summary>
        /// The nullable bytes from Address to StateDistrict have the same names as
        /// MapSettingObject's non-nullable byte members. Here each one can also be null.
        /// </summary>
        [DataMember]
        public byte? Address { get; set; }
        [DataMember]
        public byte? CountryCode { get; set; }
        [DataMember]
        public byte? Country { get; set; }
        [DataMember]
        public byte? Town { get; set; }
        [DataMember]
        public byte? SubUrban { get; set; }
        [DataMember]
        public byte? PostCode { get; set; }
        [DataMember]
        public byte? Road { get; set; }
        [DataMember]
        public byte? State { get; set; }
        [DataMember]
        public byte? StateDistrict { get; set; }

        [DataMember]
        public string Listed_In_CustomerApp { get; set; }
        /// <summary>
        /// MeterTariffId and DistrictOID are nullable links, while CreatedBy is a plain int that
        /// defaults to 0.
        /// </summary>
        [DataMember]
        public int? MeterTariffId { get; set; }
        [DataMember]
        public int? DistrictOID { get; set; } 
        [DataMember]
        public int CreatedBy { get; set; }
        [DataMember]
        public string TokenID { get; set; }


    }
}
