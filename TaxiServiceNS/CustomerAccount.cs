/*
 * Data contracts for coupons, coupon batch requests and user notifications, plus CouponAccounts,
 * which works on the Driver_Coupos table. Issuing first checks that the batch number is unused,
 * then lets the Generate_Driver_Coupons procedure create the batch. Listing filters and orders
 * existing coupons into CouponObject, and deleting removes one coupon by OID.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Entity.Validation;
using System.Data.Entity;
using System.Net.Mail;


using System.Net.Http;
using System.Data.SqlClient;
using System.Runtime.Serialization;
using System.Security.Cryptography;

namespace TaxiServiceNS
{
    /// <summary>
    /// One coupon row as sent to clients. GetCouponList fills every member except TokenID and
    /// ModifiedBy, which stay at their defaults.
    /// </summary>
    [DataContract]
    public class CouponObject
    {

        [DataMember]
        public int OID { get; set; }
        [DataMember]
        public string BatchNo { get; set; }
        [DataMember]
        public string Coupon { get; set; }
        [DataMember]
        public double? Amount { get; set; }
        [DataMember]
        public string IssuedTo { get; set; }
        [DataMember]
        public string IsUsed { get; set; }
        [DataMember]
        public string UsedAt { get; set; }
        [DataMember]
        public string UsedBy { get; set; }
        [DataMember]
        public string TokenID { get; set; }
        [DataMember]
        public int ModifiedBy { get; set; }





    }

    /// <summary>
    /// A request to create a batch; IssueCoupons reads BatchNo, Description, Quantity and Amount
    /// from it.
    /// </summary>
    [DataContract]
    public class CouponIssuance
    {


        [DataMember]
        public string BatchNo { get; set; }
        [DataMember]
        public string Description { get; set; }
        [DataMember]
        public int Quantity { get; set; }
        [DataMember]
        public int Amount { get; set; }
        [DataMember]
        public string TokenID { get; set; }
        [DataMember]
        public int ModifiedBy { get; set; }


    }

    public class CouponAccounts
    {

        /// <summary>
        /// Returns "success" whether or not a coupon with that OID existed.
        /// </summary>
        public string DeleteCoupon(int oid)
        {
            var db = new VelriRexEntities();
            var record = db.Driver_Coupos.Where(c => c.OID == oid).FirstOrDefault();
            if (record != null)
            {
                db.Driver_Coupos.Remove(record);
                db.SaveChanges();

            }
            return "success";
        }

        /// <summary>
        /// Coupons filtered by batch, coupon and IsUsed status; "0" for any of them means any.
        /// </summary>
        public List<CouponObject> GetCouponList(string batchno, string coupon, string status)
        {
            var db = new VelriRexEntities();
            // The first ToList runs the filter and the ordering in the database, newest issueDate
            // first. The projection after it runs in memory, so the ToString conversions of UsedAt
            // and UsedByDriverId are done in .NET rather than translated to SQL. Example:
            // ("B7","0","0") returns every coupon of batch B7 whatever its code or status.
            return db.Driver_Coupos.Where(c => (batchno == "0" || c.BatchNO == batchno) && (coupon == "0" || c.Coupon == coupon) && (status == "0" || c.IsUsed == status))
                .OrderByDescending(c => c.issueDate).ToList()
                .Select(c => new CouponObject { OID = c.OID, BatchNo = c.BatchNO, Coupon = c.Coupon, Amount = c.Amount, IssuedTo = c.IssuedTo, IsUsed = c.IsUsed, UsedAt = c.UsedAt.ToString(), UsedBy = c.UsedByDriverId.ToString() }).ToList();
        }

        public string IssueCoupons(CouponIssuance obj)
        {
            var db = new VelriRexEntities();
            var matchingbatches = db.Driver_Coupos.Where(c => c.BatchNO == obj.BatchNo).OrderByDescending(c => c.issueDate).Select(c => new
            {
                OID = c.OID,
                BatchNO = c.BatchNO,
                Driver_Coupon = c.Coupon,
                Amount = c.Amount,
                ExpireDate = c.ExpiresOn,
                isActive = c.isActive,
                issueDate = c.issueDate,
                isUseD = c.IsUsed,
                DriverId = c.UsedByDriverId,
                usedDate = c.UsedAt,
                description = c.Notes,
                DriverName = c.UsedByDriverId != null ? c.Driver.DriverFirstName + " , " + c.Driver.DriverLastName : "",
                DriverPhone = c.UsedByDriverId != null ? c.Driver.CorporateMobileNumber : ""
            });


            // Only the count of the projected rows is used. Any coupon already carrying this batch
            // number makes the method return "batch_no_exisits" before anything is generated.
            if (matchingbatches.ToList().Count > 0)
            {
                return "batch_no_exisits";

            }

            // The procedure creates the coupons from the request's amount, quantity, description
            // and batch number. Its result is not read, so "success" does not confirm that any
            // rows were made.
            db.Generate_Driver_Coupons(0,0,obj.Amount,obj.Quantity,obj.Description, obj.BatchNo);


            return "success";
        }


        /// <summary>
        /// Builds a string of the given length, each character a digit from 0 to 9, so a length of
        /// 3 gives something like "407" and a length of 0 gives "".
        /// </summary>
        private String RandomDigits(int length)
        {
            var random = new Random();
            string s = string.Empty;
            for (int i = 0; i < length; i++)
                s = String.Concat(s, random.Next(10).ToString());
            return s;
        }

       
    }

   
    /// <summary>
    /// Carries the target and the content of a user notification through data contract
    /// serialization.
    /// </summary>
    [DataContract]
    public class UserNotificationObject
    {
        [DataMember]
        public int userid
        {
            set; get;
        }
        [DataMember]
        public string mobile
        {
            set; get;
        }
        [DataMember]
        public int city
        {
            set; get;
        }
        [DataMember]
        public string token
        {
            set; get;
        }
        [DataMember]
        public string type
        {
            set; get;
        }
        [DataMember]
        public string title
        {
            set; get;
        }
        [DataMember]
        public string msg
        {
            set; get;
        }
        [DataMember]
        public string platfrom
        {
            set; get;
        }
        [DataMember]
        public string appcode
        {
            set; get;
        }



    }
}
