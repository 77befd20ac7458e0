/*
 * Stores per-star counts, totals and an average for one driver as independent settable values.
 * Nothing here recomputes Total_Number_Of_Ratings, Total_Points or Avarge_Rating when a count
 * changes.
 */
namespace TaxiServiceNS
{
    public partial class Drivers_Rating
    {
        public int OID { get; set; }
        public int DriverOID { get; set; }
        public long One_Star { get; set; }
        public long Two_Stars { get; set; }
        public long Three_Stars { get; set; }
        public long Four_Stars { get; set; }
        public long Five_Stars { get; set; }
        public long Total_Number_Of_Ratings { get; set; }
        public long Total_Points { get; set; }
        public double Avarge_Rating { get; set; }
    }
}
