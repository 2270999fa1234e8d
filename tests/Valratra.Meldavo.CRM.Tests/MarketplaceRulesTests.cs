/*
 * Exercises the marketplace validators and the MIME helper directly, plus one render of the paged
 * events list. The validators get string localizers from a small shared service provider. Most
 * assertions compare resource keys, so the tests expect the localizer to return the key itself as
 * the message. Each event-rule case starts from a model that must first validate cleanly and then
 * applies exactly one mistake, which ties the expected message to that mistake.
 */
using Bunit;
using FluentValidation;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;
using Valratra.Meldavo.CRM.Models.Marketplace.Tickets;
using Valratra.Meldavo.CRM.Pages.Marketplace.Tickets;
using Valratra.Meldavo.CRM.Pages.Marketplace.Tickets.Validator;
using Valratra.Meldavo.CRM.Resources.Marketplace.Tickets;
using Valratra.Meldavo.CRM.Shared.Helpers;
using Valratra.Meldavo.SharedModel.Operations.MasterEvents;

namespace Valratra.Meldavo.CRM.Tests;

public class MarketplaceRulesTests
{
    /// <summary>
    /// Built once and shared by all tests. AddLogging is needed because the localizer factory takes
    /// a logger factory from the container.
    /// </summary>
    private static readonly IServiceProvider Localization = new ServiceCollection().AddLogging().AddLocalization().BuildServiceProvider();
    private static IStringLocalizer<T> Loc<T>() => Localization.GetRequiredService<IStringLocalizer<T>>();

    /// <summary>
    /// Baseline that passes EventFormValidator: start tomorrow, end the day after, a one-byte image
    /// and a nine-character name.
    /// </summary>
    private static EventEdit ValidEvent() => new()
    {
        Name = "Convenção",
        Address = "Lisboa",
        StartDate = DateTime.Today.AddDays(1),
        EndDate = DateTime.Today.AddDays(2),
        Image = new UploadMasterEventImageRequest { File = new byte[] { 1 } },
    };

    [Theory]
    [InlineData("name", "EventFormNameNotNull")]
    [InlineData("short name", "EventFormNameMinimumLength")]
    [InlineData("long name", "EventFormNameMaximumLength")]
    [InlineData("address", "EventFormAddressNotNull")]
    [InlineData("image", "EventFormImageNotNull")]
    [InlineData("one parcel", "EventFormTotalParcelLessThanTwo")]
    [InlineData("past start", "EventFormInvalidStartDate")]
    [InlineData("end before start", "EventFormInvalidEndDate")]
    [InlineData("vip colour", "VipticketColorNotNull")]
    public void EventFormRefusesEachMistakeWithItsMessage(string mistake, string message)
    {
        var model = ValidEvent();
        // Maps each case to one change to the model; the default arm handles "vip colour". For
        // example, "long name" sets 31 'x' characters, which must produce the maximum-length
        // message.
        Action<EventEdit> make = mistake switch
        {
            "name" => m => m.Name = "",
            "short name" => m => m.Name = "ab",
            "long name" => m => m.Name = new string('x', 31),
            "address" => m => m.Address = null,
            "image" => m => m.Image = null,
            "one parcel" => m => (m.CcparcelPaymentEnabled, m.CctotalParcels) = (true, 1),
            "past start" => m => m.StartDate = DateTime.Today.AddDays(-1),
            "end before start" => m => m.EndDate = DateTime.Today,
            _ => m => (m.HasVIPTickets, m.VipticketTextColor) = (true, "#000000"),
        };
        var validator = new EventFormValidator(Loc<Events>());
        // Guards the test: if the baseline were already invalid, the later Contains could pass
        // because of an unrelated rule.
        Assert.True(validator.Validate(model).IsValid);

        make(model);

        Assert.Contains(message, validator.Validate(model).Errors.Select(e => e.ErrorMessage));
    }

    [Fact]
    public void EditedEventMayKeepAPastStartButNotMoveBeforeIt()
    {
        // Start three days ago and end one day after it. Image is null, so the edit validator must
        // not require an image.
        var start = DateTime.Today.AddDays(-3);
        var model = ValidEvent();
        (model.StartDate, model.EndDate, model.Image) = (start, start.AddDays(1), null);
        // EditEventValidator is given the stored start date, so a past start equal to it passes,
        // while a start one day earlier is refused.
        var validator = new EditEventValidator(Loc<Events>(), start);
        Assert.True(validator.Validate(model).IsValid);

        model.StartDate = start.AddDays(-1);

        // Exactly one error is expected; the end date still falls after the moved start, so no
        // end-date message appears.
        Assert.Equal(new[] { "EventFormInvalidStartDate" }, validator.Validate(model).Errors.Select(e => e.ErrorMessage));
    }

