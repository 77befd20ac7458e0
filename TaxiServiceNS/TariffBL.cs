/*
 * Stores Ministry_Tariff rows whose distance and waiting charges are kept per cycle: a fixed 100 m
 * distance cycle and a fixed 20-second waiting cycle. AddTariff and UpdateTariff turn the
 * request's per-kilometre and per-hour rates into per-cycle charges rounded to three decimals, and
 * GetMinistryTariffList turns them back. Because the rounding happens on the per-cycle value, a
 * rate read back can differ from the one saved. Both writers report "success" or "failed" instead
 * of throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Entity.Validation;
using System.Data.Entity;
using System.Net.Mail;
using RestSharp;
using System.Dynamic;
using System.Data.Entity.Core.Objects;

namespace TaxiServiceNS
{
    public class TariffBL
    {
		/// <summary>
		/// Updates the tariff whose OID matches obj.OID. A missing row leaves existingTariff null,
		/// and the resulting exception returns "failed", as any other exception does.
		/// </summary>
		public string UpdateTariff(MinistryTariffObject obj)
		{
			try
			{
				VelriRexEntities db = new VelriRexEntities();
				var existingTariff = db.Ministry_Tariff.Where(t => t.OID == obj.OID).FirstOrDefault();

				//resetting variables 
				existingTariff.MeterTariff_Name = obj.TariffName;
				existingTariff.DistrictOID = obj.District_OID;
				existingTariff.Currency_OID = obj.Currency_OID;
				existingTariff.CarType = obj.ServiceType;
                // The cycle lengths are set before the charge lines because those lines read them
                // back from the entity.
                existingTariff.DistanceCycleDay = 100;
                existingTariff.DistanceCycleNight = 100;
                existingTariff.WaitingCyclePeriodDay = 20;
                existingTariff.WaitingCyclePeriodNight = 20;
                existingTariff.StartingCharge = Math.Round(obj.StartCharge_Day,3);
				existingTariff.StartingChargeNight = Math.Round(obj.StartCharge_Night, 3);
				existingTariff.MinTripCharge = Math.Round(obj.MinCharge_Day, 3);
				existingTariff.MinTripChargeNight = Math.Round(obj.MinCharge_Night, 3);
				// Example: a daytime rate of 0.5 per km gives 0.5 × 100 / 1000 = 0.05 per cycle. A
				// rate of 0.123 gives 0.0123, which is stored as 0.012 and reads back as 0.12.
				existingTariff.DistanceCycleChargeDay = Math.Round(((obj.DistanceCharge_Day * existingTariff.DistanceCycleDay) / 1000d), 3);
				existingTariff.DistanceCycleChargeNight = Math.Round(((obj.DistanceCharge_Night * existingTariff.DistanceCycleNight) / 1000d), 3);
				// The per-hour rate becomes a per-second rate and is then multiplied by the
				// 20-second cycle: 3.6 per hour gives 3.6 / 3600 × 20 = 0.02 per cycle.
				existingTariff.WaitingCycleChargeDay = Math.Round(((obj.WaitingCharge_Day / 60f / 60f) * existingTariff.WaitingCyclePeriodDay), 3);
				existingTariff.WaitingCycleChargeNight = Math.Round(((obj.WaitingCharge_Night / 60f / 60f) * existingTariff.WaitingCyclePeriodNight), 3);
				// The penalty, compensation, tax, fee and commission fields are copied with only
				// the three-decimal rounding.
				existingTariff.CustomerCancelPenalty = Math.Round(obj.User_Penelty, 3);
				existingTariff.CanceledTripMaxCompensate = Math.Round(obj.Driver_Compensation, 3);
				existingTariff.CanceledTripMinCompensateDistance = Math.Round(obj.Penalty_Distance, 3);
				existingTariff.tax= Math.Round(obj.Tax, 3);
				existingTariff.gov_fees = Math.Round(obj.Gov_Fees, 3);
				existingTariff.commission = Math.Round(obj.App_Commission, 3);
				db.SaveChanges();
				return "success";
			}
			catch (Exception ex)
			{
				return "failed";
			}
		}

		/// <summary>
		/// Builds a new row with the same conversions as UpdateTariff. The cycle lengths must be
		/// set first because the charge lines read them, and the later repeat assigns the same
		/// values.
		/// </summary>
		public string AddTariff(MinistryTariffObject obj)
		{
			try
			{
				VelriRexEntities db = new VelriRexEntities();
				Ministry_Tariff newTariff = new Ministry_Tariff();
                newTariff.DistanceCycleDay = 100;
                newTariff.DistanceCycleNight = 100;
                newTariff.WaitingCyclePeriodDay = 20;
                newTariff.WaitingCyclePeriodNight = 20;
                newTariff.MeterTariff_Name = obj.TariffName;
				newTariff.DistrictOID = obj.District_OID;
				newTariff.Currency_OID = obj.Currency_OID;
				newTariff.CarType = obj.ServiceType;
                newTariff.StartingCharge = Math.Round(obj.StartCharge_Day, 3);
				newTariff.StartingChargeNight = Math.Round(obj.StartCharge_Night, 3);
				newTariff.MinTripCharge = Math.Round(obj.MinCharge_Day, 3);
				newTariff.MinTripChargeNight = Math.Round(obj.MinCharge_Night, 3);
				newTariff.DistanceCycleChargeDay = Math.Round(((obj.DistanceCharge_Day * newTariff.DistanceCycleDay) / 1000d), 3);
				newTariff.DistanceCycleChargeNight =Math.Round(((obj.DistanceCharge_Night*newTariff.DistanceCycleNight)/1000d),3);
				newTariff.WaitingCycleChargeDay = Math.Round(((obj.WaitingCharge_Day / 60f / 60f) * newTariff.WaitingCyclePeriodDay), 3);
				newTariff.WaitingCycleChargeNight = Math.Round(((obj.WaitingCharge_Night / 60f / 60f) * newTariff.WaitingCyclePeriodNight), 3);
				newTariff.CustomerCancelPenalty = Math.Round(obj.User_Penelty, 3);
				newTariff.CanceledTripMaxCompensate = Math.Round(obj.Driver_Compensation, 3);
				newTariff.CanceledTripMinCompensateDistance = Math.Round(obj.Penalty_Distance, 3);
                newTariff.DistanceCycleDay = 100;
                newTariff.DistanceCycleNight = 100;
                newTariff.WaitingCyclePeriodDay = 20;
                newTariff.WaitingCyclePeriodNight = 20;
                newTariff.tax = Math.Round(obj.Tax, 3);
				newTariff.gov_fees = Math.Round(obj.Gov_Fees, 3);
				newTariff.commission = Math.Round(obj.App_Commission, 3);
				db.Ministry_Tariff.Add(newTariff);
				db.SaveChanges();
				return "success";
			}
			catch (Exception ex)
			{
				return "failed";
			}
		}
	
		/// <summary>
		/// The district's tariffs, with the per-cycle charges turned back into the per-kilometre and
		/// per-hour charges that AddTariff and UpdateTariff take.
		/// </summary>
		public List<MinistryTariffObject> GetMinistryTariffList(int cityId)
		{
			VelriRexEntities db = new VelriRexEntities();
			// ToList runs the district filter in the database, and the arithmetic and casts run in
			// memory. Nullable fields that are null read as 0, while StartingCharge is cast
			// directly. Distance reverses as charge × 1000 / cycle (0.05 → 0.5) and waiting as
			// charge × 3600 / cycle (0.02 → 3.6), each rounded to three decimals.
			return db.Ministry_Tariff.Where(t => t.DistrictOID == cityId).ToList().Select(t => new MinistryTariffObject
			{
				OID = t.OID,
				TariffName = t.MeterTariff_Name,
				District_OID = t.DistrictOID ?? 0,
				Currency_OID = t.Currency_OID ?? 0,
				ServiceType = t.CarType ?? 0,
				StartCharge_Day = (float)t.StartingCharge,
				StartCharge_Night = (float)(t.StartingChargeNight ?? 0),
				MinCharge_Day = (float)(t.MinTripCharge ?? 0),
				MinCharge_Night = (float)(t.MinTripChargeNight ?? 0),
				DistanceCharge_Day = (float)Math.Round(t.DistanceCycleChargeDay * 1000d / t.DistanceCycleDay, 3),
				DistanceCharge_Night = (float)Math.Round(t.DistanceCycleChargeNight * 1000d / t.DistanceCycleNight, 3),
				WaitingCharge_Day = (float)Math.Round(t.WaitingCycleChargeDay * 3600d / t.WaitingCyclePeriodDay, 3),
				WaitingCharge_Night = (float)Math.Round(t.WaitingCycleChargeNight * 3600d / t.WaitingCyclePeriodNight, 3),
				User_Penelty = (float)(t.CustomerCancelPenalty ?? 0),
				Driver_Compensation = (float)(t.CanceledTripMaxCompensate ?? 0),
				Penalty_Distance = (float)(t.CanceledTripMinCompensateDistance ?? 0),
				Tax = (float)(t.tax ?? 0),
				Gov_Fees = (float)(t.gov_fees ?? 0),
				App_Commission = (float)(t.commission ?? 0)
			}).ToList();
		}
    }
}
