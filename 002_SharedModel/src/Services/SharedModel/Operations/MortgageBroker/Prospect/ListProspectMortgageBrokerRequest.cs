/*
 * Prospect mortgage broker list filter on BaseRequest, whose nullable criteria may each be
 * omitted, plus a read-only set of sort choices. On every read, OrderOptions calls GetOrderOptions
 * with the current thread culture. That builds a fresh two-item list sorting CreatedDate
 * descending and then ascending, labelled in Spanish, Portuguese or English.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Threading;

namespace Valratra.Meldavo.SharedModel.Operations.MortgageBroker.Prospect
{
    public class ListProspectMortgageBrokerRequest : BaseRequest
    {
        public int? Id { get; set; }
        public int? ContactId { get; set; }
        public string ContactName { get; set; }
        public int? SubTypeId { get; set; }
        public int? StatusId { get; set; }
        public int? ProspectId { get; set; }
        public int? TypeId { get; set; }
        public string Reference { get; set; }
        public string NIF { get; set; }
        public List<OrderOption> OrderOptions => GetOrderOptions(Thread.CurrentThread.CurrentCulture);

        private List<OrderOption> GetOrderOptions(CultureInfo culture = null)
        {
            // The English list is built first and is returned for a null culture and for every
            // language without a branch below.
            var result = new List<OrderOption>
            {
                new OrderOption { Direction = OrderDirectionType.DESC, Value = "CreatedDate", Description = "Newest"},
                new OrderOption { Direction = OrderDirectionType.ASC, Value = "CreatedDate", Description = "Oldest"}
            };

            if (culture == null)
                return result;

            // Matching uses the two-letter language code, so es-ES, es-MX and plain es all get the
            // Spanish labels. Any other language, such as fr-FR, falls through to the English
            // list.
            if (culture.TwoLetterISOLanguageName == "es")
                return new List<OrderOption>
                {
                   new OrderOption { Direction = OrderDirectionType.DESC, Value = "CreatedDate", Description = "Más Recientes"},
                   new OrderOption { Direction = OrderDirectionType.ASC, Value = "CreatedDate", Description = "Más Antiguos"}
                };

            if (culture.TwoLetterISOLanguageName == "pt")
                return new List<OrderOption>
                {
                   new OrderOption { Direction = OrderDirectionType.DESC, Value = "CreatedDate", Description = "Mais Recentes"},
                   new OrderOption { Direction = OrderDirectionType.ASC, Value = "CreatedDate", Description = "Mais Antigos"}
                };

            return result;
        }
    }
}
