/*
 * Database-first Entity Framework 6 context for the taxi service data. It exposes one DbSet per
 * mapped entity type for LINQ queries and change tracking, plus typed wrappers over
 * stored-procedure function imports. The constructor binds the context to a named connection
 * string whose metadata supplies the model, so OnModelCreating refuses to build a model from
 * conventions. Each wrapper turns its C# arguments into ObjectParameter objects and hands them to
 * the underlying ObjectContext, which runs the import and maps the rows to a result type. All sets
 * and wrappers share one connection and one change tracker per instance, and DbContext is not
 * thread-safe, so an instance should serve one unit of work at a time.
 */
namespace TaxiServiceNS
{
    using System;
    using System.Data.Entity;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Infrastructure;
    
    public partial class VelriRexEntities : DbContext
    {
        /// <summary>
        /// The name= form makes Entity Framework look up the VelriRexEntities connection string in
        /// the application config and fail if it is absent. That string must carry the model
        /// metadata, because this context has no conventions-based model to fall back on.
        /// </summary>
        public VelriRexEntities()
            : base("name=VelriRexEntities")
        {
        }
    
        /// <summary>
        /// Entity Framework calls this only when it has to build the model itself instead of
        /// reading it from the metadata in the connection string. One case is a plain provider
        /// connection string with no model metadata.
        /// </summary>
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Throwing here stops a model from being inferred from the DbSet properties by
            // convention, which could disagree with the mapped tables. Model building is lazy, so
            // the exception appears on first use of the context, not when it is constructed.
            throw new UnintentionalCodeFirstException();
        }
    
