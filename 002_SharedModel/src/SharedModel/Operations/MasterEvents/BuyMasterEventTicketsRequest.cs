/*
 * Carries a ticket purchase: a payment method code, tickets as product and quantity pairs, billing
 * data and a payment page URL.
 */
using System.Collections.Generic;

namespace Valratra.Meldavo.SharedModel.Operations.MasterEvents
{
    public class BuyMasterEventTicketsRequest
    {

        public string PaymentMethod { get; set; }

        public List<Ticket> Tickets { get; set; }

        public CustomBillingData BillingData { get; set; }

        public string PaymentPageUrl {get;set;}

        /// <summary>
        /// String codes defined for PaymentMethod; the property itself is a plain string, so
        /// nothing limits it to these values.
        /// </summary>
        public static class PaymentMethods
        {
            public const string MB = "mb";
            public const string CC = "cc";
            public const string CCParcels = "ccparcels";
        }
    }

    public class Ticket
    {
        public int ProductId { get; set; }
        public int Quantity { get; set; }
    }

    public class CustomBillingData
    {
        public string Name { get; set; }
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public string ZipCode { get; set; }
        public string Locality { get; set; }
        public string TIN { get; set; }
    }
}
