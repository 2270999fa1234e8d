/*
 * Filter set for listing prospect buyers, where every nullable criterion can be left unset. Ranges
 * come as From/To pairs for price, rooms, area and creation date. It also exposes the sort choices
 * a client can offer, localized by the current thread culture.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Threading;

namespace Valratra.Meldavo.SharedModel.Operations.ProspectBuyer;

public class ListProspectBuyersRequest : BaseRequest
{
    public int? Id { get; set; }
    public string SearchKey { get; set; }
    public int? AgencyId { get; set; }
    /// <summary>
    /// AgentId is a string while AgencyId is an int.
    /// </summary>
    public string AgentId { get; set; }
    public int? BusinessBuyerTypeId { get; set; }
    public int? LocationLevelId { get; set; }
    public string ContactName { get; set; }
    public string Reference { get; set; }
    public string Classification { get; set; }
    /// <summary>
    /// Each bound is separately nullable, so a range can be open on one side, for example only
    /// PriceFrom = 100000 with no PriceTo.
    /// </summary>
    public decimal? PriceTo { get; set; }
    public decimal? PriceFrom { get; set; }
    public int? RoomsTo { get; set; }
    public int? RoomsFrom { get; set; }
    public int? AreaTo { get; set; }
    public int? AreaFrom { get; set; }
    public int? PropertyTypeId { get; set; }
    public int? PropertySubTypeId { get; set; }
    public int? ProspectStatusId { get; set; }
    public DateTime? CreationDateFrom { get; set; }
    public DateTime? CreationDateTo { get; set; }

    /// <summary>
    /// Recomputed on every read from the calling thread's culture. The list is never cached, so
    /// edits to a returned list are not kept.
    /// </summary>
    public List<OrderOption> OrderOptions => GetOrderOptions(Thread.CurrentThread.CurrentCulture);

    /// <summary>
    /// Returns two CreatedDate options, descending then ascending, and a null culture keeps the
    /// default descriptions. A culture whose two-letter language is "pt" or "es" gets the
    /// alternative descriptions. Any other culture, such as fr-FR, falls through to the default
    /// list.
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