        /// <summary>
        /// DbContext finds every public DbSet property with a setter and assigns it during
        /// construction, so these properties are not null even though nothing here sets them. They
        /// are virtual so test code can override them with fakes. Each set queries and tracks only
        /// its own entity type, and nothing is written until SaveChanges is called on the context.
        /// </summary>
        public virtual DbSet<Fresh_City> Fresh_City { get; set; }
        public virtual DbSet<Fresh_RegisterVerifyCode> Fresh_RegisterVerifyCode { get; set; }
        public virtual DbSet<Group> Groups { get; set; }
        public virtual DbSet<Timezone> Timezones { get; set; }
        public virtual DbSet<DriverRejectHistory> DriverRejectHistories { get; set; }
        public virtual DbSet<RoleType> RoleTypes { get; set; }
        public virtual DbSet<UserType> UserTypes { get; set; }
        public virtual DbSet<LoginReport> LoginReports { get; set; }
        public virtual DbSet<Location> Location { get; set; }
        public virtual DbSet<City> City { get; set; }
        public virtual DbSet<Region> Region { get; set; }
        public virtual DbSet<Landmark> Landmark { get; set; }
        public virtual DbSet<LandmarkMaster> LandmarkMaster { get; set; }
        public virtual DbSet<Organisation> Organisation { get; set; }
        public virtual DbSet<Fresh_BookType> Fresh_BookType { get; set; }
        public virtual DbSet<Fresh_CarType> Fresh_CarType { get; set; }
        public virtual DbSet<Fresh_Package> Fresh_Package { get; set; }
        public virtual DbSet<Master_Package> Master_Package { get; set; }
        public virtual DbSet<Fresh_CustomerLogin> Fresh_CustomerLogin { get; set; }
        public virtual DbSet<CompanyRegions> CompanyRegions { get; set; }
        public virtual DbSet<AndroidBooking> AndroidBooking { get; set; }
        public virtual DbSet<DiscountPromoCode> DiscountPromoCode { get; set; }
        public virtual DbSet<EnterpriseCustomers> EnterpriseCustomers { get; set; }
        public virtual DbSet<ContactUs> ContactUs { get; set; }
        public virtual DbSet<Districts> Districts { get; set; }
        public virtual DbSet<DriversExcptionList> DriversExcptionList { get; set; }
        public virtual DbSet<Currencies> Currencies { get; set; }
        public virtual DbSet<Credit_Promotion_Code> Credit_Promotion_Code { get; set; }
        public virtual DbSet<app_location_address> app_location_address { get; set; }
        public virtual DbSet<BookingSchedule> BookingSchedule { get; set; }
        public virtual DbSet<BookingWithNoCarsAvailable> BookingWithNoCarsAvailable { get; set; }
        public virtual DbSet<CallCenter> CallCenter { get; set; }
        public virtual DbSet<CityBlocks> CityBlocks { get; set; }
        public virtual DbSet<CompaniesMonthlySMS> CompaniesMonthlySMS { get; set; }
        public virtual DbSet<ContactUsReasonsList> ContactUsReasonsList { get; set; }
        public virtual DbSet<Countries> Countries { get; set; }
        public virtual DbSet<CurrencyConversionRate> CurrencyConversionRate { get; set; }
        public virtual DbSet<Customers_Location> Customers_Location { get; set; }
        public virtual DbSet<Customers_TransactionTypes> Customers_TransactionTypes { get; set; }
        public virtual DbSet<DriverPaymentTypeLookup> DriverPaymentTypeLookup { get; set; }
        public virtual DbSet<Drivers_Rating> Drivers_Rating { get; set; }
        public virtual DbSet<Drivers_Wallet_Transactions> Drivers_Wallet_Transactions { get; set; }
        public virtual DbSet<DriversDailySMS> DriversDailySMS { get; set; }
        public virtual DbSet<DriverStatusTracker> DriverStatusTracker { get; set; }
        public virtual DbSet<Enterprise_MobileAppCustomers> Enterprise_MobileAppCustomers { get; set; }
        public virtual DbSet<EnterprisesAddress> EnterprisesAddress { get; set; }
        public virtual DbSet<Fixed_Destinations> Fixed_Destinations { get; set; }
        public virtual DbSet<GuestsCustomers> GuestsCustomers { get; set; }
        public virtual DbSet<Ministry_Tariff> Ministry_Tariff { get; set; }
        public virtual DbSet<PalPayTransactions> PalPayTransactions { get; set; }
        public virtual DbSet<Promotion_Area> Promotion_Area { get; set; }
        public virtual DbSet<PELRIZA_Balance> PELRIZA_Balance { get; set; }
        public virtual DbSet<TripEnd> TripEnd { get; set; }
        public virtual DbSet<TripStart> TripStart { get; set; }
        public virtual DbSet<User_Blocked_Drivers> User_Blocked_Drivers { get; set; }
        public virtual DbSet<Users_Redeemed_DiscountPromo> Users_Redeemed_DiscountPromo { get; set; }
        public virtual DbSet<Users_Redeemed_PromoCodes> Users_Redeemed_PromoCodes { get; set; }
        public virtual DbSet<VehicleQueue> VehicleQueue { get; set; }
        public virtual DbSet<VehicleQueueSummary> VehicleQueueSummary { get; set; }
        public virtual DbSet<VehicleQueueType> VehicleQueueType { get; set; }
        public virtual DbSet<VehiclesLocations> VehiclesLocations { get; set; }
        public virtual DbSet<Wallet_Transactions> Wallet_Transactions { get; set; }
        public virtual DbSet<CompanyInvoices> CompanyInvoices { get; set; }
        public virtual DbSet<app_service_types> app_service_types { get; set; }
        public virtual DbSet<app_theme> app_theme { get; set; }
        public virtual DbSet<DailySays> DailySays { get; set; }
        public virtual DbSet<management_user_access> management_user_access { get; set; }
        public virtual DbSet<driver_data_simcards> driver_data_simcards { get; set; }
        public virtual DbSet<driver_service_types> driver_service_types { get; set; }
        public virtual DbSet<Driver_Coupos> Driver_Coupos { get; set; }
        public virtual DbSet<JawwalPay_Orders> JawwalPay_Orders { get; set; }
        public virtual DbSet<rowdata> rowdata { get; set; }
        public virtual DbSet<user_recent_locations> user_recent_locations { get; set; }
        public virtual DbSet<ad_actions> ad_actions { get; set; }
        public virtual DbSet<ads> ads { get; set; }
        public virtual DbSet<DriverRequestImages> DriverRequestImages { get; set; }
        public virtual DbSet<booking_routes> booking_routes { get; set; }
        public virtual DbSet<EnterpriseCompanyRoutes> EnterpriseCompanyRoutes { get; set; }
        public virtual DbSet<EnterpriseCompanyStations> EnterpriseCompanyStations { get; set; }
        public virtual DbSet<parcel_statuses> parcel_statuses { get; set; }
        public virtual DbSet<Parcels> Parcels { get; set; }
        public virtual DbSet<parcels_delivery_cost> parcels_delivery_cost { get; set; }
        public virtual DbSet<user_favorites> user_favorites { get; set; }
        public virtual DbSet<RouteStations> RouteStations { get; set; }
        public virtual DbSet<parcels_delivery_orders> parcels_delivery_orders { get; set; }
        public virtual DbSet<parcels_order_parcels> parcels_order_parcels { get; set; }
        public virtual DbSet<driver_booking_notifiction> driver_booking_notifiction { get; set; }
        public virtual DbSet<DailyDriverTimeoutRequests> DailyDriverTimeoutRequests { get; set; }
        public virtual DbSet<user_notifications> user_notifications { get; set; }
        public virtual DbSet<Competitor_Drivers_Exceptions> Competitor_Drivers_Exceptions { get; set; }
        public virtual DbSet<Customer_Points_Transactions> Customer_Points_Transactions { get; set; }
        public virtual DbSet<Driver_Indicator_Params> Driver_Indicator_Params { get; set; }
        public virtual DbSet<Driver_Indicator_Params_Lookup> Driver_Indicator_Params_Lookup { get; set; }
        public virtual DbSet<Driver_Profile_Pic> Driver_Profile_Pic { get; set; }
        public virtual DbSet<car_colors> car_colors { get; set; }
        public virtual DbSet<car_make_models> car_make_models { get; set; }
        public virtual DbSet<car_makes> car_makes { get; set; }
        public virtual DbSet<car_years> car_years { get; set; }
        public virtual DbSet<Driver_District_Cities> Driver_District_Cities { get; set; }
        public virtual DbSet<Driver_Districts> Driver_Districts { get; set; }
        public virtual DbSet<Driver_RegisterVerifyCode> Driver_RegisterVerifyCode { get; set; }
        public virtual DbSet<DriverRegisterRequests> DriverRegisterRequests { get; set; }
        public virtual DbSet<CouponCode> CouponCode { get; set; }
        public virtual DbSet<Dashboard> Dashboard { get; set; }
        public virtual DbSet<CallTaxiCompany> CallTaxiCompany { get; set; }
        public virtual DbSet<Driver> Driver { get; set; }
        public virtual DbSet<DriverLog> DriverLog { get; set; }
        public virtual DbSet<Login> Login { get; set; }
        public virtual DbSet<Route> Route { get; set; }
        public virtual DbSet<TaxiOfficeCustomer> TaxiOfficeCustomer { get; set; }
        public virtual DbSet<TaxiOfficeCustomerLocation> TaxiOfficeCustomerLocation { get; set; }
        public virtual DbSet<Usergroup> Usergroup { get; set; }
        /// <summary>
        /// User here and Users further down are two different entity types with separate sets.
        /// Choose by entity type, not by the similar property names, or queries will hit the wrong
        /// table.
        /// </summary>
        public virtual DbSet<User> User { get; set; }
        public virtual DbSet<BookType> BookType { get; set; }
        public virtual DbSet<DriverProofingDocuments> DriverProofingDocuments { get; set; }
        public virtual DbSet<MasterCarType> MasterCarType { get; set; }
        public virtual DbSet<driver_classes> driver_classes { get; set; }
        public virtual DbSet<requests> requests { get; set; }
        public virtual DbSet<TempVehicleLocation> TempVehicleLocation { get; set; }
        public virtual DbSet<test_params> test_params { get; set; }
        /// <summary>
        /// Driver_Trans_History and C_Driver_Trans_History are separate entity types. An entity
        /// added to one set is tracked only there and never shows up in the other.
        /// </summary>
        public virtual DbSet<Driver_Trans_History> Driver_Trans_History { get; set; }
        public virtual DbSet<C_Driver_Trans_History> C_Driver_Trans_History { get; set; }
        public virtual DbSet<DistanceUnits> DistanceUnits { get; set; }
        public virtual DbSet<SpatialClusters> SpatialClusters { get; set; }
        public virtual DbSet<UserFavouriteLocations> UserFavouriteLocations { get; set; }
        public virtual DbSet<Users> Users { get; set; }
        public virtual DbSet<C2024_03_03T113248_423> C2024_03_03T113248_423 { get; set; }
        public virtual DbSet<AndroidBookingHistory> AndroidBookingHistory { get; set; }
        public virtual DbSet<CustomerAppRequests> CustomerAppRequests { get; set; }
    
