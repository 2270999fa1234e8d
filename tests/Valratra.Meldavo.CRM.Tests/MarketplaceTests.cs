/*
 * Renders the marketplace event pages with bUnit and checks the results in the stub store. The
 * actions covered are creating events with an uploaded image, refusing an event without a name,
 * adding, editing and deleting activities and ticket types, reassigning a sold ticket, exporting
 * sales and confirming who uses a ticket. Clicks run inside WaitForAssertion because a lookup
 * throws until the element is rendered and the wait retries it. The EventDetail tests use event 1,
 * and the export test reads the workbook passed to a JS call through SheetRows.
 */
using System.IO.Compression;
using System.Xml.Linq;
using Bunit;
using Microsoft.AspNetCore.Components.Forms;
using Valratra.Meldavo.CRM.Pages.Marketplace.Tickets;

namespace Valratra.Meldavo.CRM.Tests;

public class MarketplaceTests
{
    private static readonly TimeSpan Wait = TimeSpan.FromSeconds(30);

    [Fact]
    public void EventIsCreatedWithItsImage()
    {
        using var ctx = new CrmTestContext();
        var page = ctx.RenderPage<EventsList>();
        page.WaitForAssertion(() => Assert.Contains("Convenção Anual 2027", page.Markup), Wait);

        // First throws while the button is missing, and the wait treats that as a failed attempt
        // and retries.
        page.WaitForAssertion(() => page.FindAll("button").First(b => b.TextContent.Contains("CreateEventButtonText")).Click(), Wait);
        page.WaitForAssertion(() => page.Find("#name").Change("Encontro de Agências"), Wait);
        page.Find("#address").Change("Hotel Tivoli, Porto");
        // The InputFile component is driven directly; its four bytes must become the stored file
        // content checked below.
        page.FindComponents<InputFile>().First().UploadFiles(InputFileContent.CreateFromBinary(new byte[] { 1, 2, 3, 4 }, "cartaz.png", contentType: "image/png"));
        page.Find("form").Submit();

        page.WaitForAssertion(() => Assert.Contains(page.FindAll(".card-title"), t => t.TextContent.Contains("Encontro de Agências")), Wait);
        // Follows the new event's ImageFileId into the stored files, which shows the upload was
        // both saved and linked to the event.
        var content = ctx.Store.Read(d => d.Files.First(f => f.Id == d.MasterEvents.Single(e => e.Name == "Encontro de Agências").ImageFileId).Content);
        Assert.Equal(new byte[] { 1, 2, 3, 4 }, content);
    }

    [Fact]
    public void SecondEventIsCreatedWithItsOwnImage()
    {
        using var ctx = new CrmTestContext();
        var page = ctx.RenderPage<EventsList>();
        page.WaitForAssertion(() => Assert.Contains("Convenção Anual 2027", page.Markup), Wait);

        // Two events, each with a one-byte image of a different value, are created one after the
        // other on the same rendered page.
        foreach (var (name, image) in new[] { ("Encontro Norte", (byte)1), ("Encontro Sul", (byte)2) })
        {
            page.WaitForAssertion(() => page.FindAll("button").First(b => b.TextContent.Contains("CreateEventButtonText")).Click(), Wait);
            page.WaitForAssertion(() => page.Find("#name").Change(name), Wait);
            page.Find("#address").Change("Hotel Tivoli, Porto");
            page.FindComponents<InputFile>().First().UploadFiles(InputFileContent.CreateFromBinary(new[] { image }, "cartaz.png", contentType: "image/png"));
            page.Find("form").Submit();
            // Waiting for each card stops the next create from starting while the previous one is
            // still being saved.
            page.WaitForAssertion(() => Assert.Contains(page.FindAll(".card-title"), t => t.TextContent.Contains(name)), Wait);
        }

        // Ordering by Id gives creation order, and byte 0 of each linked file must read [1, 2].
        // Single throws unless each event points at exactly one stored file.
        var images = ctx.Store.Read(d => d.MasterEvents.Where(e => e.Name.StartsWith("Encontro")).OrderBy(e => e.Id).Select(e => d.Files.Single(f => f.Id == e.ImageFileId).Content[0]).ToList());
        Assert.Equal(new byte[] { 1, 2 }, images);
    }

