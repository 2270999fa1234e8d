/*
 * Shows the detail page for one listing, reached through an integer prospect id in the route, to a
 * signed-in user. On initialization the id is copied into a request and the listing service is
 * called once. On success the listing becomes Model, and a combined history list is built from its
 * price drops, visits and proposals. The same step builds three action links from the contract
 * number and prospect id, and starts a JavaScript map. The render method reads the Loaded flag,
 * which is set after loading: when it is true the whole page is written from Model, otherwise a
 * spinner driven by Loading is shown. Model is written only by LoadData and is read throughout the
 * render, so every section assumes the load succeeded.
 */
using Valratra.Meldavo.CRM.Enums;
using Valratra.Meldavo.CRM.Models.MLS;
using Valratra.Meldavo.CRM.Resources.Listing;
using Valratra.Meldavo.CRM.Shared;
using Valratra.Meldavo.CRM.Shared.Components;
using Valratra.Meldavo.SharedModel.Models.Listing;
using Valratra.Meldavo.SharedModel.Operations;
using Valratra.Meldavo.SharedModel.Operations.Listing;
using Valratra.Meldavo.SharedModel.Services.Mls.V1;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;
using Microsoft.Extensions.Localization;
using System.Collections.Generic;
using System.Threading.Tasks;
using System;
using Microsoft.AspNetCore.Components.Rendering;
using Valratra.Meldavo.CRM.Shared.Helpers;

namespace Valratra.Meldavo.CRM.Pages.Mls;

[Layout(typeof(MainLayout))]
[Authorize]
[Route("/MLS/Detail/{ProspectId:int}")]
public partial class Details: PageComponentBase 
{
    #region Propertys

    /// <summary>
    /// Filled from the route segment; the int constraint means only integer segments reach this
    /// page. In this class the value is copied into ListingDetailRequest only in
    /// OnInitializedAsync, so it is read once per component instance.
    /// </summary>
    [Parameter]
    public int ProspectId { get; set; }
    /// <summary>
    /// Stays null until a service call returns a non-null Value, and is set back to null if
    /// LoadData throws. OnInitializedAsync uses its null state to decide whether the page or the
    /// spinner is rendered.
    /// </summary>
    public ListingDetail Model { get; set; } = null;
    /// <summary>
    /// Passed to the Spinner's Display parameter in the not-loaded branch. LoadData sets it to true
    /// before calling the service and back to false only on the success path.
    /// </summary>
    public bool Loading { get; set; } = false;

    #endregion
    #region Injections

    /// <summary>
    /// Used by the agent's properties button to move to the agent's listing page without a full
    /// browser reload.
    /// </summary>
    [Inject]
    public NavigationManager Navigation { get; set; } = null;
    /// <summary>
    /// Text is fetched by key, and every lookup in the render is cast to MarkupString, so these
    /// resource values are written as HTML rather than encoded text.
    /// </summary>
    [Inject]
    private IStringLocalizer<Resources.Listing.Index> Loc { get; set; }
    /// <summary>
    /// Supplies the single Detail call that produces Model; it is not called anywhere else in this
    /// class.
    /// </summary>
    [Inject]
    private IMlsService MlsService { get; set; }

    #endregion

    /// <summary>
    /// One request object per component instance; only ProspectId is assigned before it is sent, so
    /// any other fields keep their constructor defaults.
    /// </summary>
    public ListingDetailRequest ListingDetailRequest { get; set; } = new ListingDetailRequest();

    #region Properties

    /// <summary>
    /// Entries are appended in source order: all price drops, then all visits, then all proposals,
    /// with no sorting by Date. Each History carries a Type tag and only the fields that apply to
    /// that kind. LoadData never clears the list, so a second successful call would add a further
    /// copy of every entry.
    /// </summary>
    public List<History> HistoryModel { get; set; } = new List<History>();
    /// <summary>
    /// These three link targets start empty and are filled in the success branch of LoadData. The
    /// page body that uses them is only rendered once Loaded is true, which requires that same
    /// success.
    /// </summary>
    private string _openBrochure = String.Empty;
    private string _submitProposalUrl = String.Empty;
    private string _scheduleVisit = String.Empty;
    #endregion Properties
    /// <summary>
    /// Switches BuildRenderTree between the full page and the spinner; it is computed once, after
    /// LoadData has finished.
    /// </summary>
    private bool Loaded = false;
    /// <summary>
    /// Runs the base initialization first, then sends the request, then fixes Loaded from the
    /// outcome; renders requested during the load therefore still see Loaded as false.
    /// </summary>
    protected override async Task OnInitializedAsync()

    {
        await base.OnInitializedAsync();

      
        // Must happen before LoadData, because that method sends this request object as it stands;
        // without it the service would receive the default id.
        this.ListingDetailRequest.ProspectId = ProspectId;
       
        await LoadData();

        // True only when a listing arrived. If the response or its Value was null, or an exception
        // cleared Model, the page stays on the spinner branch for this component's lifetime.
        Loaded = Model != null;

    }

