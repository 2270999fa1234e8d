/*
 * Requests the prospect buyers of one contact. It also exposes the sort choices a client can
 * offer, localized by the current thread culture.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Threading;

namespace Valratra.Meldavo.SharedModel.Operations.ProspectBuyer;

public class ListProspectBuyersByContactIdRequest : BaseRequest
{
    public int ContactId { get; set; }

    /// <summary>
    /// Rebuilt on every read from the calling thread's culture. Two reads therefore return separate
    /// lists, and the descriptions follow whatever culture is set at that moment.
    /// </summary>
    public List<OrderOption> OrderOptions => GetOrderOptions(Thread.CurrentThread.CurrentCulture);

    /// <summary>
    /// Both options sort on CreatedDate and differ only in direction and description. A null
    /// culture returns the default descriptions. For example, pt-PT yields TwoLetterISOLanguageName
    /// "pt" and gets the alternative descriptions, the same pair "es" gets. en-US yields "en" and
    /// falls through to the default list.
    /// </summary>
    private List<OrderOption> GetOrderOptions(CultureInfo culture = null)
    {
        List<OrderOption> l = new List<OrderOption>()
        {
            new OrderOption
            {
                Direction = OrderDirectionType.DESC,
                Value = "CreatedDate",
                Description = "More Recent",
            },
            new OrderOption
            {
                Direction = OrderDirectionType.ASC,
                Value = "CreatedDate",
                Description = "More Old",
            }
        };

        if (culture == null)
        {
            return l;
        }

        if (culture.TwoLetterISOLanguageName == "es")
        {
            return new List<OrderOption>()
            {
                new OrderOption
                {
                    Direction = OrderDirectionType.DESC,
                    Value = "CreatedDate",
                    Description = "Mais Recentes"
                },
                new OrderOption
                {
                    Direction = OrderDirectionType.ASC,
                    Value = "CreatedDate",
                    Description = "Mais Antigos",
                }
            };
        }
        else if (culture.TwoLetterISOLanguageName == "pt")
        {
            return new List<OrderOption>()
            {
                new OrderOption
                {
                    Direction = OrderDirectionType.DESC,
                    Value = "CreatedDate",
                    Description = "Mais Recentes"
                },
                new OrderOption
                {
                    Direction = OrderDirectionType.ASC,
                    Value = "CreatedDate",
                    Description = "Mais Antigos",
                }
            };
        }

        return l;
    }
}
