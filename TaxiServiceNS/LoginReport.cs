/*
 * Keeps a log-in record with an int OID for a required UserOID, with optional last log-in and
 * log-out times, a Status string and an optional CompanyId.
 */
using System.Data.Entity;
using System.ComponentModel.DataAnnotations.Schema;

using System;
namespace TaxiServiceNS
{
    public class LoginReport
    {
        public int OID { get; set; }
        public int UserOID { get; set; }
        public Nullable<System.DateTime> LastLogInTime { get; set; }
        public Nullable<int> CompanyId { get; set; }
        public string Status { get; set; }
        public Nullable<System.DateTime> LastLogOutTime { get; set; }
    }
}