    /// <summary>
    /// Calls the service once, then turns the listing into page state: Model, the history list,
    /// three link targets and the map. Any exception along the way is caught, and Model is cleared
    /// so the render falls back to the spinner.
    /// </summary>
    private async Task LoadData()
    {
        try
        {
            // Set before the await so the spinner shows while the call is pending. At this point
            // Loaded is still false, so the forced render below draws the spinner branch.
            Loading = true;
            StateHasChanged();
            // The null-conditional check below covers both a null response and a response with no
            // Value; either leaves Model null and skips all the page state setup.
            BaseResponse<ListingDetail> result = await MlsService.Detail(ListingDetailRequest);
            if (result?.Value != null)
            {
                Model = result.Value;
                // The three loops iterate the lists directly, so each of them must be non-null on
                // a returned listing. An empty list simply adds no history entries.
                foreach (ListingDropPriceModel item in Model.ListingDropPriceList)
                {
                    HistoryModel.Add(new History { Type = HistoryEnum.DropPrice, Date = item.Date, Price = item.Price });
                }

                foreach (ListingVisitModel item in Model.ListingVisitList)
                {
                    HistoryModel.Add(new History { Type = HistoryEnum.Visit, Date = item.Date, VisitStateTypeDescription = item.VisitStateTypeDescription });
                }

                foreach (ListingProposalModel item in Model.ListingProposalList)
                {
                    HistoryModel.Add(new History 
                    { 
                        Type = HistoryEnum.Proposal, 
                        Date = item.Date, 
                        ProposedValue = item.ProposedValue, 
                        ProposalStatusDescription = item.ProposalStatusDescription,
                        AgentName = item.AgentName,
                        AgencyName = item.AgencyName 
                    });
                }

                // Contract must be non-null here and in the render, where its number is shown as
                // the reference.
                var contractNumber = Model.Contract.Number;
                // The brochure link is keyed by the contract number with a fixed square-metre area
                // unit. The proposal and visit links below are keyed by the route's ProspectId
                // instead.
                _openBrochure = $"https://agency-portal.example/Report/rpt0023/?contractNumber={contractNumber}&areaUnit=m2";
                _submitProposalUrl = $"https://agency-portal.example/Proposal/Create/{ProspectId}";
                _scheduleVisit = $"https://agency-portal.example/Visit/Create/{ProspectId}";

                OnRenderMap(Convert.ToDouble(Model.Address.Longitude), Convert.ToDouble(Model.Address?.Latitude));

                // Sets the map flag and asks for a re-render. The awaited method contains no await
                // of its own, so it completes synchronously.
                await CarregarMap();

                // Cleared only on this path; a null Value or an exception leaves the flag as it
                // was set at the start.
                Loading = false;
            }



        }
        catch (System.Exception e)
        {
            // The exception is only written to the console. Clearing Model makes
            // OnInitializedAsync compute Loaded as false, so the user sees the spinner rather than
            // a partly built page.
            System.Console.WriteLine(e);
            Model = null;
        }

       
    }
        /// <summary>
        /// Builds a map search link from a latitude and longitude pair, or returns null when either
        /// one is missing.
        /// </summary>
        private string GetGoogleMapsUrl(double? latitude, double? longitude)
    {
        // A null href is dropped by Blazor when the attribute is rendered, so the link then has no
        // target instead of pointing at a half-built query.
        if (latitude == null || longitude == null)
            return null;

        var googleMapsUrl = "https://www.google.com/maps";
        // Nullable double ToString follows the current culture, which may use a comma as the
        // decimal mark. For example, latitude 38.7223 formatted as "38,7223" becomes "38.7223", so
        // the comma between latitude and longitude stays the only separator in q.
        return $"{googleMapsUrl}/?q={latitude.ToString().Replace(',', '.')},{longitude.ToString().Replace(',', '.')}";
    }

