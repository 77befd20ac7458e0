/*
 * Carries one order row with an int OID, an optional CustomerOID, a text OrderID and an optional
 * double Amount.
 */
using System.Data.Entity;
using System.ComponentModel.DataAnnotations.Schema;

using System;
namespace TaxiServiceNS
{
    public class JawwalPay_Orders
    {
        public int OID { get; set; }
        public Nullable<int> CustomerOID { get; set; }
        public string OrderID { get; set; }
        public Nullable<double> Amount { get; set; }
    }
}
