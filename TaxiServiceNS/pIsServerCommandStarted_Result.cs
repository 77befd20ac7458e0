/*
 * Holds one nullable bool, IsServerStart, which can be true, false or null.
 */
using System;
using System.Data.SqlClient;

namespace TaxiServiceNS
{
    public class pIsServerCommandStarted_Result
    {
        public Nullable<bool> IsServerStart { get; set; }
    }
}