    [Fact]
    public void EventWithoutANameIsRefusedWithTheValidatorsMessage()
    {
        using var ctx = new CrmTestContext();
        var page = ctx.RenderPage<EventsList>();
        page.WaitForAssertion(() => Assert.Contains("CreateEventButtonText", page.Markup), Wait);
        // Counted once the page has loaded and before submitting, so an event added by the refused
        // submit would show in the comparison.
        var events = ctx.Store.Read(d => d.MasterEvents.Count);

        page.WaitForAssertion(() => page.FindAll("button").First(b => b.TextContent.Contains("CreateEventButtonText")).Click(), Wait);
        page.WaitForAssertion(() => page.Find("#address").Change("Hotel Tivoli, Porto"), Wait);
        page.Find("form").Submit();

        page.WaitForAssertion(() => Assert.Contains("EventFormNameNotNull", page.Find(".validation-message").TextContent), Wait);
        Assert.Equal(events, ctx.Store.Read(d => d.MasterEvents.Count));
    }
}

public class EventTicketsTests
{
    private static readonly TimeSpan Wait = TimeSpan.FromSeconds(30);

    [Fact]
    public void ActivityAndTicketTypeAreAddedToAnEvent()
    {
        using var ctx = new CrmTestContext();
        // The EventId parameter is 1, a seeded event that already has activities and ticket sales.
        var page = ctx.RenderPage<EventDetail>(p => p.Add(x => x.EventId, 1));
        page.WaitForAssertion(() => Assert.Contains("Workshop de angariação", page.Markup), Wait);

        // Buttons are told apart by a fragment of their inner SVG path. Index 1 of the matches
        // opens the activity form, and the first match (used further down) opens the ticket form.
        page.WaitForAssertion(() => page.FindAll("button.btn-primary").Where(b => b.InnerHtml.Contains("M19,13H13")).ElementAt(1).Click(), Wait);
        page.WaitForAssertion(() => page.Find("input[placeholder=ActivityNamePlaceHolder]").Change("Visita ao showroom"), Wait);
        page.Find("input[placeholder=ActivityOrderPlaceHolder]").Change("3");
        page.Find("form").Submit();
        // The closed modal signals that the save has finished before the store is read.
        page.WaitForAssertion(() => Assert.Empty(page.FindAll(".modal")), Wait);
        Assert.Contains(ctx.Store.Read(d => d.MasterEvents.Single(e => e.Id == 1).Activities), a => a.Name == "Visita ao showroom" && a.Order == 3);
        Assert.Contains("Visita ao showroom", page.Markup);

        page.WaitForAssertion(() => page.FindAll("button.btn-primary").First(b => b.InnerHtml.Contains("M19,13H13")).Click(), Wait);
        page.WaitForAssertion(() => page.Find("input[placeholder=TicketNamePlaceHolder]").Change("Estudante"), Wait);
        page.Find("#price").Change("40");
        // Dates are typed as yyyy-MM-dd. The second input is found again rather than taken from
        // dates, because a render after the first change can replace the elements.
        var dates = page.FindAll(".e-daterangepicker input");
        dates[0].Change(DateTime.Today.ToString("yyyy-MM-dd"));
        page.FindAll(".e-daterangepicker input")[1].Change(DateTime.Today.AddDays(20).ToString("yyyy-MM-dd"));
        page.Find("form").Submit();

        page.WaitForAssertion(() => Assert.Empty(page.FindAll(".modal")), Wait);
        var ticket = ctx.Store.Read(d => d.MasterEvents.Single(e => e.Id == 1).Tickets.Single(t => t.Name == "Estudante"));
        Assert.Equal(40, ticket.Price);
        // The end date must be stored as midnight of the typed day, and the typed "40" must be
        // stored as a price of 40.
        Assert.Equal(DateTime.Today.AddDays(20), ticket.EndDate);
    }