        /// <summary>
        /// Runs the pADeleteFavourites function import with three parameters and maps each row to
        /// pADeleteFavourites_Result. The ObjectResult is read from the database as it is
        /// enumerated and can be enumerated only once, so call ToList if the rows are needed twice.
        /// </summary>
        public virtual ObjectResult<pADeleteFavourites_Result> pADeleteFavourites(Nullable<long> favID, string status, string tokenID)
        {
            // A null favID still needs a parameter, so a typed one with no value is created. The
            // long type lets the provider send a database null of the right type: favID 5 binds 5,
            // while null sends NULL rather than zero.
            var favIDParameter = favID.HasValue ?
                new ObjectParameter("favID", favID) :
                new ObjectParameter("favID", typeof(long));
    
            // Only a null string becomes NULL. An empty string is a real value and goes through as
            // it stands.
            var statusParameter = status != null ?
                new ObjectParameter("status", status) :
                new ObjectParameter("status", typeof(string));
    
            // ExecuteFunction matches parameters to the function import by name, so names such as
            // TokenID here and favID above must match the model's declaration. Their casing
            // follows the model, not the C# argument names.
            var tokenIDParameter = tokenID != null ?
                new ObjectParameter("TokenID", tokenID) :
                new ObjectParameter("TokenID", typeof(string));
    
            // The cast to IObjectContextAdapter reaches the ObjectContext that DbContext wraps,
            // because DbContext has no ExecuteFunction of its own. The call uses the same
            // connection as the DbSets on this instance.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<pADeleteFavourites_Result>("pADeleteFavourites", favIDParameter, statusParameter, tokenIDParameter);
        }
    
