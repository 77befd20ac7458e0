/*
 * Stores and lists two kinds of promotion codes: credit codes in Credit_Promotion_Code and
 * discount codes in DiscountPromoCode. Each add and update method copies a transfer object onto an
 * entity and converts its date strings with the shared format field. Each list method joins active
 * rows to Currencies and turns the dates back into strings in that same format, so dates travel as
 * text in one fixed pattern in both directions. Every method opens its own VelriRexEntities
 * context. Add methods return the saved OID, and update methods return the OID, or 0 when no row
 * matches.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;

namespace TaxiServiceNS
{
    public class PromotionBL
    {
        /// <summary>
        /// Every date string in and out uses this pattern: two-digit day, then month, then
        /// four-digit year, then 24-hour hours and minutes, parsed and printed with the invariant
        /// culture. Input that does not match it exactly makes ParseExact throw a FormatException,
        /// and none of these methods catch it.
        /// </summary>
        string format = "dd-MM-yyyy HH:mm";

        public int AddPromotionCode_Credit(PromotionCode_Credit promoCreditObject)
        {
            VelriRexEntities dbContext = new VelriRexEntities();

            Credit_Promotion_Code codeObject = new Credit_Promotion_Code();
            codeObject.Promotion_Code = promoCreditObject.Promotion_Code;
            codeObject.Credit_Amount = promoCreditObject.Credit_Amount;
            codeObject.From_Date = DateTime.ParseExact(promoCreditObject.From_Date, format, CultureInfo.InvariantCulture);
            codeObject.MaxNumberOfUse = promoCreditObject.MaxNumberOfUse;
            codeObject.To_Date = DateTime.ParseExact(promoCreditObject.To_Date, format, CultureInfo.InvariantCulture);
            // New credit codes are always created active, whatever the input holds.
            codeObject.Is_Active = true;
            codeObject.CreditCurrencyOID = promoCreditObject.CurrencyOID;

            // BalanceExpireDate is optional: a null, empty or whitespace string leaves the column
            // unset instead of failing to parse.
            if (!string.IsNullOrWhiteSpace(promoCreditObject.BalanceExpireDate)){
                codeObject.BalanceExpireDate = DateTime.ParseExact(promoCreditObject.BalanceExpireDate, format, CultureInfo.InvariantCulture);
            }
              
            codeObject.PeriodOfExpireAfterRedeemInDays = promoCreditObject.PeriodOfExpireAfterRedeemInDays;
            dbContext.Credit_Promotion_Code.Add(codeObject);

            dbContext.SaveChanges();

            // Returns the OID the entity holds after SaveChanges.
            return codeObject.OID;
        }
        public int UpdatePromotionCode_Credit(PromotionCode_Credit promoCreditObject)
        {
            VelriRexEntities dbContext = new VelriRexEntities();

            // The row is looked up by OID. When none matches, all copying is skipped, SaveChanges
            // still runs with nothing to save, and the method returns 0.
            Credit_Promotion_Code codeObject = dbContext.Credit_Promotion_Code.Where(promoCC => promoCC.OID == promoCreditObject.OID).FirstOrDefault();

            if (codeObject != null)
            {
                // This writes back the same OID the row was found by, so the key does not change.
                codeObject.OID = promoCreditObject.OID;
                codeObject.Promotion_Code = promoCreditObject.Promotion_Code;
                codeObject.Credit_Amount = promoCreditObject.Credit_Amount;
                codeObject.From_Date = DateTime.ParseExact(promoCreditObject.From_Date, format, CultureInfo.InvariantCulture);
                codeObject.To_Date = DateTime.ParseExact(promoCreditObject.To_Date, format, CultureInfo.InvariantCulture);
                // Unlike the add method, Is_Active comes from the input, so an update can
                // deactivate a code and remove it from GetPromotionCode_CreditList.
                codeObject.Is_Active = promoCreditObject.Is_Active;
                codeObject.MaxNumberOfUse = promoCreditObject.MaxNumberOfUse;
                codeObject.CreditCurrencyOID = promoCreditObject.CurrencyOID;
                // A blank BalanceExpireDate keeps the stored value, so this method cannot clear an
                // existing expiry.
                if (!string.IsNullOrWhiteSpace(promoCreditObject.BalanceExpireDate))
                {
                    codeObject.BalanceExpireDate = DateTime.ParseExact(promoCreditObject.BalanceExpireDate, format, CultureInfo.InvariantCulture);
                }
                codeObject.PeriodOfExpireAfterRedeemInDays = promoCreditObject.PeriodOfExpireAfterRedeemInDays;
            }

            dbContext.SaveChanges();

            return codeObject != null ? codeObject.OID : 0;
        }
        public List<PromotionCode_Credit> GetPromotionCode_CreditList()
        {
            VelriRexEntities dbContext = new VelriRexEntities();

            List<PromotionCode_Credit> codeObjList = new List<PromotionCode_Credit>();

            // The inner join drops any code whose CreditCurrencyOID has no matching currency. Only
            // active codes are returned, latest From_Date first, with both currency names
            // attached.
            var promotionList = (from promoCC in dbContext.Credit_Promotion_Code
                                 join currency in dbContext.Currencies on promoCC.CreditCurrencyOID equals currency.OID
                                 where promoCC.Is_Active == true
                                 orderby promoCC.From_Date descending
                                 select new {promoCC, 
                                     currency.Currency_Name_Ar, 
                                     currency.Currency_Name_En }).ToList();
            PromotionCode_Credit obj = new PromotionCode_Credit();
            foreach (var item in promotionList)
            {

                obj = new PromotionCode_Credit();
                obj.OID = item.promoCC.OID;
                obj.Promotion_Code = item.promoCC.Promotion_Code;
                obj.Credit_Amount = item.promoCC.Credit_Amount;
                obj.From_Date = item.promoCC.From_Date.ToString(format, CultureInfo.InvariantCulture);
                obj.To_Date = item.promoCC.To_Date.ToString(format, CultureInfo.InvariantCulture);
                obj.Is_Active = item.promoCC.Is_Active;
                obj.MaxNumberOfUse = item.promoCC.MaxNumberOfUse;
                obj.CurrencyOID = item.promoCC.CreditCurrencyOID;
                obj.CurrencyNameAr = item.Currency_Name_Ar;
                obj.CurrencyNameEn = item.Currency_Name_En;
                if (item.promoCC.BalanceExpireDate.HasValue)
                {
                    // The nullable date is turned into text and parsed back, both with the current
                    // culture, then written in the shared format. A code with no balance expiry
                    // leaves BalanceExpireDate at its default.
                    obj.BalanceExpireDate = DateTime.Parse(item.promoCC.BalanceExpireDate.ToString()).ToString(format, CultureInfo.InvariantCulture);
                }
                obj.PeriodOfExpireAfterRedeemInDays = item.promoCC.PeriodOfExpireAfterRedeemInDays;
                codeObjList.Add(obj);
            }

            return codeObjList;
        }


        public int AddPromotionCode_Discount(PromotionCode_Discount promoDiscountObject)
        {
            VelriRexEntities dbContext = new VelriRexEntities();

            DiscountPromoCode codeObject = new DiscountPromoCode();
            // The OID is copied from the input, and the method returns whatever OID the entity
            // holds after SaveChanges.
            codeObject.OID = promoDiscountObject.OID;
            // PromoCodesList and DistrictCodesList are stored exactly as given; nothing here
            // parses or checks them.
            codeObject.PromoCodesList = promoDiscountObject.PromoCodesList;
            codeObject.DistrictCodesList = promoDiscountObject.DistrictCodesList;
            codeObject.DiscountType = promoDiscountObject.DiscountType;
            codeObject.DiscountAmount = promoDiscountObject.DiscountAmount;
            codeObject.DiscountMaxValue = promoDiscountObject.DiscountMaxValue;
            codeObject.CodeMaxUseCount = promoDiscountObject.CodeMaxUseCount;
            codeObject.ActiveFrom_DT = DateTime.ParseExact(promoDiscountObject.ActiveFrom_DT, format, CultureInfo.InvariantCulture);
            codeObject.ActiveUntil_DT = DateTime.ParseExact(promoDiscountObject.ActiveUntil_DT, format, CultureInfo.InvariantCulture);
            codeObject.CurrencyOID = promoDiscountObject.CurrencyOID;
            // IsLimited, AppCode and BookType are fixed constants on every new discount code
            // rather than input values, and the update method leaves them as stored.
            codeObject.IsLimited = false;
            codeObject.AppCode = "PELRIZA";
            codeObject.BookType = 1;
            codeObject.Is_Active = promoDiscountObject.Is_Active;
            dbContext.DiscountPromoCode.Add(codeObject);

            dbContext.SaveChanges();

            return codeObject.OID;
        }
        public int UpdatePromotionCode_Discount(PromotionCode_Discount promoDiscountObject)
        {
            VelriRexEntities dbContext = new VelriRexEntities();

            // As in the credit update, an unknown OID makes this a no-op that returns 0.
            DiscountPromoCode codeObject = dbContext.DiscountPromoCode.Where(promoCC => promoCC.OID == promoDiscountObject.OID).FirstOrDefault();

            if (codeObject != null)
            {
                codeObject.OID = promoDiscountObject.OID;
                codeObject.PromoCodesList = promoDiscountObject.PromoCodesList;
                codeObject.DistrictCodesList = promoDiscountObject.DistrictCodesList;
                codeObject.DiscountType = promoDiscountObject.DiscountType;
                codeObject.DiscountAmount = promoDiscountObject.DiscountAmount;
                codeObject.DiscountMaxValue = promoDiscountObject.DiscountMaxValue;
                codeObject.CodeMaxUseCount = promoDiscountObject.CodeMaxUseCount;
                codeObject.ActiveFrom_DT = DateTime.ParseExact(promoDiscountObject.ActiveFrom_DT, format, CultureInfo.InvariantCulture);
                codeObject.ActiveUntil_DT = DateTime.ParseExact(promoDiscountObject.ActiveUntil_DT, format, CultureInfo.InvariantCulture);
                codeObject.CurrencyOID = promoDiscountObject.CurrencyOID;
                codeObject.Is_Active = promoDiscountObject.Is_Active;

            }

            dbContext.SaveChanges();
            return codeObject != null ? codeObject.OID : 0;
        }
        public List<PromotionCode_Discount> GetPromotionCode_DiscountList()
        {
            VelriRexEntities dbContext = new VelriRexEntities();

            List<PromotionCode_Discount> codeObjList = new List<PromotionCode_Discount>();

            // Same shape as the credit list: active codes only, inner-joined to Currencies, newest
            // ActiveFrom_DT first, with both currency names copied for display.
            var promotionList = (from promoCD in dbContext.DiscountPromoCode
                                 join currency in dbContext.Currencies on promoCD.CurrencyOID equals currency.OID
                                 where promoCD.Is_Active == true
                                 orderby promoCD.ActiveFrom_DT descending
                                 select new
                                 {
                                     promoCD,
                                     currency.Currency_Name_Ar,
                                     currency.Currency_Name_En
                                 }).ToList();
            PromotionCode_Discount obj = new PromotionCode_Discount();
            foreach (var item in promotionList)
            {

                obj = new PromotionCode_Discount();
                obj.OID = item.promoCD.OID;
                obj.PromoCodesList = item.promoCD.PromoCodesList;
                obj.DistrictCodesList = item.promoCD.DistrictCodesList;
                obj.DiscountType = item.promoCD.DiscountType;
                obj.DiscountAmount = item.promoCD.DiscountAmount;
                obj.DiscountMaxValue = item.promoCD.DiscountMaxValue;
                obj.CodeMaxUseCount = item.promoCD.CodeMaxUseCount;
                obj.ActiveFrom_DT = item.promoCD.ActiveFrom_DT.ToString(format, CultureInfo.InvariantCulture);
                obj.ActiveUntil_DT = item.promoCD.ActiveUntil_DT.ToString(format, CultureInfo.InvariantCulture);
                obj.Is_Active = item.promoCD.Is_Active;
                obj.CurrencyOID = item.promoCD.CurrencyOID;
                obj.CurrencyNameAr = item.Currency_Name_Ar;
                obj.CurrencyNameEn = item.Currency_Name_En;

                codeObjList.Add(obj);
            }


            return codeObjList;

        }
    }
}
