/*
 * Builds the detail page for one event as a Blazor component, addressed by the route's EventId.
 * Drawing starts with a spinner. Once IsLoaded is true, and the user holds permission MPL031 and
 * Event is set, the page shows a doughnut chart and total of tickets sold, the ticket list, an
 * activity grid, a sold-ticket grid and a grid of tickets still lacking assignment. After the page
 * card come the modals and dialogs that create, edit, delete and reassign. Buttons only set
 * Is...Visible flags or call handlers such as EditTicket, CreateActivity or UpdateTicketEmail.
 * Those handlers change component state, and the next render of this method shows the change.
 */
using Blazored.FluentValidation;
using Blazored.LocalStorage;
using Blazored.Typeahead;
using FluentValidation;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Localization;
using Microsoft.JSInterop;
using Valratra.Meldavo.CRM.Shared;
using Valratra.Meldavo.CRM.Shared.Components;
using Valratra.Meldavo.SharedModel.Models.Agents;
using Valratra.Meldavo.SharedModel.Models.MasterEvent;
using Valratra.Meldavo.SharedModel.Operations.MasterEvents;
using Syncfusion.Blazor.Buttons;
using Syncfusion.Blazor.Charts;
using Syncfusion.Blazor.DropDowns;
using Syncfusion.Blazor.Grids;
using Syncfusion.Blazor.Inputs;
using Syncfusion.Blazor.Popups;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq.Expressions;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;
using System.Linq;
using System.Net.Http.Json;
using Syncfusion.Blazor.Navigations;
using Syncfusion.Blazor.DropDowns.Internal;
using Syncfusion.Blazor.Calendars;

namespace Valratra.Meldavo.CRM.Pages.Marketplace.Tickets
{
    [Route("/marketplace/tickets/eventdetail/{EventId:int}")]
    public partial class EventDetail : PageComponentBase
    {
        /// <summary>
        /// Holds the activities SfGrid instance, written by the reference capture inside that
        /// grid's frames. It stays null until the grid has rendered once, which needs IsLoaded,
        /// permission MPL031 and a non-null Event. Code reading it must allow for null. No other
        /// grid on the page is captured.
        /// </summary>
        private SfGrid<MasterEventTicketActivity> _grid;

        /// <summary>
        /// Rebuilds the whole page on every render. The integer passed with each frame is its
        /// sequence number. Blazor's diff uses these numbers to match frames between renders, so
        /// each number must keep standing for the same frame. Each Open call must be closed in the
        /// same builder in strict nesting order; otherwise later frames land under the wrong parent
        /// element.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // The main spinner is emitted before the IsLoaded test, so it is present during
            // loading and afterwards. Whether it actually shows depends on DisplayMainSpinner. The
            // same flag also drives the spinners inside the three confirmation dialogs further
            // down.
            builder.OpenComponent<Spinner>(0);
            builder.AddAttribute(1, "Display", DisplayMainSpinner);
            builder.CloseComponent();

            // While IsLoaded is false, only the spinner above and the style block at the end are
            // rendered. This keeps both the page and the DataNotFound fallback off screen during
            // loading.
            if (IsLoaded)
            {
                // One test guards the whole page. A user without permission code MPL031 and an
                // Event that is null both end in the same DataNotFound message, so the screen does
                // not tell these cases apart. The null check also protects every later read of
                // Event.Name, Event.Tickets and Event.Activities in this branch.
                if (AppState.HasUserPermission("MPL031") && Event != null)
                {
                    // Outer card with 100px padding that holds the title, chart, total and the
                    // four sections. It and the form-group opened next are closed only after the
                    // unassigned-tickets grid.
                    builder.OpenElement(2, "div");
                    builder.AddAttribute(3, "class", "card mt-4");
                    builder.AddAttribute(4, "style", "padding:100px");
                    builder.OpenElement(5, "div");
                    builder.AddAttribute(6, "class", "form-group");
                    builder.OpenElement(7, "h1");
                    builder.AddContent(8, Event.Name);
                    builder.CloseElement();
                    // Whitespace-only markup frames like this one keep the spacing between inline
                    // elements in the output. They carry no behaviour, and removing them changes
                    // nothing but spacing.
                    builder.AddMarkupContent(9, "\r\n        ");

                    // Summary card with two Bootstrap col-md columns side by side: the sales chart
                    // on the left and the large total on the right. display:flow-root makes the
                    // card contain its floated content.
                    builder.OpenElement(10, "div");
                    builder.AddAttribute(11, "class", "card");
                    builder.AddAttribute(12, "style", " display:flow-root;");
                    builder.OpenElement(13, "div");
                    builder.AddAttribute(14, "class", "row");
                    builder.OpenElement(15, "div");
                    builder.AddAttribute(16, "class", "col-md");
                    // Sales chart built from Syncfusion's accumulation chart. It holds a single
                    // series, data labels and a legend setting, each nested as child content of
                    // the component above it.
                    builder.OpenComponent<SfAccumulationChart>(17);
                    builder.AddAttribute(18, "ChildContent", (RenderFragment)(builder2 =>
                    {
                        builder2.OpenComponent<AccumulationChartSeriesCollection>(19);
                        builder2.AddAttribute(20, "ChildContent", (RenderFragment)(builder3 =>
                        {
                            // Radius "100" sets the series size. With InnerRadius 40% the pie gets
                            // a hole in the middle and is drawn as a doughnut.
                            builder3.OpenComponent<AccumulationChartSeries>(21);
                            builder3.AddAttribute(22, "Radius", "100");
                            // PointColorMapping names the FillColor property, so each slice takes
                            // its colour from its own data item rather than from the chart
                            // palette.
                            builder3.AddAttribute(23, "PointColorMapping", "FillColor");
                            builder3.AddAttribute(24, "Type", AccumulationType.Pie);
                            // The chart reads TicketsChartModelList, not Event.Tickets. Each item
                            // must expose properties named exactly Name, TotalSold and FillColor,
                            // because XName, YName and PointColorMapping refer to them by string.
                            // A renamed property would no longer be picked up, and the compiler
                            // cannot catch that.
                            builder3.AddAttribute(25, "DataSource", (object)TicketsChartModelList);
                            builder3.AddAttribute(26, "XName", "Name");
                            builder3.AddAttribute(27, "YName", "TotalSold");
                            builder3.AddAttribute(28, "Name", "Name");
                            // InnerRadius as a percentage of the radius. For example, 40% of a
                            // radius of 100 leaves a hole 40 across in radius.
                            builder3.AddAttribute(29, "InnerRadius", "40%");
                            builder3.AddAttribute(30, "ChildContent", (RenderFragment)(builder4 =>
                            {
                                // Data labels sit outside each slice and show the Name field. With
                                // the legend switched off below, these labels are what tells the
                                // viewer which ticket a slice belongs to.
                                builder4.OpenComponent<AccumulationDataLabelSettings>(31);
                                builder4.AddAttribute(32, "Position", AccumulationLabelPosition.Outside);
                                builder4.AddAttribute(33, "Name", "Name");
                                builder4.AddAttribute(34, "Visible", true);
                                builder4.CloseComponent();
                            }));
                            builder3.CloseComponent();
                        }));
                        builder2.CloseComponent();
                        builder2.AddMarkupContent(35, "\r\n\r\n                        ");
                        // The legend is turned off, so the outside data labels above carry the
                        // slice names.
                        builder2.OpenComponent<AccumulationChartLegendSettings>(36);
                        builder2.AddAttribute(37, "Visible", false);
                        builder2.CloseComponent();
                    }));
                    builder.CloseComponent();
                    builder.CloseElement();
                    builder.AddMarkupContent(38, "\r\n                ");

                    // Right-hand column showing the total number of tickets sold. The 180px top
                    // margin on the heading pushes the figure down to sit beside the middle of the
                    // chart.
                    builder.OpenElement(39, "div");
                    builder.AddAttribute(40, "class", "col-md ");
                    builder.OpenElement(41, "h1");
                    // The total is drawn in #BEAF88. The style block at the end uses the same
                    // colour for multiselect chips, checked boxes and focus lines.
                    builder.AddAttribute(42, "style", "margin-top:180px; color:#BEAF88");
                    // Sums TotalSold across every ticket of the event, read directly from
                    // Event.Tickets rather than from the chart's list. The sum is computed afresh
                    // on each render. For example, tickets selling 12 and 30 give 42. With no
                    // tickets the loop does not run and 0 is shown.
                    int totalSold = 0;
                    foreach (MasterEventTicket soldTicket in Event.Tickets)
                    {
                        totalSold += soldTicket.TotalSold;
                    }
                    // The int total is written as content, so Blazor formats it as text with the
                    // current culture.
                    builder.AddContent(43, totalSold);
                    builder.CloseElement();
                    builder.AddMarkupContent(44, "\r\n\r\n                    ");
                    builder.OpenElement(45, "h4");
                    builder.AddAttribute(46, "style", "margin:10px");
                    // Loc is the page localizer. If a key has no translation, the standard
                    // IStringLocalizer returns the key itself, so a misspelt key shows up as its
                    // raw name rather than failing.
                    builder.AddContent(47, Loc["TotalTicketsSold"]);
                    builder.CloseElement();
                    builder.CloseElement();
                    builder.CloseElement();
                    builder.CloseElement();
                    builder.AddMarkupContent(48, "\r\n\r\n        <br>\r\n        <br>\r\n        <br>\r\n\r\n        ");

                    // Tickets
                    builder.OpenElement(49, "div");
                    // Ticket section. It has a header row with the title and an add button, then a
                    // row of column headings, then either one card per ticket or a single
                    // empty-state card.
                    builder.AddAttribute(50, "class", "grid");
                    builder.OpenElement(51, "div");
                    builder.AddAttribute(52, "class", "row");
                    builder.AddAttribute(53, "style", "margin:15px");
                    builder.OpenElement(54, "div");
                    builder.AddAttribute(55, "class", "col-11");
                    builder.OpenElement(56, "h4");
                    builder.AddContent(57, Loc["Tickets"]);
                    builder.CloseElement();
                    builder.CloseElement();
                    builder.AddMarkupContent(58, "\r\n\r\n                ");
                    builder.OpenElement(59, "div");
                    builder.AddAttribute(60, "class", "col-1");
                    builder.OpenElement(61, "button");
                    // The add button only sets IsCreateModalVisible. The create-ticket modal
                    // further down takes that flag as its Visible parameter. Because the callback
                    // is bound to this component, Blazor re-renders after the click, and the modal
                    // then receives true.
                    builder.AddAttribute(62, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => { IsCreateModalVisible = true; }));
                    builder.AddAttribute(63, "class", "btn btn-primary");
                    // The button's icon is raw SVG added as a single markup frame. The diff treats
                    // it as one block rather than comparing its elements.
                    builder.AddMarkupContent(64, "<svg style=\"width:24px;height:24px\" viewBox=\"0 0 24 24\"><path fill=\"currentColor\" d=\"M19,13H13V19H11V13H5V11H11V5H13V11H19V13Z\"></path></svg>");
                    builder.CloseElement();
                    builder.CloseElement();
                    builder.CloseElement();
                    builder.AddMarkupContent(65, "\r\n\r\n            ");

                    // Column headings for the ticket rows. The col-5 then col widths match the
                    // per-ticket rows below so that headings line up with values.
                    builder.OpenElement(66, "div");
                    builder.AddAttribute(67, "class", "row");
                    builder.AddAttribute(68, "style", "margin:15px");
                    builder.OpenElement(69, "div");
                    builder.AddAttribute(70, "class", "col-5");
                    builder.AddContent(71, Loc["Ticket"]);
                    builder.CloseElement();
                    builder.AddMarkupContent(72, "\r\n                ");
                    builder.OpenElement(73, "div");
                    builder.AddAttribute(74, "class", "col");
                    builder.AddContent(75, Loc["SoldTickets"]);
                    builder.CloseElement();
                    builder.AddMarkupContent(76, "\r\n                ");
                    builder.OpenElement(77, "div");
                    builder.AddAttribute(78, "class", "col");
                    builder.AddContent(79, Loc["RegisteredTickets"]);
                    builder.CloseElement();
                    builder.AddMarkupContent(80, "\r\n                ");
                    builder.OpenElement(81, "div");
                    builder.AddAttribute(82, "class", "col");
                    builder.AddContent(83, Loc["Availability"]);
                    builder.CloseElement();
                    // The trailing empty col holds the place of the edit and delete icons in each
                    // row below, so the heading columns keep the same count as the row columns.
                    builder.AddMarkupContent(84, "\r\n                <div class=\"col\"></div>");
                    builder.CloseElement();

                    // Any() chooses between the per-ticket cards and the ZeroEventTickets card.
                    // The headings above are rendered in both cases.
                    if (Event.Tickets.Any())
                    {
                        // Each iteration reuses the same block of sequence numbers. Blazor matches
                        // such repeated frames by position, so adding or removing a ticket
                        // re-diffs the rows that follow rather than moving them. In C# each
                        // foreach pass gets a fresh ticket variable, so the click lambdas below
                        // capture their own row's ticket.
                        foreach (MasterEventTicket ticket in Event.Tickets)
                        {
                            builder.OpenElement(85, "div");
                            builder.AddAttribute(86, "class", "card");
                            builder.AddAttribute(87, "style", " display:flow-root; padding:10px");
                            builder.OpenElement(88, "div");
                            builder.AddAttribute(89, "class", "row");
                            builder.AddAttribute(90, "style", "margin:15px");
                            builder.OpenElement(91, "div");
                            builder.AddAttribute(92, "class", "col-5 d-flex align-items-center");
                            // Name, sold count and registered count are written as plain text into
                            // col cells. d-flex align-items-center centres them vertically against
                            // the taller icon column.
                            builder.AddContent(93, ticket.Name);
                            builder.CloseElement();
                            builder.AddMarkupContent(94, "\r\n                            ");
                            builder.OpenElement(95, "div");
                            builder.AddAttribute(96, "class", "col d-flex align-items-center");
                            builder.AddContent(97, ticket.TotalSold);
                            builder.CloseElement();
                            builder.AddMarkupContent(98, "\r\n                            ");
                            builder.OpenElement(99, "div");
                            builder.AddAttribute(100, "class", "col d-flex align-items-center");
                            builder.AddContent(101, ticket.TotalRegistered);
                            builder.CloseElement();
                            builder.AddMarkupContent(102, "\r\n                            ");
                            builder.OpenElement(103, "div");
                            builder.AddAttribute(104, "class", "col d-flex align-items-center");
                            // Availability is StartDate and EndDate, each formatted as dd/MM/yyyy
                            // and joined by " a ". In a .NET custom format the '/' is replaced by
                            // the current culture's date separator, so the output follows the UI
                            // culture. Both dates need values here, because .Value on an empty
                            // DateTime? throws, and the ?. on ticket does not cover that.
                            builder.AddContent(105, ticket?.StartDate.Value.ToString("dd/MM/yyyy") + " a " + ticket?.EndDate.Value.ToString("dd/MM/yyyy"));
                            builder.CloseElement();
                            builder.AddMarkupContent(106, "\r\n                            ");
                            builder.OpenElement(107, "div");
                            builder.AddAttribute(108, "class", "col d-flex justify-content-center justify-text-center");
                            builder.OpenElement(109, "a");
                            builder.AddAttribute(110, "class", "m-3");
                            // An empty href on its own would point at the current page.
                            // Suppressing the click's default action on the next line keeps the
                            // browser from following it, so only the C# handler runs.
                            builder.AddAttribute(111, "href", "");
                            // preventDefault is registered for onclick before the handler itself.
                            // Blazor then stops the anchor's navigation in the browser while still
                            // dispatching the click to EditTicket.
                            builder.AddEventPreventDefaultAttribute(112, "onclick", true);
                            // Passes the whole ticket object, not its Id, to EditTicket. The
                            // edit-ticket modal further down reads IsEditModalVisible and
                            // TicketToEdit.
                            builder.AddAttribute(113, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => { EditTicket(ticket); }));
                            builder.AddMarkupContent(114, "<svg xmlns=\"http://www.w3.org/2000/svg\" width=\"16\" height=\"16\" fill=\"currentColor\" class=\"bi bi-pencil-square\" viewBox=\"0 0 16 16\"><path d=\"M15.502 1.94a.5.5 0 0 1 0 .706L14.459 3.69l-2-2L13.502.646a.5.5 0 0 1 .707 0l1.293 1.293zm-1.75 2.456-2-2L4.939 9.21a.5.5 0 0 0-.121.196l-.805 2.414a.25.25 0 0 0 .316.316l2.414-.805a.5.5 0 0 0 .196-.12l6.813-6.814z\"></path>\r\n                                        <path fill-rule=\"evenodd\" d=\"M1 13.5A1.5 1.5 0 0 0 2.5 15h11a1.5 1.5 0 0 0 1.5-1.5v-6a.5.5 0 0 0-1 0v6a.5.5 0 0 1-.5.5h-11a.5.5 0 0 1-.5-.5v-11a.5.5 0 0 1 .5-.5H9a.5.5 0 0 0 0-1H2.5A1.5 1.5 0 0 0 1 2.5v11z\"></path></svg>");
                            builder.CloseElement();
                            builder.AddMarkupContent(115, "\r\n\r\n                                ");
                            builder.OpenElement(116, "a");
                            builder.AddAttribute(117, "class", "m-3");
                            builder.AddAttribute(118, "href", "");
                            builder.AddEventPreventDefaultAttribute(119, "onclick", true);
                            // DeleteTicket receives only this row's Id. The confirmation dialog
                            // for tickets near the end of the page is driven by
                            // IsConfirmationModalVisible, and its OK button calls
                            // OnDlgButtonClick.
                            builder.AddAttribute(120, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => { DeleteTicket(ticket.Id); }));
                            builder.AddMarkupContent(121, "<svg xmlns=\"http://www.w3.org/2000/svg\" width=\"16\" height=\"16\" fill=\"currentColor\" class=\"bi bi-trash\" viewBox=\"0 0 16 16\"><path d=\"M5.5 5.5A.5.5 0 0 1 6 6v6a.5.5 0 0 1-1 0V6a.5.5 0 0 1 .5-.5zm2.5 0a.5.5 0 0 1 .5.5v6a.5.5 0 0 1-1 0V6a.5.5 0 0 1 .5-.5zm3 .5a.5.5 0 0 0-1 0v6a.5.5 0 0 0 1 0V6z\"></path>\r\n                                        <path fill-rule=\"evenodd\" d=\"M14.5 3a1 1 0 0 1-1 1H13v9a2 2 0 0 1-2 2H5a2 2 0 0 1-2-2V4h-.5a1 1 0 0 1-1-1V2a1 1 0 0 1 1-1H6a1 1 0 0 1 1-1h2a1 1 0 0 1 1 1h3.5a1 1 0 0 1 1 1v1zM4.118 4 4 4.059V13a1 1 0 0 0 1 1h6a1 1 0 0 0 1-1V4.059L11.882 4H4.118zM2.5 3V2h11v1h-11z\"></path></svg>");
                            builder.CloseElement();
                            builder.CloseElement();
                            builder.CloseElement();
                            // These four closings end, in order, the action column, the row, and
                            // the ticket card opened at the start of this iteration. They must
                            // stay paired with those openings, or the next ticket's card would
                            // nest inside this one.
                            builder.CloseElement();
                        }
                    }
                    else
                    {
                        // Empty-state card shown when Event.Tickets has no items. It uses the same
                        // card styling as a ticket row so the section keeps its look.
                        builder.OpenElement(122, "div");
                        builder.AddAttribute(123, "class", "card");
                        builder.AddAttribute(124, "style", " display:flow-root; padding:10px");
                        builder.OpenElement(125, "div");
                        builder.AddAttribute(126, "class", "row text-center p-5");
                        builder.OpenElement(127, "label");
                        builder.AddContent(128, Loc["ZeroEventTickets"]);
                        builder.CloseElement();
                        builder.CloseElement();
                        builder.CloseElement();
                    }
                    // Ends the ticket section's grid container. The activities section that
                    // follows is a sibling of it inside the outer card.
                    builder.CloseElement();
                    builder.AddMarkupContent(129, "\r\n\r\n        <br>\r\n        <br>\r\n        <br>\r\n\r\n\r\n        ");