        /// <summary>
        /// Each of the four inputs becomes a typed parameter under the same null rule. For example,
        /// userOID 12, favtype null, organzId 3 and tokenID "t" bind 12, NULL, 3 and "t".
        /// </summary>
        public virtual ObjectResult<pAGetFavourites_Result> pAGetFavourites(Nullable<long> userOID, string favtype, Nullable<int> organzId, string tokenID)
        {
            var userOIDParameter = userOID.HasValue ?
                new ObjectParameter("userOID", userOID) :
                new ObjectParameter("userOID", typeof(long));
    
            var favtypeParameter = favtype != null ?
                new ObjectParameter("favtype", favtype) :
                new ObjectParameter("favtype", typeof(string));
    
            // The null fallback uses typeof(int) to match the Nullable<int> argument, just as
            // userOID above falls back to long.
            var organzIdParameter = organzId.HasValue ?
                new ObjectParameter("OrganzId", organzId) :
                new ObjectParameter("OrganzId", typeof(int));
    
            var tokenIDParameter = tokenID != null ?
                new ObjectParameter("TokenID", tokenID) :
                new ObjectParameter("TokenID", typeof(string));
    
            // Arguments are listed in signature order, but the import receives them by the names
            // given to each ObjectParameter.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<pAGetFavourites_Result>("pAGetFavourites", userOIDParameter, favtypeParameter, organzIdParameter, tokenIDParameter);
        }
    
