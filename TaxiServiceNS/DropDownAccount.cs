/*
 * Most converters walk the input list in a foreach and build one new DropDownObject per row. Each
 * copies a key into OID (CityOID for the City overload of ConvertToDropDownObjectList) and a
 * display string into Value. A few also copy coordinates or company settings. The methods share no
 * fields and none calls another converter, so each can be changed on its own, and every call
 * allocates a fresh result list. Several names are overloaded on the element type, so the compiler
 * picks the mapping from the declared list type of the argument. No converter catches exceptions,
 * so any failure inside a loop escapes to the caller and no partial list is returned.
 */
using System;
using System.Collections.Generic;
namespace TaxiServiceNS
{
    /// <summary>
    /// Maps entity lists to DropDownObject lists for dropdowns. Each converter keeps the source
    /// order, and an empty list gives an empty result.
    /// </summary>
    public class DropDownAccount
    {
        /// <summary>
        /// Same mapping as ConvertRegion: OID from the region OID, Value from RegionName.
        /// </summary>
        private List<DropDownObject> ConvertToGroupObjectList(List<Region> oLstRegion)
        {
            var list = new List<DropDownObject>();
            // This first instance is replaced on each pass. Each item gets its own object, so list
            // entries never share state.
            var obj = new DropDownObject();
            // A null argument makes this foreach throw NullReferenceException. Only an empty list
            // gives the empty result, and the same holds for the converters below that loop over
            // their argument.
            foreach (var item in oLstRegion)
            {
                obj = new DropDownObject();
                // Convert.ToInt32 narrows the region key. If the key's type is wider than int, a
                // value above 2,147,483,647 throws OverflowException and the whole conversion is
                // lost.
                obj.OID = Convert.ToInt32(item.OID);
                obj.Value = item.RegionName;
                list.Add(obj);
            }
            return list;
        }
        private List<DropDownObject> ConvertToDropDownObjectList(List<City> ocity)
        {
            var list = new List<DropDownObject>();
            var obj = new DropDownObject();
            foreach (var item in ocity)
            {
                obj = new DropDownObject();
                // Upper-cased and keyed by CityOID, unlike ConvertToCityList, which keeps the name
                // as stored and fills OID.
                obj.Value = item.CityName.ToUpper();
                // OID is never assigned in this overload, so a caller must read the city key from
                // CityOID. OID keeps whatever value DropDownObject starts with.
                obj.CityOID = item.OID;
                obj.Lat = item.Lat;
                obj.Lng = item.Lng;
                list.Add(obj);
            }
            return list;
        }
        /// <summary>
        /// Returns only each region's centre coordinates and OID. Value is left unset, so this list
        /// serves map positioning rather than a visible label.
        /// </summary>
        private List<DropDownObject> getLatLngOfCompany(List<Region> oRegion)
        {
            var list = new List<DropDownObject>();
            var obj = new DropDownObject();
            foreach (var item in oRegion)
            {
                obj = new DropDownObject();
                // CenterLat and CenterLong feed Lat and Lng, so each item marks the region's
                // centre point. The result has one item per region passed in.
                obj.Lat = item.CenterLat;
                obj.Lng = item.CenterLong;
                obj.OID = Convert.ToInt32(item.OID);
                list.Add(obj);
            }
            return list;
        }
        private List<DropDownObject> ConvertToDropDownObjectList(List<LandmarkMaster> omasterlandmark)
        {
            var list = new List<DropDownObject>();
            var obj = new DropDownObject();
            foreach (var item in omasterlandmark)
            {
                obj = new DropDownObject();
                // The label is the landmark's TypeName, so two rows sharing a type show identical
                // text and differ only by OID.
                obj.Value = item.TypeName;
                obj.OID = Convert.ToInt32(item.OID);
                list.Add(obj);
            }
            return list;
        }
        private List<DropDownObject> ConvertToCityList(List<City> oLstcity)
        {
            var list = new List<DropDownObject>();
            var obj = new DropDownObject();
            foreach (var item in oLstcity)
            {
                obj = new DropDownObject();
                obj.Value = item.CityName;
                // The city key is copied into OID here, whereas the City overload of
                // ConvertToDropDownObjectList puts the same key in CityOID. A caller switching
                // between the two must read the other field.
                obj.OID = item.OID;
                obj.Lat = item.Lat;
                obj.Lng = item.Lng;
                list.Add(obj);
            }
            return list;
        }
        private List<DropDownObject> ConvertRegion(List<Region> oRegion)
        {
            var list = new List<DropDownObject>();
            var obj = new DropDownObject();
            foreach (var item in oRegion)
            {
                obj = new DropDownObject();
                obj.Value = item.RegionName;
                // Each item matches the one from the Region overload of ConvertToGroupObjectList,
                // so either method gives the same region dropdown.
                obj.OID = Convert.ToInt32(item.OID);
                list.Add(obj);
            }
            return list;
        }
        /// <summary>
        /// Value comes from the company's City field, not CompanyName, so two companies in one city
        /// show the same text.
        /// </summary>
        private List<DropDownObject> ConvertToDropDownObjectListName(List<CallTaxiCompany> LstCompany)
        {
            var list = new List<DropDownObject>();
            var obj = new DropDownObject();
            foreach (var item in LstCompany)
            {
                obj = new DropDownObject();
                obj.Value = item.City;
                obj.OID = item.OID;
                list.Add(obj);
            }
            return list;
        }
        private List<DropDownObject> ConvertToDropDownObjectList(List<Organisation> org)
        {
            var list = new List<DropDownObject>();
            var obj = new DropDownObject();
            foreach (var item in org)
            {
                obj = new DropDownObject();
                obj.Value = item.OrganisationName;
                obj.OID = item.OID;
                list.Add(obj);
            }
            return list;
        }
        private List<DropDownObject> ConvertPackage(List<Master_Package> oMasterPackage)
        {
            var list = new List<DropDownObject>();
            var obj = new DropDownObject();
            foreach (var item in oMasterPackage)
            {
                obj = new DropDownObject();
                // This overload takes Master_Package rows and copies their OID directly. The
                // Fresh_Package overload below reads PackageId instead and fails on a null id.
                obj.OID = item.OID;
                obj.Value = item.Package;
                list.Add(obj);
            }
            return list;
        }
        private List<DropDownObject> ConvertBookType(List<BookType> oBookType)
        {
            var list = new List<DropDownObject>();
            var obj = new DropDownObject();
            foreach (var item in oBookType)
            {
                obj = new DropDownObject();
                // BookType rows are keyed by their own OID. The Fresh_BookType overload further
                // down keys by BookTypeId.
                obj.OID = item.OID;
                obj.Value = item.BookType1;
                list.Add(obj);
            }
            return list;
        }
        private List<DropDownObject> ConvertToUserDisplayNameObjectList(List<User> oLstUser)
        {
            var list = new List<DropDownObject>();
            var obj = new DropDownObject();
            foreach (var item in oLstUser)
            {
                obj = new DropDownObject();
                obj.OID = item.OID;
                obj.Value = item.DisplayName;
                list.Add(obj);
            }
            return list;
        }
        private List<DropDownObject> ConvertToDropDownObjectList(List<MasterCarType> MasterCarType)
        {
            var list = new List<DropDownObject>();
            var obj = new DropDownObject();
            foreach (var item in MasterCarType)
            {
                obj = new DropDownObject();
                obj.Value = item.CarType;
                obj.OID = Convert.ToInt32(item.OID);
                list.Add(obj);
            }
            return list;
        }
        private List<DropDownObject> ConvertBookType(List<Fresh_BookType> oLstFreshBookType)
        {
            var list = new List<DropDownObject>();
            var obj = new DropDownObject();
            foreach (var item in oLstFreshBookType)
            {
                obj = new DropDownObject();
                // .Value throws InvalidOperationException when BookTypeId is null, which aborts
                // the whole conversion.
                obj.OID = item.BookTypeId.Value;
                // Only the id needs unwrapping. The BookType text is copied as is, and a null text
                // simply gives a null label.
                obj.Value = item.BookType;
                list.Add(obj);
            }
            return list;
        }
        private List<DropDownObject> ConvertCarType(List<Fresh_CarType> oLstFreshCarType)
        {
            var list = new List<DropDownObject>();
            var obj = new DropDownObject();
            foreach (var item in oLstFreshCarType)
            {
                obj = new DropDownObject();
                // The key comes from cartypeid and is assigned as is, with no .Value unwrap,
                // unlike the Fresh_BookType and Fresh_Package converters.
                obj.OID = item.cartypeid;
                obj.Value = item.CarType;
                list.Add(obj);
            }
            return list;
        }
        private List<DropDownObject> ConvertPackage(List<Fresh_Package> oLstFreshPackage)
        {
            var list = new List<DropDownObject>();
            var obj = new DropDownObject();
            foreach (var item in oLstFreshPackage)
            {
                obj = new DropDownObject();
                // .Value throws when PackageId is null, so a single row without a package id fails
                // the whole list.
                obj.OID = item.PackageId.Value;
                obj.Value = item.Package;
                list.Add(obj);
            }
            return list;
        }
        private List<DropDownObject> ConvertToRouteObjectList(List<Route> oLstDDL)
        {
            var list = new List<DropDownObject>();
            var obj = new DropDownObject();
            foreach (var item in oLstDDL)
            {
                obj = new DropDownObject();
                // The route key goes through Convert.ToInt32, so it has the same int range limit
                // as the region converters. RouteName becomes the label.
                obj.OID = Convert.ToInt32(item.OID);
                obj.Value = item.RouteName;
                list.Add(obj);
            }
            return list;
        }
        private List<DropDownObject> ConvertToUserIDObjectList(List<User> oLstUserID)
        {
            var list = new List<DropDownObject>();
            var obj = new DropDownObject();
            foreach (var item in oLstUserID)
            {
                obj = new DropDownObject();
                // The label is DisplayName, not the id, so this output is identical to the output
                // of ConvertToUserDisplayNameObjectList for the same users.
                obj.OID = item.OID;
                obj.Value = item.DisplayName;
                list.Add(obj);
            }
            return list;
        }
        private List<DropDownObject> ConvertToUserObjectList(List<User> oLstUser)
        {
            var list = new List<DropDownObject>();
            var obj = new DropDownObject();
            foreach (var item in oLstUser)
            {
                obj = new DropDownObject();
                obj.OID = item.OID;
                // A null LastName is not equal to "", so it takes this branch and produces "First,
                // " with a trailing separator. For example, FirstName "Ann" with LastName "Lee"
                // gives "Ann, Lee".
                if (item.LastName != "")
                {
                    // String concatenation treats a null FirstName as empty rather than throwing,
                    // so FirstName null with LastName "Lee" gives ", Lee".
                    obj.Value = item.FirstName + ", " + item.LastName;
                }
                else
                {
                    // Only an exactly empty LastName reaches this branch. A LastName of one space
                    // still takes the first branch, so "Ann" gives "Ann,  ".
                    obj.Value = item.FirstName;
                }

                list.Add(obj);
            }
            return list;
        }
        private List<DropDownObject> ConvertToFreshCarTypeObjectList(List<MasterCarType> oLstFCarType)
        {
            var list = new List<DropDownObject>();
            var obj = new DropDownObject();
            foreach (var item in oLstFCarType)
            {
                obj = new DropDownObject();
                // This reads the same MasterCarType fields as the MasterCarType overload of
                // ConvertToDropDownObjectList, but it copies OID directly instead of through
                // Convert.ToInt32.
                obj.OID = item.OID;
                obj.Value = item.CarType;
                list.Add(obj);
            }
            return list;
        }
        private List<DropDownObject> ConvertToEnterPriseObjectList(List<EnterpriseCustomers> list)
        {
            // The result is named list_drop because the parameter already uses the name list.
            var list_drop = new List<DropDownObject>();
            var obj = new DropDownObject();
            foreach (var item in list)
            {
                obj = new DropDownObject();
                obj.OID = item.EnterpriseCustomerId;
                obj.Value = item.EnterpriseName;
                list_drop.Add(obj);
            }
            return list_drop;
        }
        private List<DropDownObject> ConvertToParcelStatusList(List<parcel_statuses> list)
        {
            var list_drop = new List<DropDownObject>();
            var obj = new DropDownObject();
            foreach (var item in list)
            {
                obj = new DropDownObject();
                obj.OID = item.oid;
                obj.Value = item.name;
                list_drop.Add(obj);
            }
            return list_drop;
        }
        private List<DropDownObject> ConvertToTimeZoneObjectList(List<Timezone> oLstTimeZone)
        {
            var list = new List<DropDownObject>();
            var obj = new DropDownObject();
            foreach (var item in oLstTimeZone)
            {
                obj = new DropDownObject();
                obj.OID = item.OID;
                obj.Value = item.TimeZoneName;
                list.Add(obj);
            }
            return list;
        }
        /// <summary>
        /// Same output as ConvertToGroupList. The context created below is never used for the
        /// mapping.
        /// </summary>
        private List<DropDownObject> ConvertToGroupObjectList(List<Group> oLstGroup)
        {
            VelriRexEntities Fresh = new VelriRexEntities();
            var list = new List<DropDownObject>();
            var obj = new DropDownObject();
            foreach (var item in oLstGroup)
            {
                obj = new DropDownObject();
                obj.OID = item.OID;
                obj.Value = item.GroupName;
                list.Add(obj);
            }
            return list;
        }
        private List<DropDownObject> ConvertToGroupList(List<Group> oLstGroup)
        {
            var list = new List<DropDownObject>();
            var obj = new DropDownObject();
            foreach (var item in oLstGroup)
            {
                obj = new DropDownObject();
                obj.OID = item.OID;
                obj.Value = item.GroupName;
                list.Add(obj);
            }
            return list;
        }
        /// <summary>
        /// Always returns an empty list whatever is passed in.
        /// </summary>
        private List<DropDownObject> ConvertTodriverObjectList(List<Driver> oLstDriver)
        {
            var list = new List<DropDownObject>();
            return list;
        }
        private List<DropDownObject> ConvertTodriverRFIDObjectList(List<Driver> oLstRFIDDriver)
        {
            var list = new List<DropDownObject>();
            var obj = new DropDownObject();
            foreach (var item in oLstRFIDDriver)
            {
                obj = new DropDownObject();
                obj.OID = item.OID;
                // The label holds only DriverFirstName, so two drivers with the same first name
                // show identical text and differ only by OID.
                obj.Value = item.DriverFirstName;
                list.Add(obj);
            }
            return list;
        }
        private List<DropDownObject> ConvertTodriverListObjectList(List<Driver> oLstDriverList)
        {
            var list = new List<DropDownObject>();
            var obj = new DropDownObject();
            foreach (var item in oLstDriverList)
            {
                obj = new DropDownObject();
                obj.OID = item.OID;
                obj.Value = item.DriverFirstName;
                // GroupName carries the driver's corporate mobile number, not a group name.
                obj.GroupName = item.CorporateMobileNumber;
                list.Add(obj);
            }
            return list;
        }
        private List<DropDownObject> ConvertToEnddriverObjectList(List<Driver> oLstEndDriver)
        {
            var list = new List<DropDownObject>();
            var obj = new DropDownObject();
            foreach (var item in oLstEndDriver)
            {
                obj = new DropDownObject();
                // This mapping is item for item the same as ConvertTodriverRFIDObjectList.
                // ConvertTodriverListObjectList differs only by also filling GroupName.
                obj.OID = item.OID;
                obj.Value = item.DriverFirstName;
                list.Add(obj);
            }
            return list;
        }
        private List<DropDownObject> ConvertToRoleTypeDropDownObjectList(List<RoleType> oLstRoleType)
        {
            var list = new List<DropDownObject>();
            var obj = new DropDownObject();
            foreach (var item in oLstRoleType)
            {
                obj = new DropDownObject();
                // OID is filled from OrderId, not the role type's own key, so callers receive the
                // ordering value as the identifier.
                obj.OID = Convert.ToInt32(item.OrderId);
                // Duplicate OrderId values are not filtered, so two role types with the same order
                // give two items with the same OID.
                obj.Value = item.RoleType1;
                list.Add(obj);
            }
            return list;
        }
        private List<DropDownObject> ConvertToCityObjectList(List<Fresh_City> oLstCity)
        {
            var list = new List<DropDownObject>();
            var obj = new DropDownObject();
            foreach (var item in oLstCity)
            {
                obj = new DropDownObject();
                // Unlike the City converters above, this copies no Lat or Lng, so items from
                // Fresh_City rows carry only the key and the name as stored.
                obj.Value = item.CityName;
                obj.OID = item.OID;
                list.Add(obj);
            }
            return list;
        }
        private List<DropDownObject> ConvertToDropDownObjectList(List<CallTaxiCompany> oLstCompany)
        {
            var list = new List<DropDownObject>();
            var obj = new DropDownObject();
            foreach (var item in oLstCompany)
            {
                obj = new DropDownObject();
                // Besides the name, this carries the company's city, district, km limit (as
                // speed), notification setting and phone code, so one item holds the company's
                // settings.
                obj.Value = item.CompanyName.ToUpper();
                obj.OID = item.OID;
                obj.CityOID = item.CityOID;
                obj.speed = item.KmLimit;
                obj.Notification = item.Notification;
                obj.PhoneCode = item.PhoneCode;
                obj.DistrictOID = item.DistrictOID;
                list.Add(obj);
            }
            return list;
        }
        private List<DropDownObject> ConvertToUserTypeObjectList(List<UserType> oLstUserType)
        {
            var list = new List<DropDownObject>();
            var obj = new DropDownObject();
            foreach (var item in oLstUserType)
            {
                obj = new DropDownObject();
                // UserType1 supplies the label, and the key is the user type's own OID, unlike the
                // role type converter above, which keys by OrderId.
                obj.Value = item.UserType1;
                obj.OID = item.OID;
                list.Add(obj);
            }
            return list;
        }
    }
}
