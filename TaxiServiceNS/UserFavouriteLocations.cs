namespace TaxiServiceNS
{
    /// <summary>
    /// A customer-app user's favourite locations, the collection Users.UserFavouriteLocations; no code reads its columns.
    /// </summary>
    public class UserFavouriteLocations
    {
    }
}