    [Fact]
    public void TicketAndActivityFormsNeedTheirDatesNameAndOrder()
    {
        // A ticket with only a name must fail exactly the two date rules, in this order.
        var ticket = new UpdateMasterEventTicketRequest { Name = "Geral" };
        Assert.Equal(new[] { "TicketFormStartDateNotNull", "TicketFormEndDateNotNull" },
            new TicketFormValidator(Loc<Events>()).Validate(ticket).Errors.Select(e => e.ErrorMessage));
        Assert.Equal(new[] { "ActivityFormNameNotNull", "ActivityFormOrderNotNull" },
            new ActivityFormValidator(Loc<Events>()).Validate(new CreateMasterEventActivityRequest()).Errors.Select(e => e.ErrorMessage));
    }

    /// <summary>
    /// Master 1 accepts "1250-071" and master 2 accepts "28001"; each master rejects the other's
    /// format.
    /// </summary>
    [Theory]
    [InlineData(1, "1250-071", true)]
    [InlineData(1, "28001", false)]
    [InlineData(2, "28001", true)]
    [InlineData(2, "1250-071", false)]
    public void BillingZipCodeFollowsTheMastersCountry(int masterId, string zipCode, bool valid)
    {
        // Every other field is filled, so only the zip code and the master can decide the result.
        var billing = new BillingData { Name = "Marta Sousa", Address1 = "Rua Castilho 50", Address2 = "3.º Esq.", TIN = "123456789", Locality = "Lisboa", ZipCode = zipCode, MasterId = masterId };

        var result = new BillingDataValidator(Loc<Resources.Marketplace.Tickets.Checkout>()).Validate(billing);

        Assert.Equal(valid, result.IsValid);
    }

    [Fact]
    public void EmptyBillingFormIsRefusedWithEachRequiredMessage()
    {
        var loc = Loc<Resources.Marketplace.Tickets.Checkout>();

        var result = new BillingDataValidator(loc).Validate(new BillingData { MasterId = 1 });

        // The expected messages are looked up through the same localizer, and the six errors must
        // come in this order.
        Assert.Equal(new[] { "ValidationNameRequired", "ValidationAddress1Required", "ValidationAddress2Required", "ValidationTINRequired", "ValidationLocalityRequired", "ValidationZipCodeRequired" }.Select(k => loc[k].Value),
            result.Errors.Select(e => e.ErrorMessage));
    }

    [Fact]
    public void MimeTypesGoBothWays()
    {
        // Extension lookup ignores case (".JSON"), and an unknown extension falls back to
        // application/octet-stream; the reverse lookup returns an empty string for an unknown
        // type.
        Assert.Equal("application/json", MimeTypesHelper.GetContentType("imovel.JSON"));
        Assert.Equal("application/octet-stream", MimeTypesHelper.GetContentType("ficheiro.xyz"));
        Assert.Equal(".xlsx", MimeTypesHelper.GetExtension("application/vnd.openxmlformats-officedocument.spreadsheetml.sheet"));
        Assert.Equal(string.Empty, MimeTypesHelper.GetExtension("application/x-unknown"));
    }

    [Fact]
    public void EventsListPagesThroughTheStoredEvents()
    {
        using var ctx = new CrmTestContext();
        // Adds twelve events for master 1 with Ids 101 to 112, dated 101 to 112 days from today.
        ctx.Store.Write(d => d.MasterEvents.AddRange(Enumerable.Range(1, 12).Select(i => new Api.Stub.Data.MasterEventRecord
        {
            Id = 100 + i, MasterId = 1, Name = $"Formação {i:00}", StartDate = DateTime.Today.AddDays(100 + i), EndDate = DateTime.Today.AddDays(100 + i),
        })));
        var page = ctx.RenderPage<EventsList>();
        // The first page must show exactly twelve cards without the seeded gala event; this test
        // uses a shorter 10-second wait.
        page.WaitForAssertion(() => Assert.Equal(12, page.FindAll(".card-title").Count), TimeSpan.FromSeconds(10));
        Assert.DoesNotContain("Gala de Prémios 2026", page.Markup);

        // Page links are matched by their text, so "2" is the link to the second page.
        page.FindAll(".page-link").First(l => l.TextContent == "2").Click();

        page.WaitForAssertion(() => Assert.Equal(new[] { "Convenção Anual 2027", "Gala de Prémios 2026" }, page.FindAll(".card-title").Select(t => t.TextContent.Trim())), TimeSpan.FromSeconds(10));
    }
}