    [Fact]
    public void ActivityIsEditedAndAnotherDeletedFromTheGrid()
    {
        using var ctx = new CrmTestContext();
        var page = ctx.RenderPage<EventDetail>(p => p.Add(x => x.EventId, 1));
        page.WaitForAssertion(() => Assert.Contains("Workshop de angariação", page.Markup), Wait);

        // The edit link is found through the row text and the pencil icon class inside it.
        page.WaitForAssertion(() => page.FindAll("tr").First(r => r.TextContent.Contains("Sessão de abertura")).QuerySelector("a:has(.bi-pencil-square)").Click(), Wait);
        page.WaitForAssertion(() => page.Find("input[placeholder=ActivityNamePlaceHolder]").Change("Sessão de boas-vindas"), Wait);
        page.Find("form").Submit();
        page.WaitForAssertion(() => Assert.Contains("Sessão de boas-vindas", page.Markup), Wait);

        page.WaitForAssertion(() => page.FindAll("tr").First(r => r.TextContent.Contains("Workshop de angariação")).QuerySelector("a:has(.bi-trash)").Click(), Wait);
        // Deletion needs confirmation in a dialog whose OK button shows its resource key.
        page.WaitForAssertion(() => page.FindAll("dialog button").First(b => b.TextContent == "ModalConfirmationOk").Click(), Wait);
        page.WaitForAssertion(() => Assert.DoesNotContain("Workshop de angariação", page.Markup), Wait);

        // The whole list is compared, so any other activity left on event 1 would fail the test.
        Assert.Equal(new[] { "Sessão de boas-vindas" }, ctx.Store.Read(d => d.MasterEvents.Single(e => e.Id == 1).Activities.Select(a => a.Name).ToList()));
    }

    [Fact]
    public void SoldTicketIsReassignedToAnotherAgent()
    {
        using var ctx = new CrmTestContext();
        var page = ctx.RenderPage<EventDetail>(p => p.Add(x => x.EventId, 1));
        page.WaitForAssertion(() => Assert.Contains("joao.silva@meldavo.example", page.Markup), Wait);

        // The sold ticket's row is found by its attendee email, and its edit button by its title
        // key.
        page.WaitForAssertion(() => page.FindAll("tr").First(r => r.TextContent.Contains("joao.silva@meldavo.example")).QuerySelector("button[title=EditSoldTicket]").Click(), Wait);
        page.WaitForAssertion(() => page.Find(".blazored-typeahead__input").Input("Pedro"), Wait);
        // MouseDown on the first result picks that person; the following dialog confirms the
        // reassignment.
        page.WaitForAssertion(() => page.Find(".blazored-typeahead__result").MouseDown(), Wait);
        page.WaitForAssertion(() => page.FindAll("dialog button").First(b => b.TextContent == "ModalConfirmationOk").Click(), Wait);

        // Sale 4 is the edited row, and its attendee email must change to the picked person's
        // address.
        page.WaitForAssertion(() => Assert.Equal("pedro.almeida@meldavo.example", ctx.Store.Read(d => d.EventTicketSales.Single(s => s.Id == 4).AttendeeEmail)), Wait);
    }