    /// <summary>
    /// Set to true by CarregarMap once a listing has loaded.
    /// </summary>
    bool mostrarMapa = false;
    /// <summary>
    /// Guard read and set by OnRenderMap so initializeMap is invoked at most once per component
    /// instance.
    /// </summary>
    private bool mapaCarregado = false;
    MapComponent mapComponent;
    /// <summary>
    /// Writes the page by hand with RenderTreeBuilder. Each numeric argument is a fixed sequence
    /// number that identifies one source position for Blazor's diffing. Numbers inside loops repeat
    /// on every iteration, which the diff allows. Any inserted frame needs a number that is not
    /// used elsewhere in this method, and an existing number should not be reused for a different
    /// kind of frame.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder __builder)
    {
        // The page branch dereferences Model and many of its nested objects (Contract, Agent,
        // Agency, Address, Areas, Description, MaintenanceStatus, PropertyBuilding, RoomTypeList)
        // without null checks. A successful load is therefore expected to supply all of them.
        if (Loaded )
        {
            __builder.OpenElement(0, "section");
            __builder.AddAttribute(1, "class", "card--center card--xl");
            __builder.OpenElement(2, "section");
            __builder.AddAttribute(3, "class", "page-breadcrumb");
            __builder.OpenElement(4, "div");
            __builder.AddAttribute(5, "class", "mt-2 page-breadcrumb__inner");
            __builder.OpenElement(6, "span");
            __builder.AddAttribute(7, "class", "page-breadcrumb__item");
            __builder.OpenElement(8, "a");
            // The breadcrumb link goes back through browser history instead of naming a route, so
            // it returns to whatever page the user came from.
            __builder.AddAttribute(9, "href", "javascript:history.back()");
            // The localized text is cast to MarkupString, so any HTML inside the resource value is
            // kept as markup; Model values elsewhere go through plain AddContent and are
            // text-encoded.
            __builder.AddContent(10, (Microsoft.AspNetCore.Components.MarkupString)((IStringLocalizer)Loc)["Property"].ToString());
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.AddMarkupContent(11, "\r\n        ");
            __builder.OpenElement(12, "section");
            __builder.AddAttribute(13, "class", "card");
            __builder.OpenElement(14, "div");
            __builder.AddAttribute(15, "class", "card__header grid-header-page");
            // Static markup that holds only whitespace and an empty left header cell; it is
            // written in one frame because it never changes.
            __builder.AddMarkupContent(16, "<div class=\"header-left\"></div>\r\n                ");
            __builder.OpenElement(17, "div");
            __builder.AddAttribute(18, "class", "text-center header-center");
            __builder.OpenElement(19, "h1");
            __builder.AddAttribute(20, "class", "page-title");
            // Plain AddContent encodes the text, so a description containing angle brackets is
            // displayed as characters rather than parsed as HTML.
            __builder.AddContent(21, Model.PropertyTypeDescription);
            __builder.CloseElement();
            __builder.AddMarkupContent(22, "\r\n                    ");
            __builder.OpenElement(23, "p");
            __builder.AddAttribute(24, "class", "text-center text-muted m-0");
            __builder.AddContent(25, " Ref: ");
            __builder.AddContent(26, Model.Contract.Number);
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.AddMarkupContent(27, "\r\n                ");
            __builder.OpenElement(28, "div");
            __builder.AddAttribute(29, "class", "header-right");
            __builder.OpenElement(30, "div");
            __builder.AddAttribute(31, "class", "header-right__inner");
            __builder.OpenElement(32, "div");
            __builder.AddAttribute(33, "class", "dropdown");
            __builder.OpenElement(34, "button");
            // The button's data-toggle and aria attributes follow the Bootstrap dropdown pattern,
            // and the menu below points back to this button's id through aria-labelledby, so the
            // two ids must stay equal.
            __builder.AddAttribute(35, "class", "btn btn-outline-primary dropdown-toggle btn-sm btn--rounded");
            __builder.AddAttribute(36, "type", "button");
            __builder.AddAttribute(37, "id", "dropdownMenuButton");
            __builder.AddAttribute(38, "data-toggle", "dropdown");
            __builder.AddAttribute(39, "aria-haspopup", "true");
            __builder.AddAttribute(40, "aria-expanded", "false");
            __builder.AddContent(41, (Microsoft.AspNetCore.Components.MarkupString)((IStringLocalizer)Loc)["MoreAction"].ToString());
            __builder.CloseElement();
            __builder.AddMarkupContent(42, "\r\n                            ");
            __builder.OpenElement(43, "div");
            __builder.AddAttribute(44, "class", "dropdown-menu dropdown-menu-right");
            __builder.AddAttribute(45, "aria-labelledby", "dropdownMenuButton");
            __builder.OpenElement(46, "a");
            __builder.AddAttribute(47, "class", "dropdown-item");
            // These three anchors take the URLs built in LoadData; they are always filled by the
            // time this branch renders, since Loaded requires the same successful load.
            __builder.AddAttribute(48, "href", (string)_scheduleVisit);
            __builder.AddContent(49, (Microsoft.AspNetCore.Components.MarkupString)((IStringLocalizer)Loc)["ScheduleVisit"].ToString());
            __builder.CloseElement();
            __builder.AddMarkupContent(50, "\r\n                                ");
            __builder.OpenElement(51, "a");
            __builder.AddAttribute(52, "class", "dropdown-item");
            __builder.AddAttribute(53, "href", (string)_submitProposalUrl);
            __builder.AddContent(54, (Microsoft.AspNetCore.Components.MarkupString)((IStringLocalizer)Loc)["SubmitProposal"].ToString());
            __builder.CloseElement();
            __builder.AddMarkupContent(55, "\r\n                                ");
            __builder.OpenElement(56, "a");
            __builder.AddAttribute(57, "class", "dropdown-item");
            __builder.AddAttribute(58, "href", (string)_openBrochure);
            __builder.AddContent(59, (Microsoft.AspNetCore.Components.MarkupString)((IStringLocalizer)Loc)["DownloadBrochure"].ToString());
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.AddMarkupContent(60, "\r\n            ");
            __builder.OpenElement(61, "div");
            __builder.AddAttribute(62, "class", "card__body px-4");
            __builder.OpenElement(63, "div");
            __builder.AddAttribute(64, "class", "card__content");
            __builder.OpenElement(65, "div");
            __builder.AddAttribute(66, "class", "owners-property_detail");
            __builder.OpenElement(67, "section");
            __builder.OpenElement(68, "div");
            __builder.AddAttribute(69, "class", "row");
            __builder.OpenElement(70, "div");
            __builder.AddAttribute(71, "class", "col-12 col-md-7 mt-2");
            __builder.OpenElement(72, "div");
            __builder.AddAttribute(73, "class", "property-slideshow mb-0");
            // A null or empty photo list falls back to a single static placeholder image. Any
            // photos at all switch to the carousel, which makes one indicator and one slide per
            // photo.
            if (Model.PhotoList == null || Model.PhotoList.Count == 0)
            {
                __builder.AddMarkupContent(74, "<img src=\"/assets/img/no-photo-property.png?w=800&h=600\" alt=\"PROPERTY ALT\">");
            }
            else
            {
                __builder.OpenElement(75, "div");
                // This id is referenced by each indicator's data-target and by the previous and
                // next controls' hrefs, so renaming it means changing all of them together.
                __builder.AddAttribute(76, "id", "carouselExampleIndicators");
                __builder.AddAttribute(77, "class", "carousel slide");
                __builder.AddAttribute(78, "data-ride", "carousel");
                __builder.OpenElement(79, "ol");
                __builder.AddAttribute(80, "class", "carousel-indicators");
                // One indicator per photo; data-slide-to carries the zero-based index, and
                // firstTime marks only index 0 as active.
                for (int i = 0; i < Model.PhotoList.Count; i++)
                {
                    __builder.OpenElement(81, "li");
                    __builder.AddAttribute(82, "data-target", "#carouselExampleIndicators");
                    __builder.AddAttribute(83, "data-slide-to", (object)i);
                    __builder.AddAttribute(84, "class", (string)firstTime(i));
                    __builder.CloseElement();
                }
                __builder.CloseElement();
                __builder.AddMarkupContent(85, "\r\n                                                ");
                __builder.OpenElement(86, "div");
                __builder.AddAttribute(87, "class", "carousel-inner");
                for (int i = 0; i < Model.PhotoList.Count; i++)
                {
                    __builder.OpenElement(88, "div");
                    // The condition is the constant true, so the class is always "carousel-item "
                    // followed by firstTime(i). With three photos that gives "carousel-item
                    // active", then "carousel-item " twice.
                    __builder.AddAttribute(89, "class", true ?
                            "carousel-item " + firstTime(i) :
                            "");
                    __builder.OpenElement(90, "img");
                    __builder.AddAttribute(91, "class", "d-block w-100");
                    // A size query is appended straight onto the stored URL, so the stored
                    // PhotoUrl is expected to have no query string of its own.
                    __builder.AddAttribute(92, "src", Model.PhotoList[i].PhotoUrl + "?w=800&h=600");
                    __builder.AddAttribute(93, "alt", "First slide");
                    __builder.CloseElement();
                    __builder.CloseElement();
                }
                __builder.CloseElement();
                __builder.AddMarkupContent(94, "\r\n                                                ");
                // Fixed previous and next controls that target the carousel id by fragment; they
                // are written as raw markup because nothing in them depends on Model.
                __builder.AddMarkupContent(95, "<a class=\"carousel-control-prev\" href=\"#carouselExampleIndicators\" role=\"button\" data-slide=\"prev\"><span class=\"carousel-control-prev-icon\" aria-hidden=\"true\"></span>\r\n                                                    <span class=\"sr-only\">Previous</span></a>\r\n                                                ");
                __builder.AddMarkupContent(96, "<a class=\"carousel-control-next\" href=\"#carouselExampleIndicators\" role=\"button\" data-slide=\"next\"><span class=\"carousel-control-next-icon\" aria-hidden=\"true\"></span>\r\n                                                    <span class=\"sr-only\">Next</span></a>");
                __builder.CloseElement();
            }
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.AddMarkupContent(97, "\r\n                                ");
            __builder.OpenElement(98, "div");
            __builder.AddAttribute(99, "class", "col-12 col-md-5 mt-2");
            __builder.OpenElement(100, "div");
            __builder.AddAttribute(101, "class", "property-details-agent p-4 h-100");
            __builder.OpenElement(102, "div");
            __builder.OpenElement(103, "img");
            __builder.AddAttribute(104, "class", "agent-img");
            // A size and radius query is appended to the agent photo URL in the same way as for
            // listing photos; Agent must be non-null here and in the fields below.
            __builder.AddAttribute(105, "src", Model.Agent.AgentPhoto + "?w=200&h=200&radius=200");
            __builder.AddAttribute(106, "alt", "Agent Photo");
            __builder.CloseElement();
            __builder.AddMarkupContent(107, "\r\n                                            ");
            __builder.OpenElement(108, "div");
            __builder.OpenElement(109, "p");
            __builder.AddAttribute(110, "class", "mb-0 property-details-agent_name");
            __builder.AddContent(111, Model.Agent.AgentName);
            __builder.CloseElement();
            __builder.AddMarkupContent(112, "\r\n                                                ");
            __builder.OpenElement(113, "p");
            __builder.AddAttribute(114, "class", "mb-4");
            __builder.AddContent(115, Model.Agency.AgencyName);
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.AddMarkupContent(116, "\r\n                                            ");
            __builder.OpenElement(117, "div");
            __builder.AddAttribute(118, "class", "agent-links");
            __builder.OpenElement(119, "p");
            __builder.AddAttribute(120, "class", "mt-2");
            __builder.AddMarkupContent(121, "<i class=\"fas fa-phone-alt\"></i> ");
            __builder.AddContent(122, Model.Agent.PhoneNumber);
            __builder.CloseElement();
            __builder.AddMarkupContent(123, "\r\n                                                ");
            __builder.OpenElement(124, "p");
            __builder.AddAttribute(125, "class", "mt-1 text-truncate");
            __builder.OpenElement(126, "a");
            // The email link points at the page fragment "#" rather than a mail address, so the
            // address is shown but clicking it does not open a mail client.
            __builder.AddAttribute(127, "href", "#");
            __builder.OpenElement(128, "span");
            __builder.AddMarkupContent(129, "<i class=\"fas fa-paper-plane\"></i> ");
            __builder.AddContent(130, Model.Agent.EmailAddress);
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.AddMarkupContent(131, "\r\n\r\n\r\n                                                ");
            __builder.OpenElement(132, "div");
            __builder.AddAttribute(133, "class", "d-flex mt-4");
            __builder.OpenElement(134, "a");
            // The agent's own site URL is used directly as the href, and is omitted if it is null.
            __builder.AddAttribute(135, "href", Model.Agent.MySiteUrl);
            __builder.AddAttribute(136, "class", "btn btn-outline-primary btn--rounded btn-sm mr-3");
            __builder.AddContent(137, (Microsoft.AspNetCore.Components.MarkupString)((IStringLocalizer)Loc)["MySyte"].ToString());
            __builder.CloseElement();
            __builder.AddMarkupContent(138, "\r\n                                                    ");
            __builder.OpenElement(139, "a");
            // The callback is created with this component as receiver, so Blazor re-renders this
            // page after the handler runs. The async lambda has no await and navigates
            // synchronously to the agent's listing route built from AgentId.
            __builder.AddAttribute(140, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, async () =>
            {
                Navigation.NavigateTo($"/mls/{Model.Agent.AgentId}");
            }));
            __builder.AddAttribute(141, "class", "btn btn-outline-primary btn--rounded btn-sm");
            __builder.AddContent(142, (Microsoft.AspNetCore.Components.MarkupString)((IStringLocalizer)Loc)["MyProperties"].ToString());
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.AddMarkupContent(143, "\r\n\r\n                            ");
            __builder.OpenElement(144, "div");
            __builder.AddAttribute(145, "class", "row my-3");
            __builder.OpenElement(146, "div");
            __builder.AddAttribute(147, "class", "col-12");
            __builder.OpenElement(148, "div");
            __builder.AddAttribute(149, "class", "mx-4");
            __builder.OpenElement(150, "small");
            __builder.AddAttribute(151, "class", "text-muted");
            __builder.AddContent(152, (Microsoft.AspNetCore.Components.MarkupString)((IStringLocalizer)Loc)["PropertyValue"].ToString());
            __builder.CloseElement();
            __builder.AddMarkupContent(153, "\r\n                                        ");
            __builder.OpenElement(154, "h3");
            __builder.AddAttribute(155, "class", "mb-0");
            __builder.OpenElement(156, "strong");
            __builder.OpenElement(157, "span");
            __builder.AddAttribute(158, "class");
            // Contract?.Price passes null to the helper when Contract is null, although the
            // reference number above already reads Contract without a null check.
            __builder.AddContent(159, HtmlHelper.ConvertDecimalToMoney(Model.Contract?.Price));
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.AddMarkupContent(160, "\r\n                                        ");
            __builder.OpenElement(161, "p");
            __builder.AddAttribute(162, "class", "text-success mb-0");
            __builder.OpenElement(163, "small");
            __builder.AddContent(164, (Microsoft.AspNetCore.Components.MarkupString)((IStringLocalizer)Loc)["TotalCommission"].ToString());
            __builder.AddContent(165, " ");
            __builder.OpenElement(166, "span");
            __builder.AddAttribute(167, "class");
            __builder.AddContent(168, HtmlHelper.ConvertDecimalToMoney(Model.Contract?.CommissionAmount));
            __builder.CloseElement();
            __builder.AddContent(169, " (");
            // Commission amount and rate are formatted by separate helpers, and the rate is
            // wrapped in literal parentheses after the amount.
            __builder.AddContent(170, HtmlHelper.ConvertDecimalToPercent(Model.Contract?.CommissionRate));
            __builder.AddContent(171, ") ");
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.AddMarkupContent(172, "\r\n                                        ");
            __builder.OpenElement(173, "p");
            __builder.AddAttribute(174, "class", "text-muted");
            __builder.OpenElement(175, "small");
            __builder.AddContent(176, (Microsoft.AspNetCore.Components.MarkupString)((IStringLocalizer)Loc)["TotalRemuneration"].ToString());
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.AddMarkupContent(177, "\r\n\r\n\r\n                                ");
            __builder.OpenElement(178, "div");
            __builder.AddAttribute(179, "class", "col-12");
            __builder.AddMarkupContent(180, "<hr style=\"color:#D8D8D8\" class=\"m-0\">\r\n                                    ");
            __builder.OpenElement(181, "div");
            __builder.AddAttribute(182, "class", "my-5 mx-4");
            __builder.OpenElement(183, "div");
            __builder.AddAttribute(184, "class", "section-title-seller");
            __builder.AddContent(185, (Microsoft.AspNetCore.Components.MarkupString)((IStringLocalizer)Loc)["MainInformation"].ToString());
            __builder.CloseElement();
            __builder.AddMarkupContent(186, "\r\n\r\n                                        ");
            __builder.OpenElement(187, "div");
            __builder.AddAttribute(188, "class", "property-main-details");
            __builder.OpenElement(189, "div");
            __builder.AddAttribute(190, "class", "row");
            __builder.OpenElement(191, "div");
            __builder.AddAttribute(192, "class", "col-12 col-sm-6");
            __builder.OpenElement(193, "div");
            __builder.AddAttribute(194, "class", "py-2");
            __builder.AddMarkupContent(195, "<i class=\"fal fa-bed\"></i> ");
            // The counts and areas are written with AddContent, followed by fixed trailing labels
            // in raw markup, so the labels are not localized.
            __builder.AddContent(196, Model.TotalBedrooms);
            __builder.AddMarkupContent(197, " Quartos\r\n                                                    ");
            __builder.CloseElement();
            __builder.AddMarkupContent(198, "\r\n                                                    ");
            __builder.OpenElement(199, "div");
            __builder.AddAttribute(200, "class", "py-2");
            __builder.AddMarkupContent(201, "<i class=\"fal fa-car-garage\"></i> ");
            __builder.AddContent(202, Model.TotalParkingSpaces);
            __builder.AddMarkupContent(203, " Lugares de estacionamento\r\n                                                    ");
            __builder.CloseElement();
            __builder.AddMarkupContent(204, "\r\n                                                    ");
            __builder.OpenElement(205, "div");
            __builder.AddAttribute(206, "class", "py-2");
            __builder.AddMarkupContent(207, "<i class=\"fal fa-square\"></i> ");
            // Areas must be non-null. The unit is split across a text frame " m " and a
            // superscript "2" in raw markup.
            __builder.AddContent(208, Model.Areas.GrossArea);
            __builder.AddContent(209, " m ");
            __builder.AddMarkupContent(210, "<sup>2</sup> de área bruta\r\n                                                    ");
            __builder.CloseElement();
            __builder.AddMarkupContent(211, "\r\n                                                    ");
            // AddMarkupContent writes raw HTML, so CreatedDate is HTML-encoded before being
            // interpolated into it; plain AddContent frames do this encoding themselves.
            __builder.AddMarkupContent(212, $"<div class=\"py-2\"><i class=\"fal fa-calendar-check\"></i>  Imóvel ativo desde {System.Net.WebUtility.HtmlEncode(Model.CreatedDate)}.\r\n                                                    </div>");
            __builder.CloseElement();
            __builder.AddMarkupContent(213, "\r\n                                                ");
            __builder.OpenElement(214, "div");
            __builder.AddAttribute(215, "class", "col-12 col-sm-6");
            __builder.OpenElement(216, "div");
            __builder.AddAttribute(217, "class", "py-2");
            __builder.AddMarkupContent(218, "<i class=\"fal fa-bath\"></i> ");
            __builder.AddContent(219, Model.TotalBathrooms);
            __builder.AddMarkupContent(220, " Casa de Banho\r\n                                                    ");
            __builder.CloseElement();
            __builder.AddMarkupContent(221, "\r\n                                                    ");
            __builder.OpenElement(222, "div");
            __builder.AddAttribute(223, "class", "py-2");
            __builder.AddMarkupContent(224, "<i class=\"fal fa-draw-square\"></i> ");
            __builder.AddContent(225, Model.Areas.NetArea);
            __builder.AddContent(226, " m ");
            __builder.AddMarkupContent(227, "<sup>2</sup> de área útil\r\n                                                    ");
            __builder.CloseElement();
            __builder.AddMarkupContent(228, "\r\n                                                    ");
            __builder.OpenElement(229, "div");
            __builder.AddAttribute(230, "class", "py-2");
            __builder.AddMarkupContent(231, "<i class=\"fal fa-digging\"></i> Construido em ");
            __builder.AddContent(232, Model.ConstructionYear);
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.AddMarkupContent(233, "\r\n\r\n                                ");
            __builder.OpenElement(234, "div");
            __builder.AddAttribute(235, "class", "col-12");
            __builder.AddMarkupContent(236, "<hr style=\"color:#D8D8D8\" class=\"m-0\">\r\n                                    ");
            __builder.OpenElement(237, "div");
            __builder.AddAttribute(238, "class", "my-5 mx-4");
            __builder.OpenElement(239, "div");
            __builder.AddAttribute(240, "class", "section-title-seller");
            __builder.AddContent(241, (Microsoft.AspNetCore.Components.MarkupString)((IStringLocalizer)Loc)["Location"].ToString());
            __builder.CloseElement();
            __builder.AddMarkupContent(242, "\r\n\r\n                                        ");
            __builder.OpenElement(243, "div");
            __builder.AddAttribute(244, "class", "property-address");
            __builder.OpenElement(245, "div");
            __builder.AddAttribute(246, "class", "d-flex py-3");
            __builder.AddMarkupContent(247, "<i class=\"fal fa-map-marker-alt mr-3\"></i>\r\n                                                ");
            __builder.OpenElement(248, "p");
            __builder.AddAttribute(249, "class", "m-0");
            // The address parts are joined with literal separators, and a null part renders
            // nothing while its separators still appear. With no floor number, for example, the
            // output reads "…, 12, , 1000-001" with an empty slot between the commas.
            __builder.AddContent(250, Model.Address.StreetName);
            __builder.AddContent(251, ", ");
            __builder.AddContent(252, Model.Address.DoorType);
            __builder.AddContent(253, " ");
            __builder.AddContent(254, Model.Address.BuildingNumber);
            __builder.AddContent(255, ", ");
            __builder.AddContent(256, Model.Address.FloorNumber);
            __builder.AddContent(257, ", ");
            __builder.AddContent(258, Model.Address.PostalCode);
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.AddMarkupContent(259, "\r\n\r\n                                            \r\n                                            ");
            __builder.OpenElement(260, "p");
            __builder.AddAttribute(261, "class", "m-0");
            __builder.AddContent(262, Model.Address.AddressLocationFullName);
            __builder.CloseElement();
            __builder.AddMarkupContent(263, "\r\n\r\n                                            ");
            __builder.OpenElement(264, "div");
            __builder.AddAttribute(265, "class", "property-map");
            __builder.OpenElement(266, "a");
            // Opens the map search in a new tab; when either coordinate is missing
            // GetGoogleMapsUrl returns null and the href attribute is dropped.
            __builder.AddAttribute(267, "href", (string)GetGoogleMapsUrl(Model.Address.Latitude, Model.Address.Longitude));
            __builder.AddAttribute(268, "target", "_blank");
            __builder.AddContent(269, (Microsoft.AspNetCore.Components.MarkupString)((IStringLocalizer)Loc)["ViewOnGoogleMaps"].ToString());
            __builder.CloseElement();
            __builder.AddMarkupContent(270, "\r\n\r\n                                                \r\n\r\n                                                ");
            // MapComponent receives the nullable coordinates unchanged, unlike the script call in
            // LoadData, which received 0 for a missing value.
            __builder.OpenComponent<MapComponent>(271);
            __builder.AddAttribute(272, "Latitude", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<double?>(Model.Address.Latitude));
            __builder.AddAttribute(273, "Longitude", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<double?>(Model.Address.Longitude));
            __builder.CloseComponent();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.AddMarkupContent(274, "\r\n\r\n                                ");
            __builder.OpenElement(275, "div");
            __builder.AddAttribute(276, "class", "col-12");
            __builder.AddMarkupContent(277, "<hr style=\"color:#D8D8D8\" class=\"m-0\">\r\n                                    ");
            __builder.OpenElement(278, "div");
            __builder.AddAttribute(279, "class", "my-5 mx-4");
            __builder.OpenElement(280, "div");
            __builder.AddAttribute(281, "class", "section-title-seller");
            __builder.AddContent(282, (Microsoft.AspNetCore.Components.MarkupString)((IStringLocalizer)Loc)["DetailedInfo"].ToString());
            __builder.CloseElement();
            __builder.AddMarkupContent(283, "\r\n\r\n                                        ");
            __builder.OpenElement(284, "div");
            __builder.AddAttribute(285, "class", "row property-detailed_info mt-3");
            __builder.OpenElement(286, "div");
            __builder.AddAttribute(287, "class", "col-12 col-md-3");
            __builder.OpenElement(288, "p");
            __builder.AddAttribute(289, "class", "detailed_info_title mt-0");
            __builder.OpenElement(290, "strong");
            __builder.AddContent(291, (Microsoft.AspNetCore.Components.MarkupString)((IStringLocalizer)Loc)["Description"].ToString());
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.AddMarkupContent(292, "\r\n                                            ");
            __builder.OpenElement(293, "p");
            // The Portuguese description is shown here as plain encoded text whatever the market,
            // and it appears again below, chosen by market and with line breaks.
            __builder.AddContent(294, Model.Description.PT);
            __builder.CloseElement();
            __builder.AddMarkupContent(295, "\r\n\r\n\r\n\r\n                                            ");
            __builder.OpenElement(296, "div");
            __builder.AddAttribute(297, "class", "col-12 ");
            __builder.OpenElement(298, "div");
            __builder.AddAttribute(299, "class", "property-features");
            // The heading and tags appear only when the list is non-null; an empty list still
            // renders the heading with no tags under it.
            if (Model.EquipmentTypeList != null)
            {
                __builder.OpenElement(300, "div");
                __builder.AddAttribute(301, "class", "col-12 mb-3");
                __builder.OpenElement(302, "p");
                __builder.AddAttribute(303, "class", "detailed_info_title");
                __builder.OpenElement(304, "strong");
                __builder.AddContent(305, (Microsoft.AspNetCore.Components.MarkupString)((IStringLocalizer)Loc)["Characteristics"].ToString());
                __builder.CloseElement();
                __builder.CloseElement();
                __builder.CloseElement();
                foreach (string item in Model.EquipmentTypeList)
                {
                    __builder.OpenElement(306, "span");
                    __builder.AddContent(307, item);
                    __builder.CloseElement();
                }
            }
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.AddMarkupContent(308, "\r\n\r\n                                            ");
            __builder.OpenElement(309, "div");
            __builder.AddAttribute(310, "class", "col-12 col-md-9");
            __builder.OpenElement(311, "p");
            __builder.AddAttribute(312, "class", "detailed_info_title");
            __builder.OpenElement(313, "strong");
            __builder.AddContent(314, (Microsoft.AspNetCore.Components.MarkupString)((IStringLocalizer)Loc)["Divisions"].ToString());
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.AddMarkupContent(315, "\r\n                                            ");
            __builder.OpenElement(316, "div");
            __builder.AddAttribute(317, "class", "col-12 col-md-9");
            // Every room is written as "Name - Area m²". The list is iterated without a null
            // check, so it must exist on every loaded listing.
            foreach (RoomItem item in Model.RoomTypeList)
            {
                __builder.OpenElement(318, "p");
                __builder.AddAttribute(319, "class", "m-0");
                __builder.AddContent(320, item.Name);
                __builder.AddContent(321, " - ");
                __builder.AddContent(322, item.Area);
                __builder.AddContent(323, " m");
                __builder.AddMarkupContent(324, "<sup>2</sup>");
                __builder.CloseElement();
            }
            __builder.CloseElement();
            __builder.AddMarkupContent(325, "\r\n\r\n                                            ");
            __builder.OpenElement(326, "div");
            __builder.AddAttribute(327, "class", "col-12 col-md-9");
            __builder.OpenElement(328, "p");
            __builder.AddAttribute(329, "class", "detailed_info_title");
            __builder.OpenElement(330, "strong");
            __builder.AddContent(331, (Microsoft.AspNetCore.Components.MarkupString)((IStringLocalizer)Loc)["ViewOrientation"].ToString());
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.AddMarkupContent(332, "\r\n                                            ");
            __builder.OpenElement(333, "div");
            __builder.AddAttribute(334, "class", "col-12 col-md-9");
            __builder.OpenElement(335, "p");
            __builder.AddAttribute(336, "class", "m-0");
            __builder.AddContent(337, (Microsoft.AspNetCore.Components.MarkupString)((IStringLocalizer)Loc)["View"].ToString());
            __builder.AddContent(338, ": ");
            __builder.OpenElement(339, "span");
            __builder.OpenElement(340, "strong");
            // The three description fields are written as encoded text inside strong tags after
            // localized labels; a null description leaves only the label and colon.
            __builder.AddContent(341, Model.ViewTypeDescription);
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.AddMarkupContent(342, "\r\n                                                ");
            __builder.OpenElement(343, "p");
            __builder.AddAttribute(344, "class", "m-0");
            __builder.AddContent(345, (Microsoft.AspNetCore.Components.MarkupString)((IStringLocalizer)Loc)["Lifestyle"].ToString());
            __builder.AddContent(346, ": ");
            __builder.OpenElement(347, "span");
            __builder.OpenElement(348, "strong");
            __builder.AddContent(349, Model.LifeStyleTypeDescription);
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.AddMarkupContent(350, "\r\n                                                ");
            __builder.OpenElement(351, "p");
            __builder.AddAttribute(352, "class", "m-0");
            __builder.AddContent(353, (Microsoft.AspNetCore.Components.MarkupString)((IStringLocalizer)Loc)["Guidance"].ToString());
            __builder.AddContent(354, ": ");
            __builder.OpenElement(355, "span");
            __builder.OpenElement(356, "strong");
            __builder.AddContent(357, Model.OrientationTypeDescription);
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.AddMarkupContent(358, "\r\n\r\n                                            ");
            __builder.OpenElement(359, "div");
            __builder.AddAttribute(360, "class", "col-12 col-md-9");
            __builder.OpenElement(361, "p");
            __builder.AddAttribute(362, "class", "detailed_info_title");
            __builder.OpenElement(363, "strong");
            __builder.AddContent(364, (Microsoft.AspNetCore.Components.MarkupString)((IStringLocalizer)Loc)["PropertyState"].ToString());
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.AddMarkupContent(365, "\r\n                                            ");
            __builder.OpenElement(366, "div");
            __builder.AddAttribute(367, "class", "col-12 col-md-9");
            __builder.OpenElement(368, "p");
            __builder.AddAttribute(369, "class", "m-0");
            // The two maintenance labels in this block are fixed text rather than localizer
            // lookups, and MaintenanceStatus must be non-null.
            __builder.AddContent(370, "Estado geral: ");
            __builder.OpenElement(371, "span");
            __builder.OpenElement(372, "strong");
            __builder.AddContent(373, Model.MaintenanceStatus.OverallStatusTypeDescription);
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.AddMarkupContent(374, "\r\n                                                ");
            __builder.OpenElement(375, "p");
            __builder.AddAttribute(376, "class", "m-0");
            __builder.AddContent(377, "Estado interior: ");
            __builder.OpenElement(378, "span");
            __builder.OpenElement(379, "strong");
            __builder.AddContent(380, Model.MaintenanceStatus.InteriorStatusTypeDescription);
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.AddMarkupContent(381, "\r\n\r\n                                            ");
            __builder.OpenElement(382, "div");
            __builder.AddAttribute(383, "class", "col-12 col-md-9");
            __builder.OpenElement(384, "p");
            __builder.AddAttribute(385, "class", "detailed_info_title");
            __builder.OpenElement(386, "strong");
            // This heading reuses the same "PropertyState" resource key as the maintenance block
            // above, so both sections show the same title text.
            __builder.AddContent(387, (Microsoft.AspNetCore.Components.MarkupString)((IStringLocalizer)Loc)["PropertyState"].ToString());
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.AddMarkupContent(388, "\r\n                                            ");
            __builder.OpenElement(389, "div");
            __builder.AddAttribute(390, "class", "col-12 col-md-9");
            __builder.OpenElement(391, "p");
            __builder.AddAttribute(392, "class", "m-0");
            __builder.AddContent(393, (Microsoft.AspNetCore.Components.MarkupString)((IStringLocalizer)Loc)["Construction"].ToString());
            __builder.AddContent(394, ": ");
            __builder.OpenElement(395, "span");
            __builder.OpenElement(396, "strong");
            // PropertyBuilding must be non-null. Construction year is read from Model directly,
            // the same value shown in the main information block.
            __builder.AddContent(397, Model.PropertyBuilding.ConstructionType);
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.AddMarkupContent(398, "\r\n                                                ");
            __builder.OpenElement(399, "p");
            __builder.AddAttribute(400, "class", "m-0");
            __builder.AddContent(401, (Microsoft.AspNetCore.Components.MarkupString)((IStringLocalizer)Loc)["ConstructionYear"].ToString());
            __builder.AddContent(402, ": ");
            __builder.OpenElement(403, "span");
            __builder.OpenElement(404, "strong");
            __builder.AddContent(405, Model.ConstructionYear);
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.AddMarkupContent(406, "\r\n                                                ");
            __builder.OpenElement(407, "p");
            __builder.AddAttribute(408, "class", "m-0");
            __builder.AddContent(409, (Microsoft.AspNetCore.Components.MarkupString)((IStringLocalizer)Loc)["NumFloorsBuilding"].ToString());
            __builder.AddContent(410, ": ");
            __builder.OpenElement(411, "span");
            __builder.OpenElement(412, "strong");
            __builder.AddContent(413, Model.PropertyBuilding.FloorCount);
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.AddMarkupContent(414, "\r\n                                                ");
            __builder.OpenElement(415, "p");
            __builder.AddAttribute(416, "class", "m-0");
            __builder.AddContent(417, (Microsoft.AspNetCore.Components.MarkupString)((IStringLocalizer)Loc)["NumFloorsHouse"].ToString());
            __builder.AddContent(418, ": ");
            __builder.OpenElement(419, "span");
            __builder.OpenElement(420, "strong");
            __builder.AddContent(421, Model.PropertyBuilding.TotalFloorsOfHouse);
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.AddMarkupContent(422, "\r\n\r\n                                ");
            // The media block is rendered only for a non-empty VideoURL. The URL is HTML-encoded
            // before going into the iframe src, because raw markup is not escaped for it.
            if (!string.IsNullOrEmpty(Model.VideoURL))
                __builder.AddMarkupContent(423, $"<div class=\"col-12\"><hr style=\"color:#D8D8D8\" class=\"m-0\">\r\n                                    <div class=\"my-5 mx-4\"><div class=\"section-title-seller\">\r\n                                            Media\r\n                                        </div>\r\n\r\n                                        <div class=\"row my-3 property-media\"><div class=\"col-12 col-md-9\"><iframe width=\"90%\" height=\"315\" src=\"{System.Net.WebUtility.HtmlEncode(Model.VideoURL)}\" title=\"YouTube video player\" frameborder=\"0\" allow=\"accelerometer; autoplay; clipboard-write; encrypted-media; gyroscope; picture-in-picture\" allowfullscreen></iframe></div></div></div></div>");
            __builder.CloseElement();
            __builder.AddMarkupContent(424, "\r\n\r\n                            ");
            __builder.OpenElement(425, "div");
            __builder.AddAttribute(426, "class", "col-12 col-md-9 mb-5");
            // The description is encoded first and then each "\n" is replaced with "<br />", so
            // user text stays escaped while line breaks show. For example, "A & B\nC" becomes "A
            // &amp; B<br />C". AppState.IsMasterPortugal picks the PT text, otherwise the ES text.
            __builder.AddContent(427, AppState.IsMasterPortugal
                            ? (Microsoft.AspNetCore.Components.MarkupString)System.Net.WebUtility.HtmlEncode(Model.Description.PT).Replace("\n", "<br />")
                            : (Microsoft.AspNetCore.Components.MarkupString)System.Net.WebUtility.HtmlEncode(Model.Description.ES).Replace("\n", "<br />"));
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
        }
        else
        {
            // Shown while loading and also after a failed or empty load, since Loaded stays false
            // in both cases; the spinner's visibility follows Loading.
            __builder.OpenElement(428, "div");
            __builder.AddAttribute(429, "class", "mx-5 mt-3 p-3");
            __builder.OpenComponent<Spinner>(430);
            __builder.AddAttribute(431, "Display", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(Loading));
            __builder.CloseComponent();
            __builder.CloseElement();
        }
    }

    /// <summary>
    /// Used only by OnRenderMap to call the page's initializeMap script function.
    /// </summary>
    [Inject]
    public IJSRuntime JSRuntime { get; set; }

    string mapboxToken = "YOUR_MAPBOX_ACCESS_TOKEN";
    bool mostrarMap = false;

    /// <summary>
    /// Marks the map as ready to show and requests a re-render. It has no await inside, so it
    /// finishes synchronously when awaited in LoadData.
    /// </summary>
    private async Task CarregarMap()
    {
        mostrarMapa = true;
        StateHasChanged();
    }

    /// <summary>
    /// Returns the Bootstrap "active" class for the first carousel position and an empty string for
    /// every other index. Both the indicator loop and the slide loop use it, so exactly one
    /// indicator and one slide start active.
    /// </summary>
    private string firstTime(int contador)
    {
        if(contador == 0)
        {
            return "active";
        }
        else
        {
            return "";
        }
    }

    /// <summary>
    /// Calls the page script with longitude then latitude, at most once per component instance. The
    /// returned task is not awaited, so a script error is not observed here. The guard flag is set
    /// regardless of whether the script succeeded.
    /// </summary>
    private void OnRenderMap(double longitude, double latitude)
    {
        if (!mapaCarregado)
        {
            JSRuntime.InvokeVoidAsync("initializeMap", longitude, latitude);
            mapaCarregado = true; // Para evitar múltiplas chamadas a initializeMap
        }
    }
}