        /// <summary>
        /// Takes no input, so the import runs with no parameters. Every call goes to the database
        /// again, and this method keeps no copy of earlier results.
        /// </summary>
        public virtual ObjectResult<pAGetLastLocation_Result> pAGetLastLocation()
        {
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<pAGetLastLocation_Result>("pAGetLastLocation");
        }
    
        /// <summary>
        /// The date is a string, not a DateTime, so no parsing or format check happens here. The
        /// text reaches the procedure exactly as the caller gives it.
        /// </summary>
        public virtual ObjectResult<pAGetShiftTotalizer_Result> pAGetShiftTotalizer(string currentDate)
        {
            // A null date becomes a typed NULL string parameter, not today's date, so the caller
            // must supply the date it wants.
            var currentDateParameter = currentDate != null ?
                new ObjectParameter("CurrentDate", currentDate) :
                new ObjectParameter("CurrentDate", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<pAGetShiftTotalizer_Result>("pAGetShiftTotalizer", currentDateParameter);
        }
    
        /// <summary>
        /// All seven arguments are forwarded even when null. This method therefore cannot tell an
        /// omitted value from one meant to be cleared, and how NULL is treated is up to the
        /// procedure.
        /// </summary>
        public virtual ObjectResult<pAUpdateCustomerLogin_Result> pAUpdateCustomerLogin(Nullable<long> userOID, string customerName, string password, string phoneNo, Nullable<System.DateTime> modifiedAt, string modifiedFrom, string tokenID)
        {
            var userOIDParameter = userOID.HasValue ?
                new ObjectParameter("UserOID", userOID) :
                new ObjectParameter("UserOID", typeof(long));
    
            var customerNameParameter = customerName != null ?
                new ObjectParameter("CustomerName", customerName) :
                new ObjectParameter("CustomerName", typeof(string));
    
            var passwordParameter = password != null ?
                new ObjectParameter("Password", password) :
                new ObjectParameter("Password", typeof(string));
    
            var phoneNoParameter = phoneNo != null ?
                new ObjectParameter("PhoneNo", phoneNo) :
                new ObjectParameter("PhoneNo", typeof(string));
    
            // modifiedAt is never filled in here. A null yields a NULL DateTime parameter rather
            // than the current time, so callers must pass the timestamp themselves.
            var modifiedAtParameter = modifiedAt.HasValue ?
                new ObjectParameter("ModifiedAt", modifiedAt) :
                new ObjectParameter("ModifiedAt", typeof(System.DateTime));
    
            var modifiedFromParameter = modifiedFrom != null ?
                new ObjectParameter("ModifiedFrom", modifiedFrom) :
                new ObjectParameter("ModifiedFrom", typeof(string));
    
            var tokenIDParameter = tokenID != null ?
                new ObjectParameter("TokenID", tokenID) :
                new ObjectParameter("TokenID", typeof(string));
    
            // If a parameter is renamed in the model, the matching name string above must change
            // with it. Otherwise the import will not receive that value under the expected name.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<pAUpdateCustomerLogin_Result>("pAUpdateCustomerLogin", userOIDParameter, customerNameParameter, passwordParameter, phoneNoParameter, modifiedAtParameter, modifiedFromParameter, tokenIDParameter);
        }
    
        /// <summary>
        /// A null latitude or longitude is sent as NULL on its own. One coordinate may therefore be
        /// set while the other is not, and no pairing check is made here.
        /// </summary>
        public virtual ObjectResult<pAUpdateFavourites_Result> pAUpdateFavourites(Nullable<long> favOID, string favName, string favAddr, Nullable<double> favLat, Nullable<double> favLong, Nullable<System.DateTime> modifiedAt, string tokenID)
        {
            var favOIDParameter = favOID.HasValue ?
                new ObjectParameter("favOID", favOID) :
                new ObjectParameter("favOID", typeof(long));
    
            var favNameParameter = favName != null ?
                new ObjectParameter("favName", favName) :
                new ObjectParameter("favName", typeof(string));
    
            var favAddrParameter = favAddr != null ?
                new ObjectParameter("favAddr", favAddr) :
                new ObjectParameter("favAddr", typeof(string));
    
            // favLat 31.5 gives a parameter holding 31.5 typed double. A null favLat gives a
            // parameter with no value that still carries the double type.
            var favLatParameter = favLat.HasValue ?
                new ObjectParameter("favLat", favLat) :
                new ObjectParameter("favLat", typeof(double));
    
            var favLongParameter = favLong.HasValue ?
                new ObjectParameter("favLong", favLong) :
                new ObjectParameter("favLong", typeof(double));
    
            var modifiedAtParameter = modifiedAt.HasValue ?
                new ObjectParameter("modifiedAt", modifiedAt) :
                new ObjectParameter("modifiedAt", typeof(System.DateTime));
    
            var tokenIDParameter = tokenID != null ?
                new ObjectParameter("TokenID", tokenID) :
                new ObjectParameter("TokenID", typeof(string));
    
            // Follows the same ObjectContext path as the other wrappers, with rows mapped to
            // pAUpdateFavourites_Result and readable once.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<pAUpdateFavourites_Result>("pAUpdateFavourites", favOIDParameter, favNameParameter, favAddrParameter, favLatParameter, favLongParameter, modifiedAtParameter, tokenIDParameter);
        }
    
        /// <summary>
        /// A single booking ID goes in. A null ID does not short-circuit; the import still runs,
        /// with BookingID sent as NULL.
        /// </summary>
        public virtual ObjectResult<pAVerifyAlreadyAccepted_Result> pAVerifyAlreadyAccepted(Nullable<long> bookingID)
        {
            var bookingIDParameter = bookingID.HasValue ?
                new ObjectParameter("BookingID", bookingID) :
                new ObjectParameter("BookingID", typeof(long));
    
            // The returned rows are not inspected here, so whatever the procedure reports reaches
            // the caller unchanged.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<pAVerifyAlreadyAccepted_Result>("pAVerifyAlreadyAccepted", bookingIDParameter);
        }
    
        /// <summary>
        /// The check date comes from the caller. A null dateTime sends NULL rather than the current
        /// time, and a null companyId also sends NULL.
        /// </summary>
        public virtual ObjectResult<pAVerifyCouponCode_Result> pAVerifyCouponCode(string couponcode, Nullable<System.DateTime> dateTime, Nullable<int> companyId)
        {
            var couponcodeParameter = couponcode != null ?
                new ObjectParameter("couponcode", couponcode) :
                new ObjectParameter("couponcode", typeof(string));
    
            var dateTimeParameter = dateTime.HasValue ?
                new ObjectParameter("DateTime", dateTime) :
                new ObjectParameter("DateTime", typeof(System.DateTime));
    
            var companyIdParameter = companyId.HasValue ?
                new ObjectParameter("CompanyId", companyId) :
                new ObjectParameter("CompanyId", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<pAVerifyCouponCode_Result>("pAVerifyCouponCode", couponcodeParameter, dateTimeParameter, companyIdParameter);
        }
    
        /// <summary>
        /// Email and organisation ID go through with no trimming or case folding in this method.
        /// For example, " a@b " and "a@b" reach the procedure as different values.
        /// </summary>
        public virtual ObjectResult<pAVerifyEmail_Result> pAVerifyEmail(string email, Nullable<int> organzId)
        {
            var emailParameter = email != null ?
                new ObjectParameter("Email", email) :
                new ObjectParameter("Email", typeof(string));
    
            var organzIdParameter = organzId.HasValue ?
                new ObjectParameter("OrganzId", organzId) :
                new ObjectParameter("OrganzId", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<pAVerifyEmail_Result>("pAVerifyEmail", emailParameter, organzIdParameter);
        }
    
        /// <summary>
        /// Works like pAVerifyEmail: mobileNo is forwarded as given with no normalisation, and a
        /// null organzId becomes a NULL int parameter.
        /// </summary>
        public virtual ObjectResult<pAVerifyMobileNo_Result> pAVerifyMobileNo(string mobileNo, Nullable<int> organzId)
        {
            var mobileNoParameter = mobileNo != null ?
                new ObjectParameter("MobileNo", mobileNo) :
                new ObjectParameter("MobileNo", typeof(string));
    
            var organzIdParameter = organzId.HasValue ?
                new ObjectParameter("OrganzId", organzId) :
                new ObjectParameter("OrganzId", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<pAVerifyMobileNo_Result>("pAVerifyMobileNo", mobileNoParameter, organzIdParameter);
        }
    
        /// <summary>
        /// Both code and mobileNo go through unchanged. An empty code is sent as a value, not as
        /// NULL.
        /// </summary>
        public virtual ObjectResult<pAVerifyRegisterCode_Result> pAVerifyRegisterCode(string code, string mobileNo)
        {
            var codeParameter = code != null ?
                new ObjectParameter("Code", code) :
                new ObjectParameter("Code", typeof(string));
    
            var mobileNoParameter = mobileNo != null ?
                new ObjectParameter("MobileNo", mobileNo) :
                new ObjectParameter("MobileNo", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<pAVerifyRegisterCode_Result>("pAVerifyRegisterCode", codeParameter, mobileNoParameter);
        }
    
        /// <summary>
        /// Five inputs cover paging and a date range. pageNumber 2, pageSize 20, no dates and no
        /// compliantBy binds 2 and 20 and sends three NULLs; how the procedure pages or filters is
        /// not decided here.
        /// </summary>
        public virtual ObjectResult<pGetCompliantDetail_Result> pGetCompliantDetail(Nullable<int> pageNumber, Nullable<int> pageSize, Nullable<System.DateTime> fromDate, Nullable<System.DateTime> toDate, string compliantBy)
        {
            var pageNumberParameter = pageNumber.HasValue ?
                new ObjectParameter("PageNumber", pageNumber) :
                new ObjectParameter("PageNumber", typeof(int));
    
            var pageSizeParameter = pageSize.HasValue ?
                new ObjectParameter("PageSize", pageSize) :
                new ObjectParameter("PageSize", typeof(int));
    
            // FromDate and ToDate are not ordered or checked against each other here. A from-date
            // later than the to-date is passed on as given.
            var fromDateParameter = fromDate.HasValue ?
                new ObjectParameter("FromDate", fromDate) :
                new ObjectParameter("FromDate", typeof(System.DateTime));
    
            var toDateParameter = toDate.HasValue ?
                new ObjectParameter("ToDate", toDate) :
                new ObjectParameter("ToDate", typeof(System.DateTime));
    
            // compliantBy follows the string rule: null becomes NULL, and an empty string stays an
            // empty string.
            var compliantByParameter = compliantBy != null ?
                new ObjectParameter("CompliantBy", compliantBy) :
                new ObjectParameter("CompliantBy", typeof(string));
    
            // Rows stream back as pGetCompliantDetail_Result and, like every ObjectResult here,
            // can be enumerated only once.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<pGetCompliantDetail_Result>("pGetCompliantDetail", pageNumberParameter, pageSizeParameter, fromDateParameter, toDateParameter, compliantByParameter);
        }
    
        /// <summary>
        /// oID is an int, unlike the long IDs used for favourites, users and bookings in the other
        /// wrappers. Callers holding a long must convert it before calling.
        /// </summary>
        public virtual ObjectResult<pGetDriverName_Result> pGetDriverName(Nullable<int> oID)
        {
            var oIDParameter = oID.HasValue ?
                new ObjectParameter("OID", oID) :
                new ObjectParameter("OID", typeof(int));
    
            // Runs pGetDriverName with its single parameter and maps the rows to
            // pGetDriverName_Result.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<pGetDriverName_Result>("pGetDriverName", oIDParameter);
        }
    }
}