    [Fact]
    public void TicketsSoldAreExportedToExcelFromTheStore()
    {
        using var ctx = new CrmTestContext();
        var page = ctx.RenderPage<EventDetail>(p => p.Add(x => x.EventId, 1));
        page.WaitForAssertion(() => Assert.Contains("joao.silva@meldavo.example", page.Markup), Wait);

        // The export button is also found by a path fragment in its markup.
        page.FindAll("button.btn-primary").First(b => b.InnerHtml.Contains("M19.92,12.08")).Click();

        // JSInterop records invocations by name; exactly one saveAsFile2 call is expected.
        // Argument 0 is the file name and argument 2 is the base64 workbook.
        page.WaitForAssertion(() => Assert.Single(ctx.JSInterop.Invocations["saveAsFile2"]), Wait);
        var call = ctx.JSInterop.Invocations["saveAsFile2"].Single();
        Assert.EndsWith(".xlsx", (string)call.Arguments[0]);
        var rows = SheetRows(Convert.FromBase64String((string)call.Arguments[2]));
        // The sheet must have one row per sale of event 1 plus one more row.
        Assert.Equal(ctx.Store.Read(d => d.EventTicketSales.Count(s => s.MasterEventId == 1)) + 1, rows.Count);
        // A row's cells are joined with "|", so the name and the ticket type must be in the same
        // row.
        Assert.Contains(rows, r => r.Contains("João Silva") && r.Contains("Geral"));
    }

    [Fact]
    public void BuyerConfirmsWhoUsesATicketAndSeesItInMyTickets()
    {
        // Signed in as the agency owner, whose tickets give three email inputs on MyTickets.
        using var ctx = new CrmTestContext(CrmTestContext.AgencyOwner);
        var page = ctx.RenderPage<MyTickets>();
        page.WaitForAssertion(() => Assert.Equal(3, page.FindAll("input[type=email]").Count), Wait);

        // The first enabled input is the free slot. It is searched for again before each event
        // because a render can replace the elements.
        var free = page.FindAll("input[type=email]").First(i => !i.HasAttribute("disabled"));
        free.Focus();
        page.FindAll("input[type=email]").First(i => !i.HasAttribute("disabled")).Input("rui.carvalho@meldavo.example");
        page.FindAll("input[type=email]").First(i => !i.HasAttribute("disabled")).Blur();

        // Blur saves the address. Two of the three inputs are then disabled, and sale 2 must be
        // stored as confirmed.
        page.WaitForAssertion(() => Assert.Equal(2, page.FindAll("input[type=email][disabled]").Count), Wait);
        Assert.True(ctx.Store.Read(d => d.EventTicketSales.Single(s => s.Id == 2).IsConfirmed));
        Assert.Contains("rui.carvalho@meldavo.example", page.Markup);

        // a domain with a hyphen and three labels
        page.FindAll("input[type=email]").First(i => !i.HasAttribute("disabled")).Focus();
        page.FindAll("input[type=email]").First(i => !i.HasAttribute("disabled")).Input("ana.ferreira@meldavo-imob.example.pt");
        page.FindAll("input[type=email]").First(i => !i.HasAttribute("disabled")).Blur();
        // The second confirmation disables the last input, so this address form must also be
        // accepted.
        page.WaitForAssertion(() => Assert.Equal(3, page.FindAll("input[type=email][disabled]").Count), Wait);
    }

    /// <summary>
    /// Opens the .xlsx bytes as a zip archive, reads the first worksheet's XML and returns one
    /// string per row, with cell values joined by "|". Cell values are taken raw, so a
    /// shared-string cell gives its index instead of its text; the text lookups work only for
    /// inline strings. The method throws if the sheet entry is absent.
    /// </summary>
    internal static List<string> SheetRows(byte[] workbook)
    {
        using var zip = new ZipArchive(new MemoryStream(workbook));
        using var reader = new StreamReader(zip.GetEntry("xl/worksheets/sheet1.xml").Open());
        // row and c elements belong to the SpreadsheetML main namespace, so the names must be
        // qualified with it to match.
        XNamespace ns = "http://schemas.openxmlformats.org/spreadsheetml/2006/main";
        return XDocument.Parse(reader.ReadToEnd()).Descendants(ns + "row")
            .Select(r => string.Join("|", r.Elements(ns + "c").Select(c => c.Value)))
            .ToList();
    }
}
