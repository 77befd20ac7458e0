/*
 * Validates a customer's mobile number, name and booking number, then looks the booking up through
 * GetBookingBasicDetailsById and records an award entry for it through InsertAwardEntry. The
 * result is a string whose number before the dot is 1 for success or a negative value saying which
 * step failed.
 */
using System;
using System.Linq;

namespace TaxiServiceNS
{
    public class PublicSiteBusinessLogic
    {
        public string AddTripInfo(string bookingNo, string mobileNumber, string customerName)
        {
            string response = "Failed";
            // Checks run in a fixed order and the first failure decides the code: mobile number,
            // then name, then booking number, then lookup, then insert. A null argument throws
            // instead of returning a code.
            if (mobileNumber.Length == 10)
            {
                // A valid number has ten characters and starts with 059 or 056; failing either the
                // length check or the prefix check returns the same -1 code.
                if (mobileNumber.StartsWith("059") || mobileNumber.StartsWith("056"))
                {


                    // Names of 1 to 80 characters are accepted, including names made only of
                    // whitespace.
                    if (customerName.Length != 0 && customerName.Length <= 80)
                    {
                        if (bookingNo.Length != 0)
                        {
                            VelriRexEntities currentEntity = new VelriRexEntities();
                            // A non-numeric or out-of-range bookingNo makes Convert.ToInt32 throw
                            // rather than return -4.
                            var booking = currentEntity.GetBookingBasicDetailsById(Convert.ToInt32(bookingNo));
                            if (booking != null)
                            {
                                var bookingsList = booking.ToList<GetBookingBasicDetailsById_Result>();

                                // Exactly one matching row is required; both zero rows and several
                                // rows give -7.
                                if (bookingsList.Count == 1)
                                {
                                    var bookingToInsert = bookingsList[0];

                                    var Status = currentEntity.InsertAwardEntry(bookingToInsert.BookingID, bookingToInsert.DriverName, bookingToInsert.CompanyId, bookingToInsert.IMEIno, mobileNumber, customerName);

                                    // A Status of 1 means a new entry and -1 means the booking was
                                    // already recorded; any other value is reported as an insert
                                    // error.
                                    if (Status == 1)
                                    {
                                        response = "1.success";
                                    }
                                    else if (Status == -1)
                                    {
                                        response = "-6.Booking Number already inserted";
                                    }
                                    else
                                    {
                                        response = "-5.Error in insert";
                                    }
                                }
                                else
                                {
                                    response = "-7.Booking number not exist";
                                }

                            }
                            else
                            {
                                response = "-4.Invalid Booking Number";
                            }
                        }
                        else
                        {
                            response = "-3.Booking number not provided";
                        }
                    }
                    else
                    {
                        response = "-2.Invalid customer name";
                    }
                }
                else
                {
                    response = "-1.Invalide mobile number";
                }
            }
            else
            {
                response = "-1.Invalide mobile number";
            }

            return response;
        }
    }
}
