/*
 * Takes telephone-office bookings and later status changes for them, and answers in strings of the
 * form "error~code" or a booking id. CreateBookingFromOffice sets blank coordinates to "0",
 * validates phone, name and landmark, and upserts the caller into TaxiOfficeCustomer. It then runs
 * the CreateBooking procedure. A positive id leads to a driver status change for "B" bookings, a
 * driver_booking_notifiction row and a Firebase push to the token the procedure returns.
 * UpdateCancel marks bookings "Q" or "C" and, for "C", pushes a cancel notice to the assigned
 * driver; the remaining two methods hand ids or price data to stored procedures.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Entity.Validation;
using System.Data.Entity;
using System.Net.Http;
using System.Web;
using System.Data.Entity.Core.Objects;
using System.Text;
using System.Text.RegularExpressions;

namespace TaxiServiceNS
{
    public class BookingAccount
    {
		/// <summary>
		/// Name and FromLocation must be non-null because Trim is called on them directly, and
		/// Comments must be non-null because Equals is called on it in several places.
		/// </summary>
		public string CreateBookingFromOffice(DSBookingObject oDSBookingObject)
		{
			string gen_txn_id = "";
			// This output parameter is passed only to the add_test_params calls on the failure
			// paths.
			ObjectParameter Responsestaus = new ObjectParameter("out1", gen_txn_id);
			// Null or empty coordinates become "0" here, so the double.Parse calls in the
			// CreateBooking call below receive text for every coordinate.
			oDSBookingObject.CustomerLatFrom = (oDSBookingObject.CustomerLatFrom == null || oDSBookingObject.CustomerLatFrom.Equals("")) ? "0" : oDSBookingObject.CustomerLatFrom;
			oDSBookingObject.CustomerLongFrom = (oDSBookingObject.CustomerLongFrom == null || oDSBookingObject.CustomerLongFrom.Equals("")) ? "0" : oDSBookingObject.CustomerLongFrom;
			oDSBookingObject.CustomerLatTo = (oDSBookingObject.CustomerLatTo == null || oDSBookingObject.CustomerLatTo.Equals("")) ? "0" : oDSBookingObject.CustomerLatTo;
			oDSBookingObject.CustomerLongTo = (oDSBookingObject.CustomerLongTo == null || oDSBookingObject.CustomerLongTo.Equals("")) ? "0" : oDSBookingObject.CustomerLongTo;

			#region edit validations
			// A null PhoneNumber skips the checks below and is blanked in the else branch.
			var trimmedMobilenumber = oDSBookingObject.PhoneNumber?.Trim();
			if (trimmedMobilenumber != null)
			{
				// The checks run on the trimmed copy, while the untrimmed PhoneNumber is the value
				// matched and stored later; a phone of only spaces passes every check. Example:
				// "0791234567" passes, "079-123" fails the digit test, and 16 digits fail the
				// length test.
				if (trimmedMobilenumber.Trim().Length > 0)
				{
					if (trimmedMobilenumber.Trim().Length >15 || trimmedMobilenumber.Trim().Length < 1)
					{
						return "error~mobile_number_too_long";
					}
					else
					{
						if (!Regex.IsMatch(trimmedMobilenumber, @"^\d+$"))
						{
							return "error~invalid_mobile_number";
						}
					}
				}
			}
			else
            {
                oDSBookingObject.PhoneNumber = "";
            }

			// A name of only spaces trims to "" and is rejected, and more than 70 characters after
			// trimming is rejected; the untrimmed Name is what gets stored.
			var customerName = oDSBookingObject.Name.Trim();
			if (!string.IsNullOrEmpty(customerName))
			{
				if (customerName.Length > 70)
				{
					return "error~customer_name_too_long";
				}
			}
			else
			{
				return "error~customer_name_not_provided";
			}

			var landMark = oDSBookingObject.FromLocation.Trim();
			if (!string.IsNullOrEmpty(landMark))
			{
				if (landMark.Length >110)
				{
					return "error~landmark_too_long";
				}
			}
			else
			{
				// An empty landmark is accepted only when Comments is exactly "Q".
				if (!(oDSBookingObject.Comments.Equals("Q")))
				{
					return "error~landmark_not_provided";
				}
			}
			#endregion
			VelriRexEntities db = new VelriRexEntities();
			// PhoneNumber is non-null here because a null value was replaced by "" above; an empty
			// phone skips the customer record entirely.
			if (!oDSBookingObject.PhoneNumber.Equals(""))
			{

				// SingleOrDefault throws if more than one customer has this number in the company,
				// so the number and company pair is expected to be unique. An existing customer
				// gets its name and pickup address overwritten by this booking.
				var customer = db.TaxiOfficeCustomer.Where(c => c.CustomerCallingNumber == oDSBookingObject.PhoneNumber && c.TaxiCompanyID == oDSBookingObject.CompanyId).SingleOrDefault();
				if (customer != null)
				{
					customer.CustomerName = oDSBookingObject.Name;
					customer.PickupAddress = oDSBookingObject.FromLocation;

				}
				else
				{
					TaxiOfficeCustomer newCustomer = new TaxiOfficeCustomer();
					newCustomer.CustomerName = oDSBookingObject.Name;
					newCustomer.CustomerCallingNumber = oDSBookingObject.PhoneNumber;
					newCustomer.PickupAddress = oDSBookingObject.FromLocation;
					newCustomer.TaxiCompanyID = oDSBookingObject.CompanyId;
					newCustomer.Is_black_List = false;
					db.TaxiOfficeCustomer.Add(newCustomer);
				}
				// The customer change is saved before the booking is created, so it stays even if
				// the booking call fails.
				db.SaveChanges();

			}
			string json = string.Empty;
			List<string> tokens = new List<string>();
			#region assigning __if a booking with bookingtype(assinging to specific driver.)
			var comments = oDSBookingObject.Comments;
			var imeiNo = (String)null;
			var driverName = (String)null;
			var driverPhone = (String)null;
			var vehPlateNo = (String)null;
			int? driverOID = null;
			//if its a assigning booking. get above value
			if (oDSBookingObject.Comments.Equals("B"))
			{
				// Only "B" bookings pass a device, a driver and a vehicle to the procedure. For
				// any other Comments value these stay null, and driverOID.ToString() yields "".
				imeiNo = oDSBookingObject.IMEINO;
				driverName = oDSBookingObject.DriverName;
				driverPhone = oDSBookingObject.DriverPhoneNo;
				vehPlateNo = oDSBookingObject.VehRegisterNo;
				driverOID = oDSBookingObject.driverOID;

			}
			// The CreateBooking procedure fills this output parameter with the push token used
			// below.
			var PushToken = new ObjectParameter("PushToken", typeof(string));
			#endregion

			// PickUpDateTime falls back to the current time. CarType must parse as an int and the
			// coordinate strings as doubles in the current culture, or this throws. FirstOrDefault
			// gives null when the procedure returns no row, and null > 0 is false, so that case
			// ends in the token error below.
			var bookingId = db.CreateBooking("Tele-Caller", int.Parse(oDSBookingObject.CarType), 1, oDSBookingObject.CompanyId, oDSBookingObject.Comments,
				 oDSBookingObject.PickUpDateTime == null ? new DateTime?(DateTime.Now) :  oDSBookingObject.PickUpDateTime, DateTime.Now,  imeiNo,  driverOID, null, oDSBookingObject.Name, oDSBookingObject.PhoneNumber,
				oDSBookingObject.FromLocation, oDSBookingObject.ToLocation, driverOID.ToString(),  oDSBookingObject.EnterpriseCustomerId,
				 null, null, oDSBookingObject.EmpOID, oDSBookingObject.TelecallerOID, driverName  , driverPhone  , vehPlateNo  , oDSBookingObject.PlaceDetailOID,
				promoCode_Id: null, promoCode_Text:null, customerLat:double.Parse(oDSBookingObject.CustomerLatFrom.Equals("") ? "0" : oDSBookingObject.CustomerLatFrom), customerLong: double.Parse(oDSBookingObject.CustomerLongFrom.Equals("") ? "0" : oDSBookingObject.CustomerLongFrom),
				 customerLatTo: double.Parse(oDSBookingObject.CustomerLatTo.Equals("") ? "0" : oDSBookingObject.CustomerLatTo), customerLongTo: double.Parse(oDSBookingObject.CustomerLongTo.Equals("") ? "0" : oDSBookingObject.CustomerLongTo), 
				 listOfIMEI_Numbers: null,noteToDriverInTitle: null,customerMessage: null, oDSBookingObject.OrderDetails, tripDestinationRegionId: null, districtId: null, callCenterId: null, isGuestPayment: null,
				null, null, null, "CHS", null, null, PushToken).FirstOrDefault();

			if (bookingId > 0)
			{
				/*****  first change the driver status to busy *****/
				if (oDSBookingObject.Comments.Equals("B"))
				{
					// The driver row is found by the booking's IMEINO. Only a driver with status 1
					// and IsBooked 0 or 2 moves to status 4; a driver in any other state is left
					// as is, and the booking still stands.
					var driver = db.Dashboard.Where(s => s.IMEIno == oDSBookingObject.IMEINO).FirstOrDefault();
					if (driver != null)
					{
						if (driver.DriverStatus == 1 && (driver.IsBooked == 0 || driver.IsBooked == 2))
						{
							driver.DriverStatus = 4;
							db.SaveChanges();
						}
					}
				}

				// A notification row of type "N" is written for every created booking, and
				// driverid is null when no driver was given.
				driver_booking_notifiction driver_Booking_Notifiction = new driver_booking_notifiction();
				driver_Booking_Notifiction.bookingid = bookingId.Value;
				driver_Booking_Notifiction.driverid = oDSBookingObject.driverOID;
				driver_Booking_Notifiction.type = "N";
				db.driver_booking_notifiction.Add(driver_Booking_Notifiction);
				db.SaveChanges();

				if (PushToken != null)
				{
					Data data = new Data();
					data.bookingid = bookingId.Value;
					data.order = 0;
					data.address = oDSBookingObject.FromLocation;
					data.name = oDSBookingObject.Name;
					try
					{
						// The push carries only the booking id and the "new_booking" type, with
						// empty address and name. A thrown exception is logged through
						// add_test_params and returned after "error~". The message is the inner
						// exception's, or the exception's own if it has no inner one.
						CommonFunctions.sendFirebaseNotificationAsync(new Dictionary<string, string>()
					{
                     { "bookingid",  bookingId.Value.ToString()},
                    { "order", "0"},
                    { "address", ""},
                    { "name",""},
                    { "type", "new_booking" },
                    }, PushToken.Value.ToString());
					}
					catch (Exception ex)
					{
						db.add_test_params(driverOID.ToString(), PushToken.Value.ToString(), bookingId.ToString(), ex.Message, "", Responsestaus);
						return "error~" + (ex.InnerException ?? ex).Message;
					}
					// On success the id comes back as text, for example "1042".
					return bookingId.ToString();

				}


			}
			// This is reached when the procedure gave no positive id. The booking id logged here
			// is the one on the input object, not a newly created one.
			db.add_test_params(driverOID.ToString(), driverOID.ToString(), oDSBookingObject.BookingId.ToString(), "error~Driver token is not found", "", Responsestaus);
			return "error~Driver token is not found";

		}
		/// <summary>
		/// Comments selects the action: "Q" only marks the booking, "C" marks it and notifies its
		/// driver, and any other value changes nothing. Every path returns "1", including one with
		/// an unknown BookingID.
		/// </summary>
		public string UpdateCancel(int BookingID, string Comments)
		{
			VelriRexEntities db = new VelriRexEntities();



			if (Comments == "Q") {
				var q_cancel = db.AndroidBooking.Where(s => s.BookingID ==BookingID ).FirstOrDefault();
					if (q_cancel != null)
					{
					q_cancel.BookingStatus = Comments;
					q_cancel.Cancelled_DateTime = DateTime.Now;
					db.SaveChanges();
				}
			}
			else if (Comments == "C")
			{

				var book_cancel = db.AndroidBooking.Where(s => s.BookingID == BookingID).FirstOrDefault();
				if (book_cancel != null)
				{
					book_cancel.BookingStatus = Comments;
					book_cancel.Cancelled_DateTime = DateTime.Now;
					db.SaveChanges();
				}

				// get token of driver for push notification 
				if (book_cancel == null || book_cancel.DriverOID == null)
					return "1";
				// This is reached only for a found booking that has a driver; the earlier exits
				// return "1" without a push, as does a missing driver row below.
				var driveroid = (int)book_cancel.DriverOID;
				var driver = db.Driver.Where(s => s.OID == driveroid).FirstOrDefault();
				if (driver == null)
					return "1";

				Data data = new Data();
				data.bookingid = BookingID;
				data.name = book_cancel.CustomerName;
				data.address = book_cancel.FromPlace;
				// The cancel push goes to the driver's stored Push_Token and carries the booking's
				// pickup place and customer name.
				CommonFunctions.sendFirebaseNotificationAsync(new Dictionary<string, string>()
                    {
                     { "bookingid",  BookingID.ToString()},
                    { "order", "0"},
                    { "address", book_cancel.FromPlace},
                    { "name", book_cancel.CustomerName},
                    { "type", "cancel_booking" },
                   { "title", "cancel_booking" },
                   { "body","cancel_booking" }
                    }, driver.Push_Token);

			}

			return "1";


		}
		/// <summary>
		/// Each id is followed by a comma, so ["12","15"] becomes "12,15," and an empty list gives
		/// "". The procedure receives this single string with companyId, and each row it returns
		/// maps to one result object in the procedure's order.
		/// </summary>
		public List<BookingIdsStatusListResultObject> GetBookingsStatus(List<string> bookingIDs, int? companyId)
		{
			VelriRexEntities db = new VelriRexEntities();
			StringBuilder _TripIDs = new StringBuilder();

			foreach (string booking in bookingIDs)
			{
				_TripIDs.Append(booking + ",");
			}

			List<BookingIdsStatusListResultObject> bookingsStatus = new List<BookingIdsStatusListResultObject>();
			foreach (var booking in db.GetBookings_Status(_TripIDs.ToString(), companyId))
			{
				BookingIdsStatusListResultObject bookingStatus = new BookingIdsStatusListResultObject();
				bookingStatus.bookingId = booking.BookingID;
				bookingStatus.BookingStatus = booking.BookingStatus;
				bookingStatus.TripDestination_RegionId = booking.TripDestination_RegionId;
				bookingStatus.numberOfMessages = booking.numberOfMessages;
				bookingStatus.TripDestinationName = booking.Name;
				bookingsStatus.Add(bookingStatus);
			}
			return bookingsStatus;
		}
		/// <summary>
		/// Returns 1 when the procedure call completes and 0 on any exception, and no detail of the
		/// error is kept.
		/// </summary>
		public int EditBookingPriceAndStatus(long bookingID, int companyId, string BookingStatus, decimal Amount, bool IsDebit)
		{
            try
            {
				VelriRexEntities db = new VelriRexEntities();
				db.EditBookingPriceAndStatus(bookingID, companyId, BookingStatus, Amount, IsDebit);
				return 1;
			}
            catch 
            {
				return 0;
            }
			
		}


    }
}
