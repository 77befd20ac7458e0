/*
 * Supports the booking and customer screens of a taxi company. It looks up caller details and
 * saved landmarks, searches address landmarks and company customers, and edits or adds customers.
 * Each method creates its own VelriRexEntities context. Most work is done by stored procedures,
 * and LandmarkSearch and GetCustomerInfo query entity sets directly. Edit and add report "1" on
 * success and "0" on any exception.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlTypes;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.Core.Objects;


namespace TaxiServiceNS
{
    public class CustomerBookingAccount
    {
      public CustomerObjectForBooking GetCustomerDetailsForNewBooking(string CustomerPhNo, int CompanyID)
        {
            VelriRexEntities db = new VelriRexEntities();
           
                ObjectParameter customerName = new ObjectParameter("customerName", typeof(string));
                ObjectParameter isBlackList = new ObjectParameter("isBlackList", typeof(string));
                ObjectParameter driverName = new ObjectParameter("driverName", typeof(string));
                // ToList runs the procedure and reads all rows first. Entity Framework only fills
                // the output parameters after the result has been read, so their values are read
                // after this line.
                var result = db.GetCustomerDetailsForNewBooking(CustomerPhNo, CompanyID, customerName, isBlackList, driverName).ToList();
                CustomerObjectForBooking customerObj = new CustomerObjectForBooking();
                // A SQL NULL output comes back as DBNull, whose ToString is "", so a caller with
                // no name gets an empty string.
                customerObj.CustomerName = customerName.Value.ToString();
                bool isblackList = false;
                // TryParse accepts only "True" or "False" in any letter case; a value such as "1"
                // or "" fails and leaves the flag false.
                if (!bool.TryParse(isBlackList.Value.ToString(), out isblackList))
                    isblackList = false;
                customerObj.isBlackListed = isblackList;
                customerObj.nearestDriver = driverName.Value.ToString();
                customerObj.landMarks = new List<CustomerPlacesObject>();
                CustomerPlacesObject landmarkObj;
                foreach (var item in result)
                {
                    // Rows with LandmarkOID 0 are left out, so a caller whose rows all have OID 0
                    // gets an empty landmarks list.
                    if (item.LandmarkOID != 0)
                    {
                        landmarkObj = new CustomerPlacesObject();
                        landmarkObj.LandmarkName = item.LandmarkName;
                        landmarkObj.LandmarkOID = item.LandmarkOID;
                        landmarkObj.Lat = item.Lat;
                        landmarkObj.Long = item.Long;
                        customerObj.landMarks.Add(landmarkObj);
                    }
                }
                return customerObj;


           
        }
        /// <summary>
        /// Takes the first customer matching both the exact phone number and the company. When none
        /// matches, it returns empty strings and false instead of null.
        /// </summary>
        public CustomerObjectForBooking GetCustomerInfo(string CustomerPhNo, int CompanyID)
        {
            VelriRexEntities db = new VelriRexEntities();
            CustomerObjectForBooking customerObj = new CustomerObjectForBooking();
            var customer = db.TaxiOfficeCustomer.Where(c => c.CustomerCallingNumber == CustomerPhNo && c.TaxiCompanyID == CompanyID).FirstOrDefault();
            if (customer!= null)
            {
                customerObj.CustomerName = customer.CustomerName;
                customerObj.isBlackListed = customer.Is_black_List;
                customerObj.pickupAddress = customer.PickupAddress;
            }
            else
            {
                customerObj.CustomerName = "";
                customerObj.isBlackListed = false;
                customerObj.pickupAddress = "";
            }

            return customerObj;

        }


        public List<LocationAddress> LandmarkSearch(string filter)
        {
            List<LocationAddress> Address = new List<LocationAddress>();
            VelriRexEntities db = new VelriRexEntities();
            LocationAddress tempAddress = null;
            // Contains becomes a substring match in SQL, and a row matches if any of the three
            // fields contains the filter.
            var result = db.app_location_address.Where(c => c.building.Contains(filter) || c.street.Contains(filter) || c.neighbouhood.Contains(filter));
            // Take(10) is applied after ToList, so every match is loaded and the first ten in
            // query order are kept. Add joins the parts with single spaces, so a null building
            // yields a leading space.
            foreach (var item in result.Select(app_location_address => new {app_location_address.building,app_location_address.street,app_location_address.neighbouhood,app_location_address.latitude,app_location_address.longitude}).ToList().Take(10))
            {
                tempAddress = new LocationAddress();
                tempAddress.Lat = item.latitude;
                tempAddress.Long =item.longitude;
                tempAddress.Add = item.building + " " + item.street +" "+item.neighbouhood;
                Address.Add(tempAddress);
            }

            return Address;

        }

        public List<CompanyCustomerObject> CustomerSearch(string CustomerPhNo, int CompanyID,string CustomerName)
        {
            List<CompanyCustomerObject> lstCompanyCustomerObject = new List<CompanyCustomerObject>();
            // "0" is the marker for "not given". When both are "0" no query runs and the list is
            // empty. Otherwise a "0" is replaced by "" before it is passed to the procedure.
            if (CustomerName == "0" && CustomerPhNo == "0")
            {
                return lstCompanyCustomerObject;
            }
            else
            {
                if (CustomerName == "0")
                    CustomerName = "";
                if (CustomerPhNo == "0")
                    CustomerPhNo = "";
                VelriRexEntities db = new VelriRexEntities();
                var result = db.CustomerSearch(CustomerPhNo, CustomerName,CompanyID).ToList();
                foreach (var item in result)
                {
                   CompanyCustomerObject CompanyCustomerObj = new CompanyCustomerObject();
                   CompanyCustomerObj.CustomerCallingNumber = item.CustomerCallingNumber;
                   CompanyCustomerObj.CustomerId = item.CustomerID;
                   CompanyCustomerObj.CustomerName = item.CustomerName;
                   CompanyCustomerObj.isBlackListed = item.Is_black_List;
                   CompanyCustomerObj.TaxiCompanyID = item.TaxiCompanyID;
                   lstCompanyCustomerObject.Add(CompanyCustomerObj);
                }
               
            }
            return lstCompanyCustomerObject;

        }

        public string CustomerEdit(CompanyCustomerObject customerObject)
        {
            try
            {
                VelriRexEntities db = new VelriRexEntities();
                // Passes all five fields to the procedure, including CustomerId. Any exception
                // becomes "0".
                db.CustomerEdit(customerObject.CustomerName, customerObject.CustomerId, customerObject.isBlackListed, customerObject.CustomerCallingNumber,customerObject.TaxiCompanyID);
                return "1";
            }
            catch
            {
                return "0";
            }

        }

        public string AddNewCustomer(CompanyCustomerObject customerObject)
        {
            try
            {
                VelriRexEntities db = new VelriRexEntities();
                // Adds a customer without an id. Any exception from the procedure becomes "0".
                db.AddCompanyCustomer(customerObject.CustomerName,customerObject.isBlackListed, customerObject.CustomerCallingNumber,customerObject.TaxiCompanyID);
                return "1";
            }
            catch
            {
                return "0";
            }


        }



    }
}
