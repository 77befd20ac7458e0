/*
 * Declares DriverMessagesBLL, which has only an empty public constructor and no state.
 */
using System.Data.Entity;


namespace TaxiServiceNS
{
    public class DriverMessagesBLL
    {
        public DriverMessagesBLL()
        { 
        
        }

    }
}