                    // Activities
                    builder.OpenElement(130, "div");
                    // Activities section: a heading row with an add button, then a paged grid of
                    // the event's activities with edit and delete icons on each row.
                    builder.AddAttribute(131, "class", "grid");
                    builder.OpenElement(132, "div");
                    builder.AddAttribute(133, "class", "row");
                    builder.AddAttribute(134, "style", "margin:15px");
                    builder.AddMarkupContent(135, "<div class=\"col-11\"><h4>Atividades</h4></div>\r\n\r\n                ");
                    builder.OpenElement(136, "div");
                    builder.AddAttribute(137, "class", "col-1");
                    builder.OpenElement(138, "button");
                    builder.AddAttribute(139, "class", "btn btn-primary");
                    // The add button only sets IsCreateActivityModalVisible. The create-activity
                    // modal further down reads that flag and opens on the re-render that follows
                    // the click.
                    builder.AddAttribute(140, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => { IsCreateActivityModalVisible = true; }));
                    builder.AddMarkupContent(141, "<svg style=\"width:24px;height:24px\" viewBox=\"0 0 24 24\"><path fill=\"currentColor\" d=\"M19,13H13V19H11V13H5V11H11V5H13V11H19V13Z\"></path></svg>");
                    builder.CloseElement();
                    builder.CloseElement();
                    builder.CloseElement();
                    builder.AddMarkupContent(142, "\r\n\r\n            ");

                    builder.OpenElement(143, "div");
                    builder.AddAttribute(144, "class", "row");
                    builder.AddAttribute(145, "style", "margin:15px");
                    builder.OpenElement(146, "div");
                    builder.AddAttribute(147, "class", "card");
                    builder.AddAttribute(148, "style", " display:flow-root; padding:10px");
                    // Grid over MasterEventActivityList.Items, showing ten rows per page. Given a
                    // list, SfGrid pages on the client, so the list passed in here is everything
                    // the grid can page through.
                    builder.OpenComponent<SfGrid<MasterEventTicketActivity>>(149);
                    // DataSource is read at each render. After a handler replaces or changes
                    // MasterEventActivityList.Items, the next render hands the grid the new data.
                    builder.AddAttribute(150, "DataSource", MasterEventActivityList.Items);
                    builder.AddAttribute(151, "AllowPaging", true);
                    builder.AddAttribute(152, "ChildContent", (RenderFragment)(builder2 =>
                    {
                        builder2.OpenComponent<GridPageSettings>(153);
                        builder2.AddAttribute(154, "PageSize", 10);
                        builder2.CloseComponent();
                        builder2.AddMarkupContent(155, "\r\n                        ");
                        builder2.OpenComponent<GridColumns>(156);
                        builder2.AddAttribute(157, "ChildContent", (RenderFragment)(builder3 =>
                        {
                            builder3.OpenComponent<GridColumn>(158);
                            // Field strings must match MasterEventTicketActivity property names:
                            // Order, Name and Description. HeaderText comes from Loc, and Width
                            // sets each column's width.
                            builder3.AddAttribute(159, "Field", "Order");
                            builder3.AddAttribute(160, "HeaderText", Loc["ActivityOrder"]);
                            builder3.AddAttribute(161, "Width", "60");
                            builder3.CloseComponent();
                            builder3.AddMarkupContent(162, "\r\n                            ");
                            builder3.OpenComponent<GridColumn>(163);
                            builder3.AddAttribute(164, "Field", "Name");
                            builder3.AddAttribute(165, "HeaderText", Loc["ActivityName"]);
                            builder3.AddAttribute(166, "Width", "80");
                            builder3.CloseComponent();
                            builder3.AddMarkupContent(167, "\r\n                            ");
                            builder3.OpenComponent<GridColumn>(168);
                            builder3.AddAttribute(169, "Field", "Description");
                            builder3.AddAttribute(170, "HeaderText", Loc["ActivityDescription"]);
                            builder3.AddAttribute(171, "Width", "300");
                            builder3.CloseComponent();
                            builder3.AddMarkupContent(172, "\r\n                            ");
                            builder3.OpenComponent<GridColumn>(173);
                            builder3.AddAttribute(174, "Width", "20");
                            // Template column with no Field. The grid passes each row's data item
                            // as context, which is cast back to MasterEventTicketActivity to build
                            // that row's edit link.
                            builder3.AddAttribute(175, "Template", (RenderFragment<object>)(context => builder4 =>
                            {
                                // A direct cast, so the grid's row items must be
                                // MasterEventTicketActivity instances. They are, because
                                // DataSource is MasterEventActivityList.Items for this
                                // SfGrid<MasterEventTicketActivity>.
                                var activity = (MasterEventTicketActivity)context;
                                builder4.OpenElement(176, "a");
                                builder4.AddAttribute(177, "href", "");
                                builder4.AddEventPreventDefaultAttribute(178, "onclick", true);
                                // EditActivity receives the row's activity object. The
                                // edit-activity modal reads ActivityToEdit and
                                // IsEditActivityModalVisible.
                                builder4.AddAttribute(179, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => { EditActivity(activity); }));
                                builder4.AddMarkupContent(180, "<svg xmlns=\"http://www.w3.org/2000/svg\" width=\"16\" height=\"16\" fill=\"currentColor\" class=\"bi bi-pencil-square\" viewBox=\"0 0 16 16\"><path d=\"M15.502 1.94a.5.5 0 0 1 0 .706L14.459 3.69l-2-2L13.502.646a.5.5 0 0 1 .707 0l1.293 1.293zm-1.75 2.456-2-2L4.939 9.21a.5.5 0 0 0-.121.196l-.805 2.414a.25.25 0 0 0 .316.316l2.414-.805a.5.5 0 0 0 .196-.12l6.813-6.814z\"></path>\r\n                                        <path fill-rule=\"evenodd\" d=\"M1 13.5A1.5 1.5 0 0 0 2.5 15h11a1.5 1.5 0 0 0 1.5-1.5v-6a.5.5 0 0 0-1 0v6a.5.5 0 0 1-.5.5h-11a.5.5 0 0 1-.5-.5v-11a.5.5 0 0 1 .5-.5H9a.5.5 0 0 0 0-1H2.5A1.5 1.5 0 0 0 1 2.5v11z\"></path></svg>");
                                builder4.CloseElement();
                            }));
                            builder3.CloseComponent();
                            builder3.AddMarkupContent(183, "\r\n                            ");
                            builder3.OpenComponent<GridColumn>(184);
                            builder3.AddAttribute(185, "Width", "20");
                            builder3.AddAttribute(186, "Template", (RenderFragment<object>)(context => builder4 =>
                            {
                                var activity = (MasterEventTicketActivity)context;
                                builder4.OpenElement(187, "a");
                                builder4.AddAttribute(188, "href", "");
                                builder4.AddEventPreventDefaultAttribute(189, "onclick", true);
                                // Delete passes the route's EventId together with the activity's
                                // Id. The activity confirmation dialog near the end, driven by
                                // IsActivityConfirmationModalVisible, calls
                                // OnDeleteActivityButtonClick on OK.
                                builder4.AddAttribute(190, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => { DeleteActivity(EventId, activity.Id); }));
                                builder4.AddMarkupContent(191, "<svg xmlns=\"http://www.w3.org/2000/svg\" width=\"16\" height=\"16\" fill=\"currentColor\" class=\"bi bi-trash\" viewBox=\"0 0 16 16\"><path d=\"M5.5 5.5A.5.5 0 0 1 6 6v6a.5.5 0 0 1-1 0V6a.5.5 0 0 1 .5-.5zm2.5 0a.5.5 0 0 1 .5.5v6a.5.5 0 0 1-1 0V6a.5.5 0 0 1 .5-.5zm3 .5a.5.5 0 0 0-1 0v6a.5.5 0 0 0 1 0V6z\"></path>\r\n                                        <path fill-rule=\"evenodd\" d=\"M14.5 3a1 1 0 0 1-1 1H13v9a2 2 0 0 1-2 2H5a2 2 0 0 1-2-2V4h-.5a1 1 0 0 1-1-1V2a1 1 0 0 1 1-1H6a1 1 0 0 1 1-1h2a1 1 0 0 1 1 1h3.5a1 1 0 0 1 1 1v1zM4.118 4 4 4.059V13a1 1 0 0 0 1 1h6a1 1 0 0 0 1-1V4.059L11.882 4H4.118zM2.5 3V2h11v1h-11z\"></path></svg>");
                                builder4.CloseElement();
                            }));
                            builder3.CloseComponent();
                        }));
                        builder2.CloseComponent();
                        builder2.AddMarkupContent(194, "\r\n                        ");
                        // A GridColumn whose child content is a Spinner bound to
                        // DisplayActivitiesSpinner. That flag is separate from the main spinner,
                        // so the activities grid can show progress on its own.
                        builder2.OpenComponent<GridColumn>(195);
                        builder2.AddAttribute(196, "ChildContent", (RenderFragment)(builder3 =>
                        {
                            builder3.OpenComponent<Spinner>(197);
                            builder3.AddAttribute(198, "Display", DisplayActivitiesSpinner);
                            builder3.CloseComponent();
                        }));
                        builder2.CloseComponent();
                    }));
                    // Stores the grid instance in _grid. It must follow all of the grid's
                    // attributes and come before CloseComponent. The capture runs as part of this
                    // component frame, so _grid tracks whichever grid instance is current.
                    builder.AddComponentReferenceCapture(199, component => _grid = (SfGrid<MasterEventTicketActivity>)component);
                    builder.CloseComponent();
                    builder.CloseElement();
                    builder.CloseElement();
                    builder.CloseElement();
                    builder.AddMarkupContent(200, "\r\n\r\n        ");

                    // Sold tickets
                    builder.OpenElement(201, "div");
                    // Sold-ticket section. The heading uses the "Agents" key, there is an export
                    // button, and a grid lists who holds each sold ticket.
                    builder.AddAttribute(202, "class", "grid");
                    builder.OpenElement(203, "div");
                    builder.AddAttribute(204, "class", "row");
                    builder.AddAttribute(205, "style", "margin:15px");
                    builder.OpenElement(206, "div");
                    builder.AddAttribute(207, "class", "col-11");
                    builder.OpenElement(208, "h4");
                    // The heading text comes from the "Agents" localization key, although the grid
                    // below lists sold tickets with their holders.
                    builder.AddContent(209, Loc["Agents"]);
                    builder.CloseElement();
                    builder.CloseElement();
                    builder.AddMarkupContent(210, "\r\n\r\n                ");
                    builder.OpenElement(211, "div");
                    builder.AddAttribute(212, "class", "col-1");
                    builder.OpenElement(213, "button");
                    builder.AddAttribute(214, "class", "btn btn-primary");
                    // When IsBusy is false, Blazor leaves the disabled attribute out entirely.
                    // While it is true the button cannot be clicked, so a second export cannot
                    // start until IsBusy goes back to false.
                    builder.AddAttribute(215, "disabled", IsBusy);
                    // The method group is bound directly. If ExportSoldTicketsToExcel returns a
                    // Task, Blazor awaits it and re-renders when it completes.
                    builder.AddAttribute(216, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, ExportSoldTicketsToExcel));
                    builder.AddMarkupContent(217, "<svg style=\"width:24px;height:24px\" viewBox=\"0 0 24 24\"><path fill=\"currentColor\" d=\"M19.92,12.08L12,20L4.08,12.08L5.5,10.67L11,16.17V2H13V16.17L18.5,10.66L19.92,12.08M12,20H2V22H22V20H12Z\"></path></svg>");
                    builder.CloseElement();
                    builder.CloseElement();
                    builder.CloseElement();
                    builder.AddMarkupContent(218, "\r\n            ");

                    builder.OpenElement(219, "div");
                    builder.AddAttribute(220, "class", "row");
                    builder.AddAttribute(221, "style", "margin:15px");
                    builder.OpenElement(222, "div");
                    builder.AddAttribute(223, "class", "card");
                    builder.AddAttribute(224, "style", " display:flow-root; padding:10px");
                    builder.OpenComponent<SfGrid<MasterEventTicketSold>>(225);
                    // Grid over ListOfSoldTickets.Items with 15 rows per page, paged on the client
                    // like the activities grid.
                    builder.AddAttribute(226, "DataSource", ListOfSoldTickets.Items);
                    builder.AddAttribute(227, "AllowPaging", true);
                    builder.AddAttribute(228, "ChildContent", (RenderFragment)(builder2 =>
                    {
                        builder2.OpenComponent<GridPageSettings>(229);
                        builder2.AddAttribute(230, "PageSize", 15);
                        builder2.CloseComponent();
                        builder2.AddMarkupContent(231, "\r\n                        ");
                        builder2.OpenComponent<GridColumns>(232);
                        builder2.AddAttribute(233, "ChildContent", (RenderFragment)(builder3 =>
                        {
                            builder3.OpenComponent<GridColumn>(234);
                            // UserName, UserEmail, Agency, Role and TicketName must match
                            // MasterEventTicketSold property names, because SfGrid reads the
                            // fields by these strings.
                            builder3.AddAttribute(235, "Field", "UserName");
                            builder3.AddAttribute(236, "HeaderText", Loc["AgentName"]);
                            builder3.AddAttribute(237, "Width", "120");
                            builder3.CloseComponent();
                            builder3.AddMarkupContent(238, "\r\n                            ");
                            builder3.OpenComponent<GridColumn>(239);
                            builder3.AddAttribute(240, "Field", "UserEmail");
                            builder3.AddAttribute(241, "HeaderText", Loc["AgentEmail"]);
                            builder3.AddAttribute(242, "Width", "150");
                            builder3.CloseComponent();
                            builder3.AddMarkupContent(243, "\r\n                            ");
                            builder3.OpenComponent<GridColumn>(244);
                            builder3.AddAttribute(245, "Field", "Agency");
                            builder3.AddAttribute(246, "HeaderText", Loc["AgentAgency"]);
                            builder3.AddAttribute(247, "Width", "130");
                            builder3.CloseComponent();
                            builder3.AddMarkupContent(248, "\r\n                            ");
                            builder3.OpenComponent<GridColumn>(249);
                            builder3.AddAttribute(250, "Field", "Role");
                            builder3.AddAttribute(251, "HeaderText", Loc["AgentProfile"]);
                            builder3.AddAttribute(252, "Width", "120");
                            builder3.CloseComponent();
                            builder3.AddMarkupContent(253, "\r\n                            ");
                            builder3.OpenComponent<GridColumn>(254);
                            builder3.AddAttribute(255, "Field", "TicketName");
                            builder3.AddAttribute(256, "HeaderText", Loc["Ticket"]);
                            builder3.AddAttribute(257, "Width", "120");
                            builder3.CloseComponent();
                            // opens the sold ticket's reassignment (EditAgent and its modal below)
                            builder3.OpenComponent<GridColumn>(2570);
                            builder3.AddAttribute(2571, "Width", "60");
                            builder3.AddAttribute(2572, "Template", (RenderFragment<object>)(context => builder4 =>
                            {
                                // The row's data item is cast to MasterEventTicketSold. The click
                                // lambda then captures that row's soldTicket, so each button acts
                                // on its own row.
                                var soldTicket = (MasterEventTicketSold)context;
                                builder4.OpenElement(2573, "button");
                                builder4.AddAttribute(2574, "class", "btn btn-outline-primary btn-sm");
                                builder4.AddAttribute(2575, "title", Loc["EditSoldTicket"]);
                                // Only the sold ticket's Id goes to EditAgent. The agent modal
                                // further down reads IsEditAgentModalVisible, AgentSelected and
                                // IsActionVisible.
                                builder4.AddAttribute(2576, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => EditAgent(soldTicket.Id)));
                                builder4.AddMarkupContent(2577, "<i class=\"fa fa-user-edit\"></i>");
                                builder4.CloseElement();
                            }));
                            builder3.CloseComponent();
                        }));
                        builder2.CloseComponent();
                        builder2.AddMarkupContent(258, "\r\n                        ");
                        // A separate spinner for this grid, bound to DisplaySoldTicketsSpinner and
                        // placed in a GridColumn's child content like the one in the activities
                        // grid.
                        builder2.OpenComponent<GridColumn>(259);
                        builder2.AddAttribute(260, "ChildContent", (RenderFragment)(builder3 =>
                        {
                            builder3.OpenComponent<Spinner>(261);
                            builder3.AddAttribute(262, "Display", DisplaySoldTicketsSpinner);
                            builder3.CloseComponent();
                        }));
                        builder2.CloseComponent();
                    }));
                    builder.CloseComponent();
                    builder.CloseElement();
                    builder.CloseElement();
                    builder.CloseElement();
                    builder.AddMarkupContent(263, "\r\n\r\n\r\n        ");

                    // Unregistered tickets
                    builder.OpenElement(264, "div");
                    // Unassigned-tickets section. A header row holds an export button, and the
                    // grid below shows one row per user, with a count for each of the event's
                    // tickets.
                    builder.AddAttribute(265, "class", "grid");
                    builder.OpenElement(266, "div");
                    builder.AddAttribute(267, "class", "row");
                    builder.AddAttribute(268, "style", "margin:15px");
                    builder.OpenElement(269, "div");
                    builder.AddAttribute(270, "class", "col-11");
                    builder.OpenElement(271, "h4");
                    builder.AddContent(272, Loc["UnregisteredTickets"]);
                    builder.CloseElement();
                    builder.CloseElement();
                    builder.AddMarkupContent(273, "\r\n\r\n                ");
                    builder.OpenElement(274, "div");
                    builder.AddAttribute(275, "class", "col-1");
                    builder.OpenElement(276, "button");
                    builder.AddAttribute(277, "class", "btn btn-primary");
                    builder.AddAttribute(278, "disabled", IsBusy);
                    // Same IsBusy guard as the sold-ticket export, so neither export can start
                    // while either is running.
                    builder.AddAttribute(279, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, ExportMissingAssignmentExcel));
                    builder.AddMarkupContent(280, "<svg style=\"width:24px;height:24px\" viewBox=\"0 0 24 24\"><path fill=\"currentColor\" d=\"M19.92,12.08L12,20L4.08,12.08L5.5,10.67L11,16.17V2H13V16.17L18.5,10.66L19.92,12.08M12,20H2V22H22V20H12Z\"></path></svg>");
                    builder.CloseElement();
                    builder.CloseElement();
                    builder.CloseElement();
                    builder.AddMarkupContent(281, "\r\n\r\n            ");

                    builder.OpenElement(282, "div");
                    builder.AddAttribute(283, "class", "row");
                    builder.AddAttribute(284, "style", "margin:15px");
                    builder.OpenElement(285, "div");
                    builder.AddAttribute(286, "class", "card");
                    builder.AddAttribute(287, "style", " display:flow-root; padding:10px");
                    // No column in this grid has a Field. The headers come from GridColumns, while
                    // every cell comes from the RowTemplate below. The template must emit exactly
                    // one td per column, in the same order: the four user cells, then one per
                    // ticket. Otherwise values shift under the wrong heading.
                    builder.OpenComponent<SfGrid<MasterEventTicketMissingAssignment>>(288);
                    builder.AddAttribute(289, "DataSource", ListOfUnassignedTickets.Items);
                    builder.AddAttribute(290, "AllowPaging", true);
                    builder.AddAttribute(291, "ChildContent", (RenderFragment)(builder2 =>
                    {
                        builder2.OpenComponent<GridPageSettings>(292);
                        builder2.AddAttribute(293, "PageSize", 15);
                        builder2.CloseComponent();
                        builder2.AddMarkupContent(294, "\r\n                        ");
                        // Spinner for this grid, bound to DisplayUnassignedTicketsSpinner and
                        // placed directly among the grid's child components.
                        builder2.OpenComponent<Spinner>(295);
                        builder2.AddAttribute(296, "Display", DisplayUnassignedTicketsSpinner);
                        builder2.CloseComponent();
                        builder2.AddMarkupContent(297, "\r\n                        ");
                        builder2.OpenComponent<GridColumns>(298);
                        builder2.AddAttribute(299, "ChildContent", (RenderFragment)(builder3 =>
                        {
                            // The four user columns have HeaderText only. Their cells come from
                            // the UserName, UserEmail, UserAgency and UserRole properties written
                            // in the row template.
                            builder3.OpenComponent<GridColumn>(300);
                            builder3.AddAttribute(301, "HeaderText", Loc["AgentName"]);
                            builder3.AddAttribute(302, "TextAlign", TextAlign.Left);
                            builder3.AddAttribute(303, "Width", "120");
                            builder3.CloseComponent();
                            builder3.AddMarkupContent(304, "\r\n                            ");
                            builder3.OpenComponent<GridColumn>(305);
                            builder3.AddAttribute(306, "HeaderText", Loc["AgentEmail"]);
                            builder3.AddAttribute(307, "TextAlign", TextAlign.Left);
                            builder3.AddAttribute(308, "Width", "150");
                            builder3.CloseComponent();
                            builder3.AddMarkupContent(309, "\r\n                            ");
                            builder3.OpenComponent<GridColumn>(310);
                            builder3.AddAttribute(311, "HeaderText", Loc["AgentAgency"]);
                            builder3.AddAttribute(312, "TextAlign", TextAlign.Left);
                            builder3.AddAttribute(313, "Width", "130");
                            builder3.CloseComponent();
                            builder3.AddMarkupContent(314, "\r\n                            ");
                            builder3.OpenComponent<GridColumn>(315);
                            builder3.AddAttribute(316, "HeaderText", Loc["AgentProfile"]);
                            builder3.AddAttribute(317, "TextAlign", TextAlign.Left);
                            builder3.AddAttribute(318, "Width", "120");
                            builder3.CloseComponent();
                            // Adds one column per event ticket, in Event.Tickets order and headed
                            // by the ticket's name. With no tickets, only the four user columns
                            // exist. The repeated sequence numbers are matched by position, like
                            // the ticket rows above.
                            foreach (MasterEventTicket columnTicket in Event.Tickets)
                            {
                                builder3.OpenComponent<GridColumn>(319);
                                builder3.AddAttribute(320, "HeaderText", columnTicket.Name);
                                builder3.AddAttribute(321, "TextAlign", TextAlign.Left);
                                builder3.AddAttribute(322, "Width", "120");
                                builder3.CloseComponent();
                            }
                        }));
                        builder2.CloseComponent();
                        builder2.AddMarkupContent(323, "\r\n                        ");
                        builder2.OpenComponent<GridTemplates>(324);
                        // RowTemplate replaces the grid's own row rendering. Each call receives
                        // one MasterEventTicketMissingAssignment as context and writes that row's
                        // td cells.
                        builder2.AddAttribute(325, "RowTemplate", (RenderFragment<object>)(context => builder3 =>
                        {
                            // The context is converted with an as cast. The cells below read
                            // UserName, UserEmail, UserAgency and UserRole from it directly.
                            var missingAssignment = context as MasterEventTicketMissingAssignment;
                            builder3.OpenElement(326, "td");
                            builder3.AddAttribute(327, "class", "column");
                            builder3.AddContent(328, missingAssignment.UserName);
                            builder3.CloseElement();
                            builder3.AddMarkupContent(329, "\r\n                                    ");
                            builder3.OpenElement(330, "td");
                            builder3.AddAttribute(331, "class", "column");
                            builder3.AddContent(332, missingAssignment.UserEmail);
                            builder3.CloseElement();
                            builder3.AddMarkupContent(333, "\r\n                                    ");
                            builder3.OpenElement(334, "td");
                            builder3.AddAttribute(335, "class", "column");
                            builder3.AddContent(336, missingAssignment.UserAgency);
                            builder3.CloseElement();
                            builder3.AddMarkupContent(337, "\r\n                                    ");
                            builder3.OpenElement(338, "td");
                            builder3.AddAttribute(339, "class", "column");
                            builder3.AddContent(340, missingAssignment.UserRole);
                            builder3.CloseElement();
                            // When the row has exactly one total per ticket, the totals are
                            // written in the order of TotalTicketsMissingAssignment without
                            // reading ProductId. This branch relies on that list being in
                            // Event.Tickets order so that each number falls under its own ticket's
                            // column.
                            if (missingAssignment.TotalTicketsMissingAssignment.Count == Event.Tickets.Count)
                            {
                                foreach (MasterEventTotalTicketMissingAssignment total in missingAssignment.TotalTicketsMissingAssignment)
                                {
                                    builder3.OpenElement(341, "td");
                                    builder3.AddAttribute(342, "class", "ticketColumn");
                                    builder3.AddContent(343, total.TotalMissingAssignment);
                                    builder3.CloseElement();
                                }
                            }
                            else
                            {
                                // Otherwise, each ticket column looks up its own total by matching
                                // the ticket's Id to ProductId, and writes 0 when there is none.
                                // For example, with tickets A (Id 5) and B (Id 7) and a single
                                // total {ProductId 7, 3}, the counts are 1 and 2, which differ, so
                                // the row reads 0 under A and 3 under B.
                                foreach (MasterEventTicket eventTicket in Event.Tickets)
                                {
                                    // FirstOrDefault returns the first total whose ProductId
                                    // equals this ticket's Id. If two totals share a ProductId,
                                    // only the first is shown. Totals whose ProductId matches no
                                    // ticket are never written.
                                    MasterEventTotalTicketMissingAssignment total = missingAssignment.TotalTicketsMissingAssignment.FirstOrDefault(t => eventTicket.Id == t.ProductId);
                                    if (total != null)
                                    {
                                        builder3.OpenElement(344, "td");
                                        builder3.AddAttribute(345, "class", "ticketColumn");
                                        builder3.AddContent(346, total.TotalMissingAssignment);
                                        builder3.CloseElement();
                                    }
                                    else
                                    {
                                        // The zero cell is literal markup carrying the same
                                        // ticketColumn class, so it looks exactly like a counted
                                        // cell.
                                        builder3.AddMarkupContent(347, "<td class=\"ticketColumn\">0</td>");
                                    }
                                }
                            }
                        }));
                        builder2.CloseComponent();
                    }));
                    builder.CloseComponent();
                    builder.CloseElement();
                    builder.CloseElement();
                    builder.CloseElement();
                    // These two closings end the form-group and the outer card opened at the top
                    // of the page. The modals and dialogs that follow are therefore rendered as
                    // siblings of the page card, not inside it.
                    builder.CloseElement();
                    builder.CloseElement();

                    // Create ticket modal
                    builder.OpenComponent<Modal>(348);
                    // The create-ticket modal is shown while IsCreateModalVisible is true, and
                    // modal-lg widens it for the two-column form. ShowCloseButton is false, so the
                    // Cancel button in the body is the visible way to close it.
                    builder.AddAttribute(349, "Visible", IsCreateModalVisible);
                    builder.AddAttribute(350, "ModalSize", "modal-lg");
                    builder.AddAttribute(351, "ShowCloseButton", false);
                    // Header and Body are passed as RenderFragments. The Modal component decides
                    // when to render them, and the body's content is built only when it does.
                    builder.AddAttribute(352, "Header", (RenderFragment)(builder2 =>
                    {
                        builder2.OpenElement(353, "h5");
                        builder2.AddAttribute(354, "style", "text-align:center");
                        builder2.AddContent(355, Loc["CreateTicket"]);
                        builder2.CloseElement();
                    }));
                    builder.AddAttribute(356, "Body", (RenderFragment)(builder2 =>
                    {
                        // The form edits NewTicket in place: each input's onchange binder writes
                        // straight into its properties. OnValidSubmit calls CreateTicket only
                        // after the validators pass. An invalid submit calls nothing and only
                        // fills the ValidationMessage slots.
                        builder2.OpenComponent<EditForm>(357);
                        builder2.AddAttribute(358, "Model", (object)NewTicket);
                        // CreateTicket receives the form's EditContext, which wraps the same
                        // NewTicket instance the inputs have been writing to.
                        builder2.AddAttribute(359, "OnValidSubmit", EventCallback.Factory.Create<EditContext>(this, CreateTicket));
                        builder2.AddAttribute(360, "ChildContent", (RenderFragment<EditContext>)(context => builder3 =>
                        {
                            builder3.OpenComponent<Spinner>(361);
                            builder3.AddAttribute(362, "Display", DisplayCreateSpinner);
                            builder3.CloseComponent();
                            builder3.AddMarkupContent(363, "\r\n                ");
                            // Attaches TicketValidator to this form's EditContext, so its failures
                            // reach the ValidationMessage components below. The edit-ticket form
                            // uses the same validator.
                            builder3.OpenComponent<FluentValidationValidator>(364);
                            builder3.AddAttribute(365, "Validator", (IValidator)TicketValidator);
                            builder3.CloseComponent();
                            builder3.AddMarkupContent(366, "\r\n                ");
                            builder3.OpenElement(367, "div");
                            builder3.AddAttribute(368, "class", "container");
                            builder3.OpenElement(369, "div");
                            builder3.AddAttribute(370, "class", "row");
                            builder3.OpenElement(371, "div");
                            builder3.AddAttribute(372, "class", "col-sm");

                            builder3.OpenElement(373, "div");
                            builder3.AddAttribute(374, "class", "form-group");
                            builder3.OpenElement(375, "label");
                            builder3.AddAttribute(376, "for", "name");
                            builder3.AddContent(377, Loc["Name"]);
                            builder3.CloseElement();
                            builder3.AddMarkupContent(378, "\r\n                                ");
                            builder3.OpenElement(379, "input");
                            builder3.AddAttribute(380, "type", "text");
                            builder3.AddAttribute(381, "class", "form-control");
                            builder3.AddAttribute(382, "id", "name");
                            builder3.AddAttribute(383, "placeholder", Loc["TicketNamePlaceHolder"]);
                            // Two-way binding written out by hand. The value attribute is
                            // formatted from NewTicket.Name, and the onchange binder writes the
                            // text back. SetUpdatesAttributeName tells the renderer that this
                            // handler updates value, which keeps the DOM and the model in step.
                            // onchange fires when the field loses focus, not on each keystroke.
                            builder3.AddAttribute(384, "value", BindConverter.FormatValue(NewTicket.Name));
                            builder3.AddAttribute(385, "onchange", EventCallback.Factory.CreateBinder(this, __value => NewTicket.Name = __value, NewTicket.Name));
                            // Marks value as the attribute that the preceding onchange binder
                            // keeps updated. The diff then treats the browser's current text as
                            // already matching the model, rather than resetting it.
                            builder3.SetUpdatesAttributeName("value");
                            builder3.CloseElement();
                            builder3.AddMarkupContent(386, "\r\n                                ");
                            builder3.OpenComponent<ValidationMessage<string>>(387);
                            // The For expression names NewTicket.Name on the same object the
                            // EditForm edits. A message appears here only when the validator's
                            // failure refers to that object and property.
                            builder3.AddAttribute(388, "For", (Expression<Func<string>>)(() => NewTicket.Name));
                            builder3.CloseComponent();
                            builder3.CloseElement();
                            builder3.AddMarkupContent(389, "\r\n\r\n                            ");

                            builder3.OpenElement(390, "div");
                            builder3.AddAttribute(391, "class", "form-group");
                            builder3.OpenElement(392, "label");
                            builder3.AddAttribute(393, "for", "description");
                            builder3.AddContent(394, Loc["Description"]);
                            builder3.CloseElement();
                            builder3.AddMarkupContent(395, "\r\n                                ");
                            builder3.OpenElement(396, "input");
                            builder3.AddAttribute(397, "type", "text");
                            builder3.AddAttribute(398, "class", "form-control");
                            builder3.AddAttribute(399, "id", "description");
                            builder3.AddAttribute(400, "placeholder", Loc["DescriptionPlaceHolder"]);
                            builder3.AddAttribute(401, "value", BindConverter.FormatValue(NewTicket.Description));
                            builder3.AddAttribute(402, "onchange", EventCallback.Factory.CreateBinder(this, __value => NewTicket.Description = __value, NewTicket.Description));
                            builder3.SetUpdatesAttributeName("value");
                            builder3.CloseElement();
                            builder3.CloseElement();
                            builder3.AddMarkupContent(403, "\r\n\r\n                            ");

                            builder3.OpenElement(404, "div");
                            builder3.AddAttribute(405, "class", "form-group");
                            builder3.OpenElement(406, "label");
                            builder3.AddAttribute(407, "for", "price");
                            builder3.AddContent(408, Loc["Price"]);
                            builder3.CloseElement();
                            builder3.AddMarkupContent(409, "\r\n                                ");
                            builder3.OpenElement(410, "input");
                            builder3.AddAttribute(411, "type", "number");
                            // The pattern accepts whole numbers or numbers with one or two
                            // decimals. For example, 12, 12.5 and 12.50 match, while 12.505 and .5
                            // do not.
                            builder3.AddAttribute(412, "pattern", "^\\d+(?:\\.\\d{1,2})?$");
                            builder3.AddAttribute(413, "class", "form-control");
                            builder3.AddAttribute(414, "id", "price");
                            builder3.AddAttribute(415, "placeholder", Loc["PricePlaceHolder"]);
                            // Invariant culture formats and parses the price with '.' as the
                            // decimal separator, which is what a number input uses whatever the
                            // user's language. A comma-decimal UI culture therefore does not
                            // change how the entered value is read.
                            builder3.AddAttribute(416, "value", BindConverter.FormatValue(NewTicket.Price, CultureInfo.InvariantCulture));
                            builder3.AddAttribute(417, "onchange", EventCallback.Factory.CreateBinder(this, __value => NewTicket.Price = __value, NewTicket.Price, CultureInfo.InvariantCulture));
                            builder3.SetUpdatesAttributeName("value");
                            builder3.CloseElement();
                            builder3.CloseElement();

                            // The code field is rendered only while Price is above zero: 0 hides
                            // it and 10.50 shows it. The price binder's callback re-renders the
                            // component, so the field appears or disappears after the price field
                            // loses focus. Hiding the field does not clear CodeArtigoPrimavera.
                            if (NewTicket.Price > decimal.Zero)
                            {
                                builder3.OpenElement(418, "div");
                                builder3.AddAttribute(419, "class", "form-group");
                                builder3.OpenElement(420, "label");
                                builder3.AddAttribute(421, "for", "code");
                                builder3.AddContent(422, Loc["Code"]);
                                builder3.CloseElement();
                                builder3.AddMarkupContent(423, "\r\n                                    ");
                                builder3.OpenElement(424, "input");
                                builder3.AddAttribute(425, "type", "text");
                                builder3.AddAttribute(426, "class", "form-control");
                                builder3.AddAttribute(427, "id", "code");
                                builder3.AddAttribute(428, "placeholder", Loc["CodePlaceHolder"]);
                                builder3.AddAttribute(429, "value", BindConverter.FormatValue(NewTicket.CodeArtigoPrimavera));
                                builder3.AddAttribute(430, "onchange", EventCallback.Factory.CreateBinder(this, __value => NewTicket.CodeArtigoPrimavera = __value, NewTicket.CodeArtigoPrimavera));
                                builder3.SetUpdatesAttributeName("value");
                                builder3.CloseElement();
                                builder3.AddMarkupContent(431, "\r\n                                    ");
                                builder3.OpenComponent<ValidationMessage<string>>(432);
                                builder3.AddAttribute(433, "For", (Expression<Func<string>>)(() => NewTicket.CodeArtigoPrimavera));
                                builder3.CloseComponent();
                                builder3.CloseElement();
                            }

                            builder3.OpenElement(434, "div");
                            builder3.AddAttribute(435, "class", "form-group");
                            builder3.OpenElement(436, "label");
                            builder3.AddAttribute(437, "for", "VipticketColor");
                            builder3.AddContent(438, Loc["TicketColor"]);
                            builder3.CloseElement();
                            builder3.AddMarkupContent(439, "\r\n                                ");
                            // The create form's colour picker has no Value binding. The picked
                            // colour reaches the page only through ChangeTicketColor on
                            // ValueChange.
                            builder3.OpenComponent<SfColorPicker>(440);
                            builder3.AddAttribute(441, "ID", "VipticketColor");
                            // ChangeTicketColor receives Syncfusion's ColorPickerEventArgs for
                            // each change. The text colour picker below works the same way through
                            // ChangeTicketTextColor.
                            builder3.AddAttribute(442, "ValueChange", EventCallback.Factory.Create<ColorPickerEventArgs>(this, ChangeTicketColor));
                            builder3.CloseComponent();
                            builder3.CloseElement();
                            builder3.AddMarkupContent(443, "\r\n\r\n                            ");

                            builder3.OpenElement(444, "div");
                            builder3.AddAttribute(445, "class", "form-group");
                            builder3.OpenElement(446, "label");
                            builder3.AddAttribute(447, "for", "VipticketTextColor");
                            builder3.AddContent(448, Loc["TicketTextColor"]);
                            builder3.CloseElement();
                            builder3.AddMarkupContent(449, "\r\n                                ");
                            builder3.OpenComponent<SfColorPicker>(450);
                            builder3.AddAttribute(451, "ID", "VipticketTextColor");
                            builder3.AddAttribute(452, "ValueChange", EventCallback.Factory.Create<ColorPickerEventArgs>(this, ChangeTicketTextColor));
                            builder3.CloseComponent();
                            builder3.CloseElement();
                            builder3.CloseElement();
                            builder3.AddMarkupContent(453, "\r\n\r\n                        ");

                            builder3.OpenElement(454, "div");
                            builder3.AddAttribute(455, "class", "col-sm");
                            builder3.OpenElement(456, "div");
                            builder3.AddAttribute(457, "class", "form-group");
                            builder3.OpenElement(458, "label");
                            builder3.AddAttribute(459, "for", "date");
                            builder3.AddContent(460, Loc["Availability"]);
                            builder3.CloseElement();
                            builder3.AddMarkupContent(461, "\r\n                                ");
                            // Date range picker bound separately to StartDate and EndDate. The
                            // Changed callbacks write each date back. The Expression values let
                            // the EditForm identify each field for validation, so the two
                            // ValidationMessages below can show errors on start and end
                            // independently.
                            builder3.OpenComponent<SfDateRangePicker<DateTime?>>(462);
                            // Min is DateTime.Now at the moment of rendering, so days before today
                            // cannot be chosen when creating a ticket.
                            builder3.AddAttribute(463, "Min", DateTime.Now);
                            builder3.AddAttribute(464, "Placeholder", Loc["DatePlaceHolder"]);
                            builder3.AddAttribute(465, "StartDate", NewTicket.StartDate);
                            builder3.AddAttribute(466, "StartDateChanged", EventCallback.Factory.Create<DateTime?>(this, __value => NewTicket.StartDate = __value));
                            builder3.AddAttribute(467, "StartDateExpression", (Expression<Func<DateTime?>>)(() => NewTicket.StartDate));
                            builder3.AddAttribute(468, "EndDate", NewTicket.EndDate);
                            builder3.AddAttribute(469, "EndDateChanged", EventCallback.Factory.Create<DateTime?>(this, __value => NewTicket.EndDate = __value));
                            builder3.AddAttribute(470, "EndDateExpression", (Expression<Func<DateTime?>>)(() => NewTicket.EndDate));
                            builder3.CloseComponent();
                            builder3.AddMarkupContent(471, "\r\n                                ");
                            // Separate messages for StartDate and EndDate, because TicketValidator
                            // can report each date on its own.
                            builder3.OpenComponent<ValidationMessage<DateTime?>>(472);
                            builder3.AddAttribute(473, "For", (Expression<Func<DateTime?>>)(() => NewTicket.StartDate));
                            builder3.CloseComponent();
                            builder3.AddMarkupContent(474, "\r\n                                ");
                            builder3.OpenComponent<ValidationMessage<DateTime?>>(475);
                            builder3.AddAttribute(476, "For", (Expression<Func<DateTime?>>)(() => NewTicket.EndDate));
                            builder3.CloseComponent();
                            builder3.CloseElement();
                            builder3.AddMarkupContent(477, "\r\n\r\n                            ");

                            builder3.OpenElement(478, "div");
                            builder3.AddAttribute(479, "class", "form-group");
                            builder3.OpenElement(480, "label");
                            builder3.AddAttribute(481, "for", "activities");
                            builder3.AddContent(482, Loc["Activities"]);
                            builder3.AddMarkupContent(483, "<i id=\"activities-description\" class=\"far fa-info-circle ml-1\"></i>");
                            builder3.CloseElement();
                            builder3.AddMarkupContent(484, "\r\n                                ");
                            // The tooltip attaches to the info icon through the CSS selector
                            // #activities-description, so that id must be unique on the page. The
                            // edit form uses the -edit ids for the same reason.
                            builder3.OpenComponent<SfTooltip>(485);
                            builder3.AddAttribute(486, "ID", "activities-description-tooltip");
                            builder3.AddAttribute(487, "Target", "#activities-description");
                            builder3.AddAttribute(488, "ChildContent", (RenderFragment)(builder4 =>
                            {
                                builder4.OpenComponent<TooltipTemplates>(489);
                                builder4.AddAttribute(490, "Content", (RenderFragment)(builder5 =>
                                {
                                    builder5.AddContent(491, Loc["ActivitiesDescription"]);
                                }));
                                builder4.CloseComponent();
                            }));
                            builder3.CloseComponent();
                            builder3.AddMarkupContent(492, "\r\n\r\n\r\n                                ");
                            // Multiselect whose value type is List<long>: it holds the Ids of the
                            // chosen activities. Options come from MasterEventActivityList.Items.
                            // ValueChanged replaces NewTicket.ActivityIds with the new list rather
                            // than changing the old one.
                            builder3.OpenComponent<SfMultiSelect<List<long>, MasterEventTicketActivity>>(493);
                            builder3.AddAttribute(494, "ShowSelectAllCheckBox", true);
                            builder3.AddAttribute(495, "AllowFiltering", true);
                            builder3.AddAttribute(496, "Mode", VisualMode.CheckBox);
                            builder3.AddAttribute(497, "Placeholder", Loc["Activities"]);
                            builder3.AddAttribute(498, "DataSource", MasterEventActivityList.Items);
                            // Value shows the current selection. ValueExpression lets the EditForm
                            // identify the ActivityIds field if a validator reports on it.
                            builder3.AddAttribute(499, "Value", NewTicket.ActivityIds);
                            builder3.AddAttribute(500, "ValueChanged", EventCallback.Factory.Create<List<long>>(this, __value => NewTicket.ActivityIds = __value));
                            builder3.AddAttribute(501, "ValueExpression", (Expression<Func<List<long>>>)(() => NewTicket.ActivityIds));
                            builder3.AddAttribute(502, "ChildContent", (RenderFragment)(builder4 =>
                            {
                                // MultiSelectFieldSettings maps each option's displayed text to
                                // Name and its stored value to Id. The Id property's type must fit
                                // the long elements of ActivityIds.
                                builder4.OpenComponent<MultiSelectFieldSettings>(503);
                                builder4.AddAttribute(504, "Text", "Name");
                                builder4.AddAttribute(505, "Value", "Id");
                                builder4.CloseComponent();
                            }));
                            builder3.CloseComponent();
                            builder3.CloseElement();
                            builder3.AddMarkupContent(506, "\r\n\r\n                            ");

                            builder3.OpenElement(507, "div");
                            builder3.AddAttribute(508, "class", "form-group");
                            builder3.OpenElement(509, "label");
                            builder3.AddAttribute(510, "for", "previousPrice");
                            builder3.AddContent(511, Loc["PreviuosPrice"]);
                            builder3.CloseElement();
                            builder3.AddMarkupContent(512, "\r\n                                ");
                            builder3.OpenElement(513, "input");
                            builder3.AddAttribute(514, "type", "number");
                            builder3.AddAttribute(515, "pattern", "^\\d+(?:\\.\\d{1,2})?$");
                            builder3.AddAttribute(516, "class", "form-control");
                            builder3.AddAttribute(517, "id", "previousPrice");
                            builder3.AddAttribute(518, "placeholder", Loc["PreviuosPricePlaceHolder"]);
                            // Previous price uses the same invariant-culture binding and
                            // two-decimal pattern as Price. It has no ValidationMessage of its
                            // own.
                            builder3.AddAttribute(519, "value", BindConverter.FormatValue(NewTicket.PreviousPrice, CultureInfo.InvariantCulture));
                            builder3.AddAttribute(520, "onchange", EventCallback.Factory.CreateBinder(this, __value => NewTicket.PreviousPrice = __value, NewTicket.PreviousPrice, CultureInfo.InvariantCulture));
                            builder3.SetUpdatesAttributeName("value");
                            builder3.CloseElement();
                            builder3.CloseElement();
                            builder3.AddMarkupContent(521, "\r\n\r\n                            ");

                            builder3.OpenElement(522, "div");
                            builder3.AddAttribute(523, "class", "form-group");
                            builder3.OpenElement(524, "label");
                            builder3.AddAttribute(525, "for", "limit");
                            builder3.AddContent(526, Loc["Limit"]);
                            builder3.CloseElement();
                            builder3.AddMarkupContent(527, "\r\n                                ");
                            builder3.OpenElement(528, "input");
                            builder3.AddAttribute(529, "type", "number");
                            builder3.AddAttribute(530, "class", "form-control");
                            builder3.AddAttribute(531, "id", "limit");
                            builder3.AddAttribute(532, "placeholder", Loc["LimitPlaceHolder"]);
                            // MaxUsers is an int? bound with invariant culture. Clearing the field
                            // gives null, while a non-number that fails to parse is not written to
                            // the model.
                            builder3.AddAttribute(533, "value", BindConverter.FormatValue(NewTicket.MaxUsers, CultureInfo.InvariantCulture));
                            builder3.AddAttribute(534, "onchange", EventCallback.Factory.CreateBinder(this, __value => NewTicket.MaxUsers = __value, NewTicket.MaxUsers, CultureInfo.InvariantCulture));
                            builder3.SetUpdatesAttributeName("value");
                            builder3.CloseElement();
                            builder3.AddMarkupContent(535, "\r\n                                ");
                            // The limit's validation message is typed int? to match MaxUsers, so
                            // the For expression compiles against the nullable property.
                            builder3.OpenComponent<ValidationMessage<int?>>(536);
                            builder3.AddAttribute(537, "For", (Expression<Func<int?>>)(() => NewTicket.MaxUsers));
                            builder3.CloseComponent();
                            builder3.CloseElement();
                            builder3.AddMarkupContent(538, "\r\n\r\n                            ");

                            builder3.OpenElement(539, "div");
                            builder3.AddAttribute(540, "class", "form-group");
                            builder3.OpenElement(541, "label");
                            builder3.AddAttribute(542, "for", "minTickets");
                            builder3.AddContent(543, Loc["MinTickets"]);
                            // The info icon for minimum tickets has its own tooltip, reached
                            // through #mintickets-description like the activities tooltip above.
                            builder3.AddMarkupContent(544, "<i id=\"mintickets-description\" class=\"far fa-info-circle ml-1\"></i>");
                            builder3.CloseElement();
                            builder3.AddMarkupContent(545, "\r\n                                ");
                            builder3.OpenComponent<SfTooltip>(546);
                            builder3.AddAttribute(547, "ID", "mintickets-description-tooltip");
                            builder3.AddAttribute(548, "Target", "#mintickets-description");
                            builder3.AddAttribute(549, "ChildContent", (RenderFragment)(builder4 =>
                            {
                                builder4.OpenComponent<TooltipTemplates>(550);
                                builder4.AddAttribute(551, "Content", (RenderFragment)(builder5 =>
                                {
                                    builder5.AddContent(552, Loc["MinTicketsDescription"]);
                                }));
                                builder4.CloseComponent();
                            }));
                            builder3.CloseComponent();
                            builder3.AddMarkupContent(553, "\r\n                                ");
                            builder3.OpenElement(554, "input");
                            builder3.AddAttribute(555, "type", "number");
                            builder3.AddAttribute(556, "class", "form-control");
                            builder3.AddAttribute(557, "id", "minTickets");
                            builder3.AddAttribute(558, "placeholder", Loc["MinTicketsPlaceHolder"]);
                            // MinTickets uses the same invariant-culture number binding as the
                            // limit field, but has no ValidationMessage.
                            builder3.AddAttribute(559, "value", BindConverter.FormatValue(NewTicket.MinTickets, CultureInfo.InvariantCulture));
                            builder3.AddAttribute(560, "onchange", EventCallback.Factory.CreateBinder(this, __value => NewTicket.MinTickets = __value, NewTicket.MinTickets, CultureInfo.InvariantCulture));
                            builder3.SetUpdatesAttributeName("value");
                            builder3.CloseElement();
                            builder3.CloseElement();
                            // The three closings end, in order, the second col-sm column, the row
                            // and the container opened at the top of the form body.
                            builder3.CloseElement();
                            builder3.CloseElement();
                            builder3.CloseElement();
                            builder3.AddMarkupContent(561, "\r\n\r\n                <br>\r\n                <br>\r\n\r\n                ");

                            builder3.OpenElement(562, "div");
                            builder3.AddAttribute(563, "class", "d-flex justify-content-center");
                            // This submit button sends the EditForm, which runs validation and
                            // then CreateTicket through OnValidSubmit.
                            builder3.OpenElement(564, "button");
                            builder3.AddAttribute(565, "type", "submit");
                            // The click handler only requests a re-render. The saving work happens
                            // in the form's submit path, not here.
                            builder3.AddAttribute(566, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => { StateHasChanged(); }));
                            builder3.AddAttribute(567, "class", "btn btn-dark rounded");
                            builder3.AddContent(568, Loc["SaveButtonText"]);
                            builder3.CloseElement();
                            builder3.AddMarkupContent(569, "\r\n                    ");
                            builder3.OpenElement(570, "button");
                            builder3.AddAttribute(571, "type", "button");
                            // type="button" keeps Cancel from submitting the form, so
                            // CloseCreateTicketModal runs without any validation taking place.
                            builder3.AddAttribute(572, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => { CloseCreateTicketModal(); }));
                            builder3.AddAttribute(573, "class", "btn btn-outline-dark rounded");
                            builder3.OpenElement(574, "span");
                            builder3.AddContent(575, Loc["CancelButtonText"]);
                            builder3.CloseElement();
                            builder3.CloseElement();
                            builder3.CloseElement();
                        }));
                        builder2.CloseComponent();
                    }));
                    builder.CloseComponent();

                    // Edit ticket modal
                    builder.OpenComponent<Modal>(576);
                    // The edit-ticket modal has the same layout as the create modal, but is bound
                    // to TicketToEdit and shown while IsEditModalVisible is true.
                    builder.AddAttribute(577, "Visible", IsEditModalVisible);
                    builder.AddAttribute(578, "ModalSize", "modal-lg");
                    builder.AddAttribute(579, "ShowCloseButton", false);
                    builder.AddAttribute(580, "Header", (RenderFragment)(builder2 =>
                    {
                        builder2.OpenElement(581, "h5");
                        builder2.AddAttribute(582, "style", "text-align:center");
                        builder2.AddContent(583, Loc["EditTicket"]);
                        builder2.CloseElement();
                    }));
                    builder.AddAttribute(584, "Body", (RenderFragment)(builder2 =>
                    {
                        builder2.OpenComponent<EditForm>(585);
                        // EditForm needs a non-null Model when its body renders. TicketToEdit must
                        // therefore be set before this modal's body is drawn. Every field below
                        // also dereferences TicketToEdit directly.
                        builder2.AddAttribute(586, "Model", (object)TicketToEdit);
                        // On a valid submit, UpdateTicket is called with the EditContext wrapping
                        // TicketToEdit.
                        builder2.AddAttribute(587, "OnValidSubmit", EventCallback.Factory.Create<EditContext>(this, UpdateTicket));
                        builder2.AddAttribute(588, "ChildContent", (RenderFragment<EditContext>)(context => builder3 =>
                        {
                            builder3.OpenComponent<Spinner>(589);
                            builder3.AddAttribute(590, "Display", DisplayEditSpinner);
                            builder3.CloseComponent();
                            builder3.AddMarkupContent(591, "\r\n                ");
                            builder3.OpenComponent<FluentValidationValidator>(592);
                            // Uses the same TicketValidator as the create form, so both forms
                            // enforce the same rules on name, code, dates and limit.
                            builder3.AddAttribute(593, "Validator", (IValidator)TicketValidator);
                            builder3.CloseComponent();
                            builder3.AddMarkupContent(594, "\r\n                ");
                            builder3.OpenElement(595, "div");
                            builder3.AddAttribute(596, "class", "container");
                            builder3.OpenElement(597, "div");
                            builder3.AddAttribute(598, "class", "row");
                            builder3.OpenElement(599, "div");
                            builder3.AddAttribute(600, "class", "col-sm");

                            builder3.OpenElement(601, "div");
                            builder3.AddAttribute(602, "class", "form-group");
                            builder3.OpenElement(603, "label");
                            builder3.AddAttribute(604, "for", "name");
                            builder3.AddContent(605, Loc["Name"]);
                            builder3.CloseElement();
                            builder3.AddMarkupContent(606, "\r\n                                ");
                            builder3.OpenElement(607, "input");
                            builder3.AddAttribute(608, "type", "text");
                            builder3.AddAttribute(609, "class", "form-control");
                            builder3.AddAttribute(610, "id", "name");
                            builder3.AddAttribute(611, "placeholder", Loc["TicketNamePlaceHolder"]);
                            builder3.AddAttribute(612, "value", BindConverter.FormatValue(TicketToEdit.Name));
                            builder3.AddAttribute(613, "onchange", EventCallback.Factory.CreateBinder(this, __value => TicketToEdit.Name = __value, TicketToEdit.Name));
                            builder3.SetUpdatesAttributeName("value");
                            builder3.CloseElement();
                            builder3.AddMarkupContent(614, "\r\n                                ");
                            builder3.OpenComponent<ValidationMessage<string>>(615);
                            builder3.AddAttribute(616, "For", (Expression<Func<string>>)(() => TicketToEdit.Name));
                            builder3.CloseComponent();
                            builder3.CloseElement();
                            builder3.AddMarkupContent(617, "\r\n\r\n                            ");

                            builder3.OpenElement(618, "div");
                            builder3.AddAttribute(619, "class", "form-group");
                            builder3.OpenElement(620, "label");
                            builder3.AddAttribute(621, "for", "description");
                            builder3.AddContent(622, Loc["Description"]);
                            builder3.CloseElement();
                            builder3.AddMarkupContent(623, "\r\n                                ");
                            builder3.OpenElement(624, "input");
                            builder3.AddAttribute(625, "type", "text");
                            builder3.AddAttribute(626, "class", "form-control");
                            builder3.AddAttribute(627, "id", "description");
                            builder3.AddAttribute(628, "placeholder", Loc["DescriptionPlaceHolder"]);
                            builder3.AddAttribute(629, "value", BindConverter.FormatValue(TicketToEdit.Description));
                            builder3.AddAttribute(630, "onchange", EventCallback.Factory.CreateBinder(this, __value => TicketToEdit.Description = __value, TicketToEdit.Description));
                            builder3.SetUpdatesAttributeName("value");
                            builder3.CloseElement();
                            builder3.CloseElement();
                            builder3.AddMarkupContent(631, "\r\n\r\n                            ");

                            builder3.OpenElement(632, "div");
                            builder3.AddAttribute(633, "class", "form-group");
                            builder3.OpenElement(634, "label");
                            builder3.AddAttribute(635, "for", "price");
                            builder3.AddContent(636, Loc["Price"]);
                            builder3.CloseElement();
                            builder3.AddMarkupContent(637, "\r\n                                ");
                            builder3.OpenElement(638, "input");
                            builder3.AddAttribute(639, "type", "number");
                            // step 0.01 makes the number field move and check in steps of a cent,
                            // in line with the two-decimal pattern.
                            builder3.AddAttribute(640, "step", "0.01");
                            builder3.AddAttribute(641, "pattern", "^\\d+(?:\\.\\d{1,2})?$");
                            builder3.AddAttribute(642, "class", "form-control");
                            builder3.AddAttribute(643, "id", "price");
                            builder3.AddAttribute(644, "placeholder", Loc["PricePlaceHolder"]);
                            // Invariant culture, as in the create form, so a price such as 7.25
                            // round-trips between the model and the field unchanged.
                            builder3.AddAttribute(645, "value", BindConverter.FormatValue(TicketToEdit.Price, CultureInfo.InvariantCulture));
                            builder3.AddAttribute(646, "onchange", EventCallback.Factory.CreateBinder(this, __value => TicketToEdit.Price = __value, TicketToEdit.Price, CultureInfo.InvariantCulture));
                            builder3.SetUpdatesAttributeName("value");
                            builder3.CloseElement();
                            builder3.CloseElement();

                            // Same rule as the create form: the code field shows only while
                            // TicketToEdit.Price is above zero.
                            if (TicketToEdit.Price > decimal.Zero)
                            {
                                builder3.OpenElement(647, "div");
                                builder3.AddAttribute(648, "class", "form-group");
                                builder3.OpenElement(649, "label");
                                builder3.AddAttribute(650, "for", "code");
                                builder3.AddContent(651, Loc["Code"]);
                                builder3.CloseElement();
                                builder3.AddMarkupContent(652, "\r\n                                    ");
                                builder3.OpenElement(653, "input");
                                builder3.AddAttribute(654, "type", "text");
                                builder3.AddAttribute(655, "class", "form-control");
                                builder3.AddAttribute(656, "id", "code");
                                builder3.AddAttribute(657, "placeholder", Loc["CodePlaceHolder"]);
                                builder3.AddAttribute(658, "value", BindConverter.FormatValue(TicketToEdit.CodeArtigoPrimavera));
                                builder3.AddAttribute(659, "onchange", EventCallback.Factory.CreateBinder(this, __value => TicketToEdit.CodeArtigoPrimavera = __value, TicketToEdit.CodeArtigoPrimavera));
                                builder3.SetUpdatesAttributeName("value");
                                builder3.CloseElement();
                                builder3.AddMarkupContent(660, "\r\n                                    ");
                                builder3.OpenComponent<ValidationMessage<string>>(661);
                                builder3.AddAttribute(662, "For", (Expression<Func<string>>)(() => TicketToEdit.CodeArtigoPrimavera));
                                builder3.CloseComponent();
                                builder3.CloseElement();
                            }

                            builder3.OpenElement(663, "div");
                            builder3.AddAttribute(664, "class", "form-group");
                            builder3.OpenElement(665, "label");
                            builder3.AddAttribute(666, "for", "VipticketColor");
                            builder3.AddContent(667, Loc["TicketColor"]);
                            builder3.CloseElement();
                            builder3.AddMarkupContent(668, "\r\n                                ");
                            // In this form the colour picker is two-way bound to
                            // TicketToEdit.Color through Value and ValueChanged, so it opens
                            // showing the stored colour. ChangeEditTicketColor on ValueChange runs
                            // as well.
                            builder3.OpenComponent<SfColorPicker>(669);
                            builder3.AddAttribute(670, "ID", "VipticketColor");
                            // Both ValueChange and ValueChanged fire on a pick. The handler and
                            // the binding each see the new colour, so either can keep
                            // TicketToEdit.Color up to date.
                            builder3.AddAttribute(671, "ValueChange", EventCallback.Factory.Create<ColorPickerEventArgs>(this, ChangeEditTicketColor));
                            builder3.AddAttribute(672, "Value", TicketToEdit.Color);
                            builder3.AddAttribute(673, "ValueChanged", EventCallback.Factory.Create<string>(this, __value => TicketToEdit.Color = __value));
                            builder3.AddAttribute(674, "ValueExpression", (Expression<Func<string>>)(() => TicketToEdit.Color));
                            builder3.CloseComponent();
                            builder3.CloseElement();
                            builder3.AddMarkupContent(675, "\r\n\r\n                            ");

                            builder3.OpenElement(676, "div");
                            builder3.AddAttribute(677, "class", "form-group");
                            builder3.OpenElement(678, "label");
                            builder3.AddAttribute(679, "for", "VipticketTextColor");
                            builder3.AddContent(680, Loc["TicketTextColor"]);
                            builder3.CloseElement();
                            builder3.AddMarkupContent(681, "\r\n                                ");
                            builder3.OpenComponent<SfColorPicker>(682);
                            builder3.AddAttribute(683, "ID", "VipticketTextColor");
                            builder3.AddAttribute(684, "ValueChange", EventCallback.Factory.Create<ColorPickerEventArgs>(this, ChangeEditTicketTextColor));
                            builder3.AddAttribute(685, "Value", TicketToEdit.TextColor);
                            builder3.AddAttribute(686, "ValueChanged", EventCallback.Factory.Create<string>(this, __value => TicketToEdit.TextColor = __value));
                            builder3.AddAttribute(687, "ValueExpression", (Expression<Func<string>>)(() => TicketToEdit.TextColor));
                            builder3.CloseComponent();
                            builder3.CloseElement();
                            builder3.CloseElement();
                            builder3.AddMarkupContent(688, "\r\n\r\n                        ");

                            builder3.OpenElement(689, "div");
                            builder3.AddAttribute(690, "class", "col-sm");
                            builder3.OpenElement(691, "div");
                            builder3.AddAttribute(692, "class", "form-group");
                            builder3.OpenElement(693, "label");
                            builder3.AddAttribute(694, "for", "date");
                            builder3.AddContent(695, Loc["Availability"]);
                            builder3.CloseElement();
                            // Min is the ticket's own StartDate when it has one, and otherwise
                            // now. A ticket that started before today can therefore keep its start
                            // day selected, while a ticket without a start date gets the same Now
                            // limit as the create form.
                            DateTime minDate = !TicketToEdit.StartDate.HasValue ? DateTime.Now : TicketToEdit.StartDate.Value;
                            builder3.OpenComponent<SfDateRangePicker<DateTime?>>(696);
                            builder3.AddAttribute(697, "Placeholder", Loc["DatePlaceHolder"]);
                            // minDate is worked out on each render from TicketToEdit, so a new
                            // start date picked in the range picker also becomes the new minimum
                            // on the next render.
                            builder3.AddAttribute(698, "Min", minDate);
                            builder3.AddAttribute(699, "StartDate", TicketToEdit.StartDate);
                            builder3.AddAttribute(700, "StartDateChanged", EventCallback.Factory.Create<DateTime?>(this, __value => TicketToEdit.StartDate = __value));
                            builder3.AddAttribute(701, "StartDateExpression", (Expression<Func<DateTime?>>)(() => TicketToEdit.StartDate));
                            builder3.AddAttribute(702, "EndDate", TicketToEdit.EndDate);
                            builder3.AddAttribute(703, "EndDateChanged", EventCallback.Factory.Create<DateTime?>(this, __value => TicketToEdit.EndDate = __value));
                            builder3.AddAttribute(704, "EndDateExpression", (Expression<Func<DateTime?>>)(() => TicketToEdit.EndDate));
                            builder3.CloseComponent();
                            builder3.AddMarkupContent(705, "\r\n                                ");
                            builder3.OpenComponent<ValidationMessage<DateTime?>>(706);
                            builder3.AddAttribute(707, "For", (Expression<Func<DateTime?>>)(() => TicketToEdit.StartDate));
                            builder3.CloseComponent();
                            builder3.AddMarkupContent(708, "\r\n                                ");
                            builder3.OpenComponent<ValidationMessage<DateTime?>>(709);
                            builder3.AddAttribute(710, "For", (Expression<Func<DateTime?>>)(() => TicketToEdit.EndDate));
                            builder3.CloseComponent();
                            builder3.CloseElement();
                            builder3.AddMarkupContent(711, "\r\n\r\n                            ");

                            builder3.OpenElement(712, "div");
                            builder3.AddAttribute(713, "class", "form-group");
                            builder3.OpenElement(714, "label");
                            builder3.AddAttribute(715, "for", "activities");
                            builder3.AddContent(716, Loc["Activities"]);
                            builder3.AddMarkupContent(717, "<i id=\"activities-description-edit\" class=\"far fa-info-circle ml-1\"></i>");
                            builder3.CloseElement();
                            builder3.AddMarkupContent(718, "\r\n                                ");
                            // The tooltip targets the -edit icon id, because the create form's
                            // icon with the plain id can also be on the page.
                            builder3.OpenComponent<SfTooltip>(719);
                            builder3.AddAttribute(720, "ID", "activities-description-tooltip-edit");
                            builder3.AddAttribute(721, "Target", "#activities-description-edit");
                            builder3.AddAttribute(722, "ChildContent", (RenderFragment)(builder4 =>
                            {
                                builder4.OpenComponent<TooltipTemplates>(723);
                                builder4.AddAttribute(724, "Content", (RenderFragment)(builder5 =>
                                {
                                    builder5.AddContent(725, Loc["ActivitiesDescription"]);
                                }));
                                builder4.CloseComponent();
                            }));
                            builder3.CloseComponent();
                            builder3.AddMarkupContent(726, "\r\n                                ");
                            // Same multiselect setup as the create form, writing the chosen Ids
                            // into TicketToEdit.ActivityIds.
                            builder3.OpenComponent<SfMultiSelect<List<long>, MasterEventTicketActivity>>(727);
                            builder3.AddAttribute(728, "ShowSelectAllCheckBox", true);
                            builder3.AddAttribute(729, "AllowFiltering", true);
                            builder3.AddAttribute(730, "Mode", VisualMode.CheckBox);
                            builder3.AddAttribute(731, "Placeholder", Loc["Activities"]);
                            // Options for this form come from Event.Activities. The Ids already in
                            // TicketToEdit.ActivityIds are shown as selected when they match an
                            // option's Id.
                            builder3.AddAttribute(732, "DataSource", Event.Activities);
                            builder3.AddAttribute(733, "Value", TicketToEdit.ActivityIds);
                            builder3.AddAttribute(734, "ValueChanged", EventCallback.Factory.Create<List<long>>(this, __value => TicketToEdit.ActivityIds = __value));
                            builder3.AddAttribute(735, "ValueExpression", (Expression<Func<List<long>>>)(() => TicketToEdit.ActivityIds));
                            builder3.AddAttribute(736, "ChildContent", (RenderFragment)(builder4 =>
                            {
                                builder4.OpenComponent<MultiSelectFieldSettings>(737);
                                builder4.AddAttribute(738, "Text", "Name");
                                builder4.AddAttribute(739, "Value", "Id");
                                builder4.CloseComponent();
                            }));
                            builder3.CloseComponent();
                            builder3.CloseElement();
                            builder3.AddMarkupContent(740, "\r\n\r\n                            ");

                            builder3.OpenElement(741, "div");
                            builder3.AddAttribute(742, "class", "form-group");
                            builder3.OpenElement(743, "label");
                            builder3.AddAttribute(744, "for", "previousPrice");
                            builder3.AddContent(745, Loc["PreviuosPrice"]);
                            builder3.CloseElement();
                            builder3.AddMarkupContent(746, "\r\n                                ");
                            builder3.OpenElement(747, "input");
                            builder3.AddAttribute(748, "type", "number");
                            builder3.AddAttribute(749, "pattern", "^\\d+(?:\\.\\d{1,2})?$");
                            builder3.AddAttribute(750, "class", "form-control");
                            builder3.AddAttribute(751, "id", "previousPrice");
                            builder3.AddAttribute(752, "placeholder", Loc["PreviuosPricePlaceHolder"]);
                            builder3.AddAttribute(753, "value", BindConverter.FormatValue(TicketToEdit.PreviousPrice, CultureInfo.InvariantCulture));
                            builder3.AddAttribute(754, "onchange", EventCallback.Factory.CreateBinder(this, __value => TicketToEdit.PreviousPrice = __value, TicketToEdit.PreviousPrice, CultureInfo.InvariantCulture));
                            builder3.SetUpdatesAttributeName("value");
                            builder3.CloseElement();
                            builder3.CloseElement();
                            builder3.AddMarkupContent(755, "\r\n\r\n                            ");

                            builder3.OpenElement(756, "div");
                            builder3.AddAttribute(757, "class", "form-group");
                            builder3.OpenElement(758, "label");
                            builder3.AddAttribute(759, "for", "limit");
                            builder3.AddContent(760, Loc["Limit"]);
                            builder3.CloseElement();
                            builder3.AddMarkupContent(761, "\r\n                                ");
                            builder3.OpenElement(762, "input");
                            builder3.AddAttribute(763, "type", "number");
                            builder3.AddAttribute(764, "class", "form-control");
                            builder3.AddAttribute(765, "id", "limit");
                            builder3.AddAttribute(766, "placeholder", Loc["LimitPlaceHolder"]);
                            // Limit field bound to TicketToEdit.MaxUsers with invariant culture,
                            // with an int? validation message as in the create form.
                            builder3.AddAttribute(767, "value", BindConverter.FormatValue(TicketToEdit.MaxUsers, CultureInfo.InvariantCulture));
                            builder3.AddAttribute(768, "onchange", EventCallback.Factory.CreateBinder(this, __value => TicketToEdit.MaxUsers = __value, TicketToEdit.MaxUsers, CultureInfo.InvariantCulture));
                            builder3.SetUpdatesAttributeName("value");
                            builder3.CloseElement();
                            builder3.AddMarkupContent(769, "\r\n                                ");
                            builder3.OpenComponent<ValidationMessage<int?>>(770);
                            builder3.AddAttribute(771, "For", (Expression<Func<int?>>)(() => TicketToEdit.MaxUsers));
                            builder3.CloseComponent();
                            builder3.CloseElement();
                            builder3.AddMarkupContent(772, "\r\n\r\n                            ");

                            builder3.OpenElement(773, "div");
                            builder3.AddAttribute(774, "class", "form-group");
                            builder3.OpenElement(775, "label");
                            builder3.AddAttribute(776, "for", "minTickets");
                            builder3.AddContent(777, Loc["MinTickets"]);
                            builder3.AddMarkupContent(778, "<i id=\"mintickets-description-edit\" class=\"far fa-info-circle ml-1\"></i>");
                            builder3.CloseElement();
                            builder3.AddMarkupContent(779, "\r\n                                ");
                            // Minimum-tickets tooltip for the edit form, using its own -edit ids
                            // so it does not clash with the create form's icon.
                            builder3.OpenComponent<SfTooltip>(780);
                            builder3.AddAttribute(781, "ID", "mintickets-description-tooltip-edit");
                            builder3.AddAttribute(782, "Target", "#mintickets-description-edit");
                            builder3.AddAttribute(783, "ChildContent", (RenderFragment)(builder4 =>
                            {
                                builder4.OpenComponent<TooltipTemplates>(784);
                                builder4.AddAttribute(785, "Content", (RenderFragment)(builder5 =>
                                {
                                    builder5.AddContent(786, Loc["MinTicketsDescription"]);
                                }));
                                builder4.CloseComponent();
                            }));
                            builder3.CloseComponent();
                            builder3.AddMarkupContent(787, "\r\n                                ");
                            builder3.OpenElement(788, "input");
                            builder3.AddAttribute(789, "type", "number");
                            builder3.AddAttribute(790, "class", "form-control");
                            builder3.AddAttribute(791, "id", "minTickets");
                            builder3.AddAttribute(792, "placeholder", Loc["MinTicketsPlaceHolder"]);
                            // MinTickets binding for the edit form, matching the create form's
                            // invariant-culture handling.
                            builder3.AddAttribute(793, "value", BindConverter.FormatValue(TicketToEdit.MinTickets, CultureInfo.InvariantCulture));
                            builder3.AddAttribute(794, "onchange", EventCallback.Factory.CreateBinder(this, __value => TicketToEdit.MinTickets = __value, TicketToEdit.MinTickets, CultureInfo.InvariantCulture));
                            builder3.SetUpdatesAttributeName("value");
                            builder3.CloseElement();
                            builder3.CloseElement();
                            builder3.CloseElement();
                            builder3.CloseElement();
                            builder3.CloseElement();
                            builder3.AddMarkupContent(795, "\r\n\r\n\r\n                <br>\r\n                <br>\r\n\r\n                ");

                            builder3.OpenElement(796, "div");
                            builder3.AddAttribute(797, "class", "d-flex justify-content-center");
                            // Submit goes through the EditForm, and UpdateTicket runs only after
                            // TicketValidator passes. The onclick just requests a re-render.
                            builder3.OpenElement(798, "button");
                            builder3.AddAttribute(799, "type", "submit");
                            builder3.AddAttribute(800, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => { StateHasChanged(); }));
                            builder3.AddAttribute(801, "class", "btn btn-dark rounded");
                            builder3.AddContent(802, Loc["SaveButtonText"]);
                            builder3.CloseElement();
                            builder3.AddMarkupContent(803, "\r\n                    ");
                            // Cancel is type="button" and calls CloseEditTicketModal without
                            // submitting, so no validation takes place.
                            builder3.OpenElement(804, "button");
                            builder3.AddAttribute(805, "type", "button");
                            builder3.AddAttribute(806, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => { CloseEditTicketModal(); }));
                            builder3.AddAttribute(807, "class", "btn btn-outline-dark rounded");
                            builder3.OpenElement(808, "span");
                            builder3.AddContent(809, Loc["CancelButtonText"]);
                            builder3.CloseElement();
                            builder3.CloseElement();
                            builder3.CloseElement();
                        }));
                        builder2.CloseComponent();
                    }));
                    builder.CloseComponent();

                    // Create activity modal
                    builder.OpenComponent<Modal>(810);
                    // The create-activity modal is shown while IsCreateActivityModalVisible is
                    // true. No ModalSize is passed, so it uses the Modal component's default
                    // width.
                    builder.AddAttribute(811, "Visible", IsCreateActivityModalVisible);
                    // There is no header close button. Cancel, which calls
                    // CloseCreateActivityModal, is the visible way out.
                    builder.AddAttribute(812, "ShowCloseButton", false);
                    builder.AddAttribute(813, "Header", (RenderFragment)(builder2 =>
                    {
                        builder2.OpenElement(814, "h5");
                        builder2.AddAttribute(815, "style", "text-align:center");
                        builder2.AddContent(816, Loc["CreateActivityButtonText"]);
                        builder2.CloseElement();
                    }));
                    builder.AddAttribute(817, "Body", (RenderFragment)(builder2 =>
                    {
                        builder2.OpenComponent<EditForm>(818);
                        // NewActivity is edited in place by the Order, Name and Description inputs
                        // below.
                        builder2.AddAttribute(819, "Model", (object)NewActivity);
                        // CreateActivity runs only once ActivityValidator accepts NewActivity.
                        builder2.AddAttribute(820, "OnValidSubmit", EventCallback.Factory.Create<EditContext>(this, CreateActivity));
                        builder2.AddAttribute(821, "ChildContent", (RenderFragment<EditContext>)(context => builder3 =>
                        {
                            builder3.OpenComponent<Spinner>(822);
                            builder3.AddAttribute(823, "Display", DisplayCreateActivitySpinner);
                            builder3.CloseComponent();
                            builder3.AddMarkupContent(824, "\r\n                ");
                            builder3.OpenComponent<FluentValidationValidator>(825);
                            // ActivityValidator checks this form, and the edit-activity form below
                            // uses the same validator.
                            builder3.AddAttribute(826, "Validator", (IValidator)ActivityValidator);
                            builder3.CloseComponent();
                            builder3.AddMarkupContent(827, "\r\n                ");

                            builder3.OpenElement(828, "div");
                            builder3.AddAttribute(829, "class", "form-group");
                            builder3.OpenElement(830, "label");
                            builder3.AddAttribute(831, "for", "order");
                            builder3.AddContent(832, Loc["Order"]);
                            builder3.CloseElement();
                            builder3.AddMarkupContent(833, "\r\n                    ");
                            builder3.OpenElement(834, "input");
                            builder3.AddAttribute(835, "type", "number");
                            builder3.AddAttribute(836, "class", "form-control");
                            // min="1" sets the lowest value the browser's number field offers and
                            // checks against.
                            builder3.AddAttribute(837, "min", "1");
                            builder3.AddAttribute(838, "id", "name");
                            builder3.AddAttribute(839, "placeholder", Loc["ActivityOrderPlaceHolder"]);
                            // Order is an int? bound with invariant culture. Clearing it gives
                            // null, and the ValidationMessage below shows ActivityValidator's
                            // verdict on that.
                            builder3.AddAttribute(840, "value", BindConverter.FormatValue(NewActivity.Order, CultureInfo.InvariantCulture));
                            builder3.AddAttribute(841, "onchange", EventCallback.Factory.CreateBinder(this, __value => NewActivity.Order = __value, NewActivity.Order, CultureInfo.InvariantCulture));
                            builder3.SetUpdatesAttributeName("value");
                            builder3.CloseElement();
                            builder3.AddMarkupContent(842, "\r\n                    ");
                            builder3.OpenComponent<ValidationMessage<int?>>(843);
                            builder3.AddAttribute(844, "For", (Expression<Func<int?>>)(() => NewActivity.Order));
                            builder3.CloseComponent();
                            builder3.CloseElement();
                            builder3.AddMarkupContent(845, "\r\n\r\n                ");

                            builder3.OpenElement(846, "div");
                            builder3.AddAttribute(847, "class", "form-group");
                            builder3.OpenElement(848, "label");
                            builder3.AddAttribute(849, "for", "name");
                            builder3.AddContent(850, Loc["Name"]);
                            builder3.CloseElement();
                            builder3.AddMarkupContent(851, "\r\n                    ");
                            builder3.OpenElement(852, "input");
                            builder3.AddAttribute(853, "type", "text");
                            builder3.AddAttribute(854, "class", "form-control");
                            builder3.AddAttribute(855, "id", "name");
                            builder3.AddAttribute(856, "placeholder", Loc["ActivityNamePlaceHolder"]);
                            builder3.AddAttribute(857, "value", BindConverter.FormatValue(NewActivity.Name));
                            builder3.AddAttribute(858, "onchange", EventCallback.Factory.CreateBinder(this, __value => NewActivity.Name = __value, NewActivity.Name));
                            builder3.SetUpdatesAttributeName("value");
                            builder3.CloseElement();
                            builder3.AddMarkupContent(859, "\r\n                    ");
                            builder3.OpenComponent<ValidationMessage<string>>(860);
                            builder3.AddAttribute(861, "For", (Expression<Func<string>>)(() => NewActivity.Name));
                            builder3.CloseComponent();
                            builder3.CloseElement();
                            builder3.AddMarkupContent(862, "\r\n\r\n                ");

                            builder3.OpenElement(863, "div");
                            builder3.AddAttribute(864, "class", "form-group");
                            builder3.OpenElement(865, "label");
                            builder3.AddAttribute(866, "for", "description");
                            builder3.AddContent(867, Loc["ActivityDescription"]);
                            builder3.CloseElement();
                            builder3.AddMarkupContent(868, "\r\n                    ");
                            // The description uses a five-row textarea bound on change, like the
                            // single-line inputs.
                            builder3.OpenElement(869, "textarea");
                            builder3.AddAttribute(870, "type", "text");
                            builder3.AddAttribute(871, "rows", "5");
                            builder3.AddAttribute(872, "class", "form-control");
                            builder3.AddAttribute(873, "id", "description");
                            builder3.AddAttribute(874, "placeholder", Loc["ActivityDescriptionPlaceHolder"]);
                            builder3.AddAttribute(875, "value", BindConverter.FormatValue(NewActivity.Description));
                            builder3.AddAttribute(876, "onchange", EventCallback.Factory.CreateBinder(this, __value => NewActivity.Description = __value, NewActivity.Description));
                            builder3.SetUpdatesAttributeName("value");
                            builder3.CloseElement();
                            builder3.CloseElement();
                            builder3.AddMarkupContent(877, "\r\n\r\n                <br>\r\n                <br>\r\n\r\n                ");

                            builder3.OpenElement(878, "div");
                            builder3.AddAttribute(879, "class", "d-flex justify-content-center");
                            // This submit button has no click handler. The form submit alone
                            // drives validation and then CreateActivity.
                            builder3.OpenElement(880, "button");
                            builder3.AddAttribute(881, "type", "submit");
                            builder3.AddAttribute(882, "class", "btn btn-dark rounded");
                            builder3.AddContent(883, Loc["SaveButtonText"]);
                            builder3.CloseElement();
                            builder3.AddMarkupContent(884, "\r\n                    ");
                            // Cancel is type="button", so closing through CloseCreateActivityModal
                            // skips validation.
                            builder3.OpenElement(885, "button");
                            builder3.AddAttribute(886, "type", "button");
                            builder3.AddAttribute(887, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => { CloseCreateActivityModal(); }));
                            builder3.AddAttribute(888, "class", "btn btn-outline-dark rounded");
                            builder3.OpenElement(889, "span");
                            builder3.AddContent(890, Loc["CancelButtonText"]);
                            builder3.CloseElement();
                            builder3.CloseElement();
                            builder3.CloseElement();
                        }));
                        builder2.CloseComponent();
                    }));
                    builder.CloseComponent();

                    // Edit activity modal
                    builder.OpenComponent<Modal>(891);
                    // The edit-activity modal has the same fields as the create form, but is bound
                    // to ActivityToEdit and shown while IsEditActivityModalVisible is true.
                    builder.AddAttribute(892, "Visible", IsEditActivityModalVisible);
                    builder.AddAttribute(893, "ShowCloseButton", false);
                    builder.AddAttribute(894, "Header", (RenderFragment)(builder2 =>
                    {
                        builder2.OpenElement(895, "h5");
                        builder2.AddAttribute(896, "style", "text-align:center");
                        builder2.AddContent(897, Loc["EditActivityTitle"]);
                        builder2.CloseElement();
                    }));
                    builder.AddAttribute(898, "Body", (RenderFragment)(builder2 =>
                    {
                        builder2.OpenComponent<EditForm>(899);
                        // ActivityToEdit must be non-null whenever this body renders, because
                        // EditForm and every input dereference it.
                        builder2.AddAttribute(900, "Model", (object)ActivityToEdit);
                        // UpdateActivity is called with the EditContext over ActivityToEdit after
                        // a valid submit.
                        builder2.AddAttribute(901, "OnValidSubmit", EventCallback.Factory.Create<EditContext>(this, UpdateActivity));
                        builder2.AddAttribute(902, "ChildContent", (RenderFragment<EditContext>)(context => builder3 =>
                        {
                            builder3.OpenComponent<Spinner>(903);
                            builder3.AddAttribute(904, "Display", DisplayEditActivitySpinner);
                            builder3.CloseComponent();
                            builder3.AddMarkupContent(905, "\r\n                ");
                            builder3.OpenComponent<FluentValidationValidator>(906);
                            // The same ActivityValidator as the create form, so both forms enforce
                            // the same order and name rules.
                            builder3.AddAttribute(907, "Validator", (IValidator)ActivityValidator);
                            builder3.CloseComponent();
                            builder3.AddMarkupContent(908, "\r\n                ");

                            builder3.OpenElement(909, "div");
                            builder3.AddAttribute(910, "class", "form-group");
                            builder3.OpenElement(911, "label");
                            builder3.AddAttribute(912, "for", "order");
                            builder3.AddContent(913, Loc["Order"]);
                            builder3.CloseElement();
                            builder3.AddMarkupContent(914, "\r\n                    ");
                            builder3.OpenElement(915, "input");
                            builder3.AddAttribute(916, "type", "number");
                            builder3.AddAttribute(917, "class", "form-control");
                            builder3.AddAttribute(918, "min", "1");
                            builder3.AddAttribute(919, "id", "name");
                            builder3.AddAttribute(920, "placeholder", Loc["ActivityOrderPlaceHolder"]);
                            // Order binding for the edit form, parsed with invariant culture into
                            // the int? ActivityToEdit.Order.
                            builder3.AddAttribute(921, "value", BindConverter.FormatValue(ActivityToEdit.Order, CultureInfo.InvariantCulture));
                            builder3.AddAttribute(922, "onchange", EventCallback.Factory.CreateBinder(this, __value => ActivityToEdit.Order = __value, ActivityToEdit.Order, CultureInfo.InvariantCulture));
                            builder3.SetUpdatesAttributeName("value");
                            builder3.CloseElement();
                            builder3.AddMarkupContent(923, "\r\n                    ");
                            builder3.OpenComponent<ValidationMessage<int?>>(924);
                            builder3.AddAttribute(925, "For", (Expression<Func<int?>>)(() => ActivityToEdit.Order));
                            builder3.CloseComponent();
                            builder3.CloseElement();
                            builder3.AddMarkupContent(926, "\r\n\r\n                ");

                            builder3.OpenElement(927, "div");
                            builder3.AddAttribute(928, "class", "form-group");
                            builder3.OpenElement(929, "label");
                            builder3.AddAttribute(930, "for", "name");
                            builder3.AddContent(931, Loc["Name"]);
                            builder3.CloseElement();
                            builder3.AddMarkupContent(932, "\r\n                    ");
                            builder3.OpenElement(933, "input");
                            builder3.AddAttribute(934, "type", "text");
                            builder3.AddAttribute(935, "class", "form-control");
                            builder3.AddAttribute(936, "id", "name");
                            builder3.AddAttribute(937, "placeholder", Loc["ActivityNamePlaceHolder"]);
                            builder3.AddAttribute(938, "value", BindConverter.FormatValue(ActivityToEdit.Name));
                            builder3.AddAttribute(939, "onchange", EventCallback.Factory.CreateBinder(this, __value => ActivityToEdit.Name = __value, ActivityToEdit.Name));
                            builder3.SetUpdatesAttributeName("value");
                            builder3.CloseElement();
                            builder3.AddMarkupContent(940, "\r\n                    ");
                            builder3.OpenComponent<ValidationMessage<string>>(941);
                            builder3.AddAttribute(942, "For", (Expression<Func<string>>)(() => ActivityToEdit.Name));
                            builder3.CloseComponent();
                            builder3.CloseElement();
                            builder3.AddMarkupContent(943, "\r\n\r\n                ");

                            builder3.OpenElement(944, "div");
                            builder3.AddAttribute(945, "class", "form-group");
                            builder3.OpenElement(946, "label");
                            builder3.AddAttribute(947, "for", "description");
                            builder3.AddContent(948, Loc["ActivityDescription"]);
                            builder3.CloseElement();
                            builder3.AddMarkupContent(949, "\r\n                    ");
                            builder3.OpenElement(950, "textarea");
                            builder3.AddAttribute(951, "type", "text");
                            builder3.AddAttribute(952, "rows", "5");
                            builder3.AddAttribute(953, "class", "form-control");
                            builder3.AddAttribute(954, "id", "description");
                            builder3.AddAttribute(955, "placeholder", Loc["ActivityDescriptionPlaceHolder"]);
                            builder3.AddAttribute(956, "value", BindConverter.FormatValue(ActivityToEdit.Description));
                            builder3.AddAttribute(957, "onchange", EventCallback.Factory.CreateBinder(this, __value => ActivityToEdit.Description = __value, ActivityToEdit.Description));
                            builder3.SetUpdatesAttributeName("value");
                            builder3.CloseElement();
                            builder3.CloseElement();
                            builder3.AddMarkupContent(958, "\r\n\r\n                <br>\r\n                <br>\r\n\r\n\r\n                ");

                            builder3.OpenElement(959, "div");
                            builder3.AddAttribute(960, "class", "d-flex justify-content-center");
                            // The submit goes to the form, and UpdateActivity runs only when
                            // validation passes.
                            builder3.OpenElement(961, "button");
                            builder3.AddAttribute(962, "type", "submit");
                            builder3.AddAttribute(963, "class", "btn btn-dark rounded");
                            builder3.AddContent(964, Loc["SaveButtonText"]);
                            builder3.CloseElement();
                            builder3.AddMarkupContent(965, "\r\n                    ");
                            // Cancel calls CloseEditActivityModal without submitting the form.
                            builder3.OpenElement(966, "button");
                            builder3.AddAttribute(967, "type", "button");
                            builder3.AddAttribute(968, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => { CloseEditActivityModal(); }));
                            builder3.AddAttribute(969, "class", "btn btn-outline-dark rounded");
                            builder3.OpenElement(970, "span");
                            builder3.AddContent(971, Loc["CancelButtonText"]);
                            builder3.CloseElement();
                            builder3.CloseElement();
                            builder3.CloseElement();
                        }));
                        builder2.CloseComponent();
                    }));
                    builder.CloseComponent();

                    // Edit sold ticket agent modal
                    builder.OpenComponent<Modal>(972);
                    // Agent modal for the sold ticket passed to EditAgent. It is shown while
                    // IsEditAgentModalVisible is true and widened with modal-lg.
                    builder.AddAttribute(973, "Visible", IsEditAgentModalVisible);
                    builder.AddAttribute(974, "ModalSize", "modal-lg");
                    // Unlike the ticket and activity modals, this one shows the header close
                    // button as well as the Cancel button in its body.
                    builder.AddAttribute(975, "ShowCloseButton", true);
                    builder.AddAttribute(976, "Header", (RenderFragment)(builder2 =>
                    {
                        builder2.OpenElement(977, "h5");
                        builder2.AddAttribute(978, "style", "text-align:center");
                        builder2.AddContent(979, Loc["EditSoldTicket"]);
                        builder2.CloseElement();
                    }));
                    builder.AddAttribute(980, "Body", (RenderFragment)(builder2 =>
                    {
                        builder2.OpenElement(981, "p");
                        builder2.AddAttribute(982, "class", "mb-4 mt-3");
                        builder2.AddContent(983, Loc["EditSoldTicketText"]);
                        builder2.CloseElement();
                        builder2.AddMarkupContent(984, "\r\n\r\n            ");

                        builder2.OpenElement(985, "div");
                        builder2.AddAttribute(986, "class", "mb-4");
                        // Typeahead for choosing the new holder. AgentItem serves both as the
                        // search result type and as the selected value type.
                        builder2.OpenComponent<BlazoredTypeahead<AgentItem, AgentItem>>(987);
                        // SearchAgent receives the typed text and returns the matching AgentItem
                        // list. Debounce 500 waits 500 ms after the last keystroke before calling
                        // it, so typing "ana" quickly triggers one search rather than three.
                        builder2.AddAttribute(988, "SearchMethod", new Func<string, Task<IEnumerable<AgentItem>>>(SearchAgent));
                        // A selection goes to OnAgentSelected rather than straight into
                        // AgentSelected. That handler decides what is stored, and Value shows
                        // whatever AgentSelected holds at the next render.
                        builder2.AddAttribute(989, "ValueChanged", EventCallback.Factory.Create<AgentItem>(this, OnAgentSelected));
                        builder2.AddAttribute(990, "Value", AgentSelected);
                        builder2.AddAttribute(991, "ValueExpression", (Expression<Func<AgentItem>>)(() => AgentSelected));
                        builder2.AddAttribute(992, "EnableDropDown", true);
                        // At most 1000 suggestions from a search are listed.
                        builder2.AddAttribute(993, "MaximumSuggestions", 1000);
                        builder2.AddAttribute(994, "Debounce", 500);
                        builder2.AddAttribute(995, "placeholder", Loc["EmailAutoCompletePlaceholder"]);
                        // The chosen agent is displayed by ShortName alone.
                        builder2.AddAttribute(996, "SelectedTemplate", (RenderFragment<AgentItem>)(agent => builder3 =>
                        {
                            builder3.OpenElement(997, "div");
                            builder3.AddAttribute(998, "class", "p-1");
                            builder3.AddContent(999, agent.ShortName);
                            builder3.CloseElement();
                        }));
                        // Each result row shows the agent's photo, ShortName and underlined
                        // EmailAddress. The .image img rule in the style block sizes the photo.
                        builder2.AddAttribute(1000, "ResultTemplate", (RenderFragment<AgentItem>)(agent => builder3 =>
                        {
                            builder3.OpenElement(1001, "div");
                            builder3.AddAttribute(1002, "class", "container");
                            builder3.OpenElement(1003, "div");
                            builder3.AddAttribute(1004, "class", "row");
                            builder3.OpenElement(1005, "div");
                            builder3.AddAttribute(1006, "class", "col");
                            builder3.OpenElement(1007, "div");
                            builder3.AddAttribute(1008, "class", "image");
                            builder3.OpenElement(1009, "img");
                            // PhotoUrl is used as-is for the image source, and ShortName serves as
                            // the alt text.
                            builder3.AddAttribute(1010, "src", agent.PhotoUrl);
                            builder3.AddAttribute(1011, "alt", agent.ShortName);
                            builder3.CloseElement();
                            builder3.CloseElement();
                            builder3.CloseElement();
                            builder3.AddMarkupContent(1012, "\r\n                                ");
                            builder3.OpenElement(1013, "div");
                            builder3.AddAttribute(1014, "class", "col-10");
                            builder3.OpenElement(1015, "div");
                            builder3.AddAttribute(1016, "class", "row");
                            builder3.AddContent(1017, agent.ShortName);
                            builder3.CloseElement();
                            builder3.AddMarkupContent(1018, "\r\n                                    ");
                            builder3.OpenElement(1019, "div");
                            builder3.AddAttribute(1020, "class", "row");
                            builder3.OpenElement(1021, "u");
                            builder3.AddAttribute(1022, "class", "pl-0");
                            builder3.AddContent(1023, agent.EmailAddress);
                            builder3.CloseElement();
                            builder3.CloseElement();
                            builder3.CloseElement();
                            builder3.CloseElement();
                            builder3.CloseElement();
                        }));
                        builder2.CloseComponent();
                        builder2.CloseElement();

                        // The warning and the two choices appear only while IsActionVisible is
                        // true.
                        if (IsActionVisible)
                        {
                            builder2.OpenElement(1024, "small");
                            builder2.AddAttribute(1025, "class", "text-danger mb-4 mt-3");
                            builder2.AddContent(1026, Loc["ChangeTicketEmailText"]);
                            builder2.CloseElement();
                            builder2.AddMarkupContent(1027, "\r\n                ");
                            builder2.OpenElement(1028, "div");
                            builder2.AddAttribute(1029, "class", "mt-2 form-check");
                            // Both radio buttons share Name "action", which makes them one group:
                            // choosing one clears the other.
                            builder2.OpenComponent<SfRadioButton<string>>(1030);
                            builder2.AddAttribute(1031, "CssClass", "form-check-input");
                            builder2.AddAttribute(1032, "Value", "switch");
                            builder2.AddAttribute(1033, "Label", Loc["ChangeTicketsUserInfo"]);
                            builder2.AddAttribute(1034, "Name", "action");
                            builder2.AddAttribute(1035, "LabelPosition", LabelPosition.After);
                            // The selected radio's value, "switch" or "override", is passed
                            // unchanged to OnActionChange. Renaming a Value string changes what
                            // that handler receives.
                            builder2.AddAttribute(1036, "ValueChange", EventCallback.Factory.Create<ChangeArgs<string>>(this, (ChangeArgs<string> args) => { OnActionChange(args.Value); }));
                            builder2.CloseComponent();
                            builder2.CloseElement();
                            builder2.AddMarkupContent(1037, "\r\n                ");
                            builder2.OpenElement(1038, "div");
                            builder2.AddAttribute(1039, "class", "mb-4 mt-2 form-check");
                            builder2.OpenComponent<SfRadioButton<string>>(1040);
                            builder2.AddAttribute(1041, "CssClass", "form-check-input");
                            builder2.AddAttribute(1042, "Value", "override");
                            builder2.AddAttribute(1043, "Label", Loc["OverrideTicketsUserInfo"]);
                            builder2.AddAttribute(1044, "Name", "action");
                            builder2.AddAttribute(1045, "LabelPosition", LabelPosition.After);
                            builder2.AddAttribute(1046, "ValueChange", EventCallback.Factory.Create<ChangeArgs<string>>(this, (ChangeArgs<string> args) => { OnActionChange(args.Value); }));
                            builder2.CloseComponent();
                            builder2.CloseElement();
                        }

                        builder2.OpenElement(1047, "div");
                        builder2.AddAttribute(1048, "class", "d-flex justify-content-center");
                        builder2.OpenElement(1049, "button");
                        builder2.AddAttribute(1050, "type", "button");
                        // Cancel sets IsEditAgentModalVisible to false directly. Nothing here
                        // resets AgentSelected or IsActionVisible, so they keep their values until
                        // a handler changes them.
                        builder2.AddAttribute(1051, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => { IsEditAgentModalVisible = false; }));
                        builder2.AddAttribute(1052, "class", "btn btn-outline-dark rounded");
                        builder2.OpenElement(1053, "span");
                        builder2.AddContent(1054, Loc["CancelButtonText"]);
                        builder2.CloseElement();
                        builder2.CloseElement();
                        builder2.CloseElement();
                        builder2.AddMarkupContent(1055, "\r\n\r\n            ");

                        // The confirmation dialog is nested in the agent modal's body, so it can
                        // appear only while that body is rendered. IsModal puts an overlay over
                        // everything behind the dialog.
                        builder2.OpenComponent<SfDialog>(1056);
                        builder2.AddAttribute(1057, "Width", "335px");
                        // ZIndex 2147483647 is the largest 32-bit signed integer, passed as a
                        // double. It puts this dialog above the agent modal it sits in.
                        builder2.AddAttribute(1058, "ZIndex", 2147483647d);
                        builder2.AddAttribute(1059, "Target", "#target");
                        builder2.AddAttribute(1060, "IsModal", true);
                        builder2.AddAttribute(1061, "Visible", IsAgentConfirmationModalVisible);
                        // VisibleChanged writes back into IsAgentConfirmationModalVisible when the
                        // dialog closes itself. This keeps the flag and the dialog in step, so the
                        // next render does not reopen it.
                        builder2.AddAttribute(1062, "VisibleChanged", EventCallback.Factory.Create<bool>(this, __value => IsAgentConfirmationModalVisible = __value));
                        builder2.AddAttribute(1063, "ChildContent", (RenderFragment)(builder3 =>
                        {
                            builder3.OpenComponent<DialogTemplates>(1064);
                            builder3.AddAttribute(1065, "Header", (RenderFragment)(builder4 =>
                            {
                                builder4.AddContent(1066, Loc["ModalChangeTicketEmailConfirmationTitle"]);
                            }));
                            builder3.AddAttribute(1067, "Content", (RenderFragment)(builder4 =>
                            {
                                // Reuses DisplayMainSpinner, so the same flag shows the page
                                // spinner and this dialog's spinner together.
                                builder4.OpenComponent<Spinner>(1068);
                                builder4.AddAttribute(1069, "Display", DisplayMainSpinner);
                                builder4.CloseComponent();
                                builder4.AddMarkupContent(1070, "\r\n                        ");
                                builder4.OpenElement(1071, "p");
                                builder4.AddContent(1072, Loc["ModalAgentConfirmationMessage"]);
                                builder4.CloseElement();
                            }));
                            builder3.CloseComponent();
                            builder3.AddMarkupContent(1073, "\r\n                ");
                            builder3.OpenComponent<DialogButtons>(1074);
                            builder3.AddAttribute(1075, "ChildContent", (RenderFragment)(builder4 =>
                            {
                                builder4.OpenComponent<DialogButton>(1076);
                                builder4.AddAttribute(1077, "Content", Loc["CancelButtonText"]);
                                builder4.AddAttribute(1078, "IsPrimary", false);
                                builder4.AddAttribute(1079, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, () => { IsAgentConfirmationModalVisible = false; }));
                                builder4.AddAttribute(1080, "CssClass", "btn btn-outline-primary btn--rounded");
                                builder4.CloseComponent();
                                builder4.AddMarkupContent(1081, "\r\n                    ");
                                builder4.OpenComponent<DialogButton>(1082);
                                builder4.AddAttribute(1083, "Content", Loc["ModalConfirmationOk"]);
                                // The async lambda hands UpdateTicketEmail's Task to the
                                // EventCallback. Blazor re-renders when the task completes, so
                                // changes to the flags made inside it appear afterwards.
                                builder4.AddAttribute(1084, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, async () => await UpdateTicketEmail()));
                                builder4.AddAttribute(1085, "CssClass", "btn btn-primary");
                                builder4.CloseComponent();
                            }));
                            builder3.CloseComponent();
                            builder3.AddMarkupContent(1086, "\r\n                ");
                            builder3.OpenComponent<DialogAnimationSettings>(1087);
                            // DialogEffect.None turns off the open and close animation, so the
                            // dialog appears and disappears at once.
                            builder3.AddAttribute(1088, "Effect", DialogEffect.None);
                            builder3.CloseComponent();
                        }));
                        builder2.CloseComponent();
                    }));
                    builder.CloseComponent();

                    // Delete activity confirmation
                    builder.OpenComponent<SfDialog>(1089);
                    // The confirmation dialog for deleting an activity. It is opened by setting
                    // IsActivityConfirmationModalVisible, is 335px wide, and is modal over the
                    // page.
                    builder.AddAttribute(1090, "Width", "335px");
                    builder.AddAttribute(1091, "Target", "#target");
                    builder.AddAttribute(1092, "IsModal", true);
                    builder.AddAttribute(1093, "Visible", IsActivityConfirmationModalVisible);
                    // Two-way visibility binding, so closing the dialog from the Syncfusion side
                    // clears the flag as well.
                    builder.AddAttribute(1094, "VisibleChanged", EventCallback.Factory.Create<bool>(this, __value => IsActivityConfirmationModalVisible = __value));
                    builder.AddAttribute(1095, "ChildContent", (RenderFragment)(builder2 =>
                    {
                        builder2.OpenComponent<DialogTemplates>(1096);
                        builder2.AddAttribute(1097, "Header", (RenderFragment)(builder3 =>
                        {
                            builder3.AddContent(1098, Loc["ModalConfirmationTitle"]);
                        }));
                        builder2.AddAttribute(1099, "Content", (RenderFragment)(builder3 =>
                        {
                            builder3.OpenComponent<Spinner>(1100);
                            // Shows DisplayMainSpinner inside the dialog, tying its progress
                            // display to the page-wide flag.
                            builder3.AddAttribute(1101, "Display", DisplayMainSpinner);
                            builder3.CloseComponent();
                            builder3.AddMarkupContent(1102, "\r\n                    ");
                            builder3.OpenElement(1103, "p");
                            builder3.AddContent(1104, Loc["ModalActivityConfirmationMessage"]);
                            builder3.CloseElement();
                        }));
                        builder2.CloseComponent();
                        builder2.AddMarkupContent(1105, "\r\n            ");
                        builder2.OpenComponent<DialogButtons>(1106);
                        builder2.AddAttribute(1107, "ChildContent", (RenderFragment)(builder3 =>
                        {
                            builder3.OpenComponent<DialogButton>(1108);
                            builder3.AddAttribute(1109, "Content", Loc["CancelButtonText"]);
                            builder3.AddAttribute(1110, "IsPrimary", false);
                            // Cancel only clears the flag. Nothing is deleted.
                            builder3.AddAttribute(1111, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, () => { IsActivityConfirmationModalVisible = false; }));
                            builder3.AddAttribute(1112, "CssClass", "btn btn-outline-primary btn--rounded");
                            builder3.CloseComponent();
                            builder3.AddMarkupContent(1113, "\r\n                ");
                            builder3.OpenComponent<DialogButton>(1114);
                            builder3.AddAttribute(1115, "Content", Loc["ModalConfirmationOk"]);
                            // OK awaits OnDeleteActivityButtonClick, and Blazor re-renders once
                            // that task completes.
                            builder3.AddAttribute(1116, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, async () => await OnDeleteActivityButtonClick()));
                            builder3.AddAttribute(1117, "CssClass", "btn btn-primary");
                            builder3.CloseComponent();
                        }));
                        builder2.CloseComponent();
                        builder2.AddMarkupContent(1118, "\r\n            ");
                        builder2.OpenComponent<DialogAnimationSettings>(1119);
                        builder2.AddAttribute(1120, "Effect", DialogEffect.None);
                        builder2.CloseComponent();
                    }));
                    builder.CloseComponent();

                    // Delete ticket confirmation
                    builder.OpenComponent<SfDialog>(1121);
                    // The confirmation dialog for deleting a ticket, driven by
                    // IsConfirmationModalVisible. It sets no ZIndex, unlike the dialog nested in
                    // the agent modal.
                    builder.AddAttribute(1122, "Width", "335px");
                    builder.AddAttribute(1123, "Target", "#target");
                    builder.AddAttribute(1124, "IsModal", true);
                    // Visible reads IsConfirmationModalVisible on each render. The VisibleChanged
                    // binding on the next line writes back to it when the dialog closes.
                    builder.AddAttribute(1125, "Visible", IsConfirmationModalVisible);
                    builder.AddAttribute(1126, "VisibleChanged", EventCallback.Factory.Create<bool>(this, __value => IsConfirmationModalVisible = __value));
                    builder.AddAttribute(1127, "ChildContent", (RenderFragment)(builder2 =>
                    {
                        builder2.OpenComponent<DialogTemplates>(1128);
                        builder2.AddAttribute(1129, "Header", (RenderFragment)(builder3 =>
                        {
                            builder3.AddContent(1130, Loc["ModalConfirmationTitle"]);
                        }));
                        builder2.AddAttribute(1131, "Content", (RenderFragment)(builder3 =>
                        {
                            builder3.OpenComponent<Spinner>(1132);
                            builder3.AddAttribute(1133, "Display", DisplayMainSpinner);
                            builder3.CloseComponent();
                            builder3.AddMarkupContent(1134, "\r\n                    ");
                            builder3.OpenElement(1135, "p");
                            builder3.AddContent(1136, Loc["ModalConfirmationMessage"]);
                            builder3.CloseElement();
                        }));
                        builder2.CloseComponent();
                        builder2.AddMarkupContent(1137, "\r\n            ");
                        builder2.OpenComponent<DialogButtons>(1138);
                        builder2.AddAttribute(1139, "ChildContent", (RenderFragment)(builder3 =>
                        {
                            builder3.OpenComponent<DialogButton>(1140);
                            builder3.AddAttribute(1141, "Content", Loc["CancelButtonText"]);
                            builder3.AddAttribute(1142, "IsPrimary", false);
                            // Cancel hides the dialog and changes nothing else.
                            builder3.AddAttribute(1143, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, () => { IsConfirmationModalVisible = false; }));
                            builder3.AddAttribute(1144, "CssClass", "btn btn-outline-primary btn--rounded");
                            builder3.CloseComponent();
                            builder3.AddMarkupContent(1145, "\r\n                ");
                            builder3.OpenComponent<DialogButton>(1146);
                            builder3.AddAttribute(1147, "Content", Loc["ModalConfirmationOk"]);
                            // OK awaits OnDlgButtonClick, which is the ticket-deletion step
                            // reached from the trash icon in the ticket rows.
                            builder3.AddAttribute(1148, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, async () => await OnDlgButtonClick()));
                            builder3.AddAttribute(1149, "CssClass", "btn btn-primary");
                            builder3.CloseComponent();
                        }));
                        builder2.CloseComponent();
                        builder2.AddMarkupContent(1150, "\r\n            ");
                        builder2.OpenComponent<DialogAnimationSettings>(1151);
                        builder2.AddAttribute(1152, "Effect", DialogEffect.None);
                        builder2.CloseComponent();
                    }));
                    builder.CloseComponent();
                }
                else
                {
                    // The fallback shown after loading when the permission check fails or Event is
                    // null. It offers a home button and the EventNotFound text.
                    builder.OpenComponent<DataNotFound>(1153);
                    builder.AddAttribute(1154, "Mode", "default");
                    builder.AddAttribute(1155, "ShowHomeButton", true);
                    builder.AddAttribute(1156, "TextToDisplay", Loc["EventNotFound"]);
                    builder.CloseComponent();
                }
            }

            // The page styles are emitted last and outside the IsLoaded test, so every render
            // includes them. They hide number-input spin arrows, border the row-template cells
            // (.column, .ticketColumn), widen colour pickers, colour multiselect parts #BEAF88 and
            // round the 55px typeahead photos. The td rule is not scoped, so its height and
            // padding reach every table cell on the page, including those of the Syncfusion grids.
            builder.AddMarkupContent(1157, "<style>\r\n    /* Chrome, Safari, Edge, Opera */\r\n    input::-webkit-outer-spin-button,\r\n    input::-webkit-inner-spin-button {\r\n        -webkit-appearance: none;\r\n        margin: 0;\r\n    }\r\n\r\n    /* Firefox */\r\n    input[type=number] {\r\n        -moz-appearance: textfield;\r\n    }\r\n\r\n    .column {\r\n        border-width: 1px 0px 0px 0px;\r\n        padding-left: 18px;\r\n        border-color: lightgray;\r\n    }\r\n\r\n    .ticketColumn {\r\n        border-width: 1px 0px 0px 0px;\r\n        align-content: center;\r\n        border-color: lightgray;\r\n    }\r\n\r\n    td {\r\n        height: 50px;\r\n        padding: 2px 2px 3px 4px;\r\n    }\r\n\r\n    .e-colorpicker-container {\r\n        width: 100% !important;\r\n    }\r\n    \r\n    .e-multi-select-wrapper .e-chips {\r\n        background-color: #BEAF88;\r\n        \r\n        \r\n    }\r\n    \r\n    .e-popup .e-checkbox-wrapper .e-frame.e-check, .e-popup .e-checkbox-wrapper:hover .e-frame.e-check {\r\n        background-color: #BEAF88;\r\n        color: white;\r\n        border-color: #BEAF88;\r\n    }\r\n    \r\n    .e-multiselect.e-input-group.e-control-wrapper.e-input-focus::before, .e-multiselect.e-input-group.e-control-wrapper.e-input-focus::after {\r\n        background: #BEAF88;\r\n    }\r\n    \r\n    .blockquote{\r\n       font-size: 16px !important;\r\n    }\r\n    \r\n    .image img {\r\n            height: 55px;\r\n            width: 55px;\r\n            border-radius: 50px;\r\n            box-shadow: inset 0 0 1px #e0e0e0, inset 0 0 14px rgba(0, 0, 0, 0.2);\r\n        }\r\n    \r\n    .e-radio-wrapper{\r\n        width: 100%;\r\n        border-color: transparent !important;\r\n        \r\n    }\r\n</style>");
        }
    }
}
