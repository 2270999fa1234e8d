/*
 * Renders the signed-in user's event tickets and lets the user confirm each unconfirmed ticket by
 * entering an email address. Tickets come from IMasterEventService.GetUserEventTickets, filtered
 * by the past-events switch, and are loaded on initialization, on each switch change and after
 * each successful confirmation. Focusing a ticket's email box builds the shared Request from that
 * ticket, and leaving the box validates the typed address and sends Request with it. The page
 * spinner and the confirmation spinner are driven by two fields that the async handlers set before
 * and clear after their service calls.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.Extensions.Localization;
using Valratra.Meldavo.CRM.Resources.Marketplace.Tickets;
using Valratra.Meldavo.CRM.Shared;
using Valratra.Meldavo.CRM.Shared.Components;
using Valratra.Meldavo.SharedModel.Models.MasterEvent;
using Valratra.Meldavo.SharedModel.Operations.MasterEvents;
using Valratra.Meldavo.SharedModel.Services.MasterEvent.V2;
using Syncfusion.Blazor.Inputs;
using Syncfusion.Blazor.Buttons;
using System.Text.RegularExpressions;
using Blazored.Toast.Services;
using System;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace Valratra.Meldavo.CRM.Pages.Marketplace.Tickets
{
    /// <summary>
    /// Reachable at this route and rendered by the hand-written BuildRenderTree below rather than
    /// by markup.
    /// </summary>
    [Route("/marketplace/tickets/MyTickets")]
    public class MyTickets : PageComponentBase
    {     
        /// <summary>
        /// Stays false until the first load finishes; BuildRenderTree draws only the page spinner
        /// while it is false.
        /// </summary>
        private bool isLoaded = false;
        /// <summary>
        /// Mirrors the past-events switch and is sent as PastEvents on every ticket fetch, so all
        /// three fetches use the same filter.
        /// </summary>
        private bool isChecked = false;
        private string emailAddress;
        private bool displayPageSpinner = false;
        /// <summary>
        /// One flag shared by every ticket row, not one per ticket.
        /// </summary>
        private bool displayEmailConfirmationSpinner = false;

        [Inject]
        public IStringLocalizer<Events> Loc { get; set; }

        [Inject]
        private IMasterEventService MasterEventService { get; set; }

        [Inject]
        private IToastService ToastService { get; set; }

        /// <summary>
        /// Set by OnTextboxFocus and then given its Email in OnEmailInput, so a box must get focus
        /// before its blur can send a confirmation.
        /// </summary>
        public ConfirmMasterEventTicketRequest Request { get; set; }

        /// <summary>
        /// Stays null until a fetch succeeds; a failed fetch keeps the previous list.
        /// </summary>
        public List<UserEventTicket> ListOfUserTickets { get; set; }

        protected override async Task OnInitializedAsync()
        {
            // isLoaded starts false, so the page spinner is on for the first render, which Blazor
            // performs at the first await below.
            displayPageSpinner = !isLoaded;

            var response = await MasterEventService
                .GetUserEventTickets(new ListUserEventTicketsRequest
                {
                    PastEvents = isChecked
                });

            if (response.IsSuccess)
            {
                ListOfUserTickets = response.Items;
            }

            await base.OnInitializedAsync();
            // From here the next render shows the page body and hides the spinner.
            isLoaded = true;
            displayPageSpinner = !isLoaded;
        }

        //Metodo para verificar que el email no sea invalido
        private bool EmailIsValid(string email)
        {
            var check = new Regex(@"^((?!\.)[\w\-_.]*[^.])(@[\w-]+)((\.[\w-]+)*\.\w+[^.\W])$",
             RegexOptions.Compiled);
            return check.IsMatch(email);
        }

        //Metodo para actualizar la variable request para que se mantenga
        //el id del ticket se ha modificado
        private void OnTextboxFocus(UserEventTicket ticket)
        {
            // Copies the focused ticket's id, name and phone into a new request, replacing the one
            // built for any earlier ticket.
            Request = new ConfirmMasterEventTicketRequest()
            {
                EventTicketId = ticket.Id,
                Name = ticket.Name,
                Phone = ticket.Phone
            };
        }

        //metodo para llamar la confirmacion de correo de inscripcion y actualizar la lista de tickets
        private async Task OnEmailInput(FocusOutEventArgs args)
        {
            // Empty or badly formed input is ignored with no message and no spinner.
            if (string.IsNullOrEmpty(args.Value) || !EmailIsValid(args.Value))
            {
                return;
            }
            else
            {
                // Re-rendering with this set shows a spinner beside every unconfirmed ticket that
                // has a non-empty Email.
                displayEmailConfirmationSpinner = true;
                try
                {
                    Request.Email = args.Value;
                    var response = await MasterEventService.ConfirmMasterEventTicket(Request);
                    if (response.IsSuccess)
                    {                       
                        ToastService.ShowSuccess(Loc["EmailConfirmationSuccess"], "");

                        // Re-reads the list after a confirmation so IsConfirmed is refreshed,
                        // which disables the box and shows the check icon.
                        var responseList = await MasterEventService
                        .GetUserEventTickets(new ListUserEventTicketsRequest
                        {
                            PastEvents = isChecked
                        });

                        if (responseList.IsSuccess)
                        {
                            ListOfUserTickets = responseList.Items;
                        }
                        StateHasChanged();

                    }
                    else if (response.Status == "invalid")
                    {                       
                        // Status "invalid" is treated as the address already having been
                        // confirmed.
                        ToastService.ShowWarning(Loc["EmailAlreadyConfirmed"], "");
                    }
                    else
                    {                        
                        ToastService.ShowError(Loc["EmailConfirmationError"], "");
                    }
                }
                catch (Exception ex)
                {                   
                    // Any exception from the request or the reload ends up here and is reported to
                    // the user as an invalid email, with the message written to the console.
                    ToastService.ShowError(Loc["InvalidEmail"], "");
                    Console.WriteLine(ex.Message);
                }
                // Runs after both the try and the catch paths; the re-render that Blazor performs
                // when the event callback completes hides the spinner.
                displayEmailConfirmationSpinner = false;
            }
        }

        //Metodo para obtener la lista de tickets segun si seleccionan eventos pasados o no
        private async Task OnChangeFilterTickets(Syncfusion.Blazor.Buttons.ChangeEventArgs<bool> args)
        {
            // The spinner is shown during the await, because the callback's handler yields control
            // back to Blazor there.
            displayPageSpinner = true;
            var response = await MasterEventService
                 .GetUserEventTickets(new ListUserEventTicketsRequest
                 {
                     PastEvents = isChecked
                 });

            if (response.IsSuccess)
            {
                ListOfUserTickets = response.Items;
            }
            // displayPageSpinner is cleared after this call; the render that follows the completed
            // callback shows it as false.
            StateHasChanged();
            displayPageSpinner = false;

        }

        /// <summary>
        /// Sequence numbers are fixed per call site so Blazor can diff renders; calls inside the
        /// ticket loop reuse the same numbers for every ticket.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // The spinner component is always emitted, first, and its Display parameter alone
            // decides whether it shows.
            builder.OpenComponent<Spinner>(0);
            builder.AddAttribute(1, "Display", displayPageSpinner);
            builder.CloseComponent();

            // Before the first load completes, nothing but the spinner is rendered.
            if (!isLoaded)
            {
                return;
            }

            builder.OpenElement(2, "div");
            builder.AddAttribute(3, "class", "card mt-4");
            builder.AddAttribute(4, "style", "padding:100px");

            builder.OpenElement(5, "div");
            builder.AddAttribute(6, "class", "container");

            builder.OpenElement(7, "div");
            builder.AddAttribute(8, "class", "form-group");

            builder.OpenElement(9, "h4");
            builder.AddAttribute(10, "class", "mb-5 pb-3 ml-3");
            builder.AddContent(11, (string)Loc["MyTicketsPageTitle"]);
            builder.CloseElement();

            builder.OpenElement(13, "div");
            builder.AddAttribute(14, "style", "height: 48px;");
            builder.AddAttribute(15, "class", "form-group row justify-content-end align-items-center mr-3");

            builder.OpenElement(16, "label");
            builder.AddAttribute(17, "class", "col text-right pr-0");
            builder.AddContent(18, (string)Loc["PastEventTickets"]);
            builder.CloseElement();

            builder.OpenElement(20, "div");
            builder.AddAttribute(21, "class", "col-1 ");
            builder.OpenComponent<SfSwitch<bool>>(22);
            builder.AddAttribute(23, "CssClass", "custom-c21");
            builder.AddAttribute(24, "ValueChange",
                EventCallback.Factory.Create<Syncfusion.Blazor.Buttons.ChangeEventArgs<bool>>(this, OnChangeFilterTickets));
            // Checked, CheckedChanged and CheckedExpression together form a two-way binding that
            // writes the switch state into isChecked.
            builder.AddAttribute(25, "Checked", isChecked);
            builder.AddAttribute(26, "CheckedChanged",
                EventCallback.Factory.Create<bool>(this, value => isChecked = value));
            builder.AddAttribute(27, "CheckedExpression", (Expression<Func<bool>>)(() => isChecked));
            builder.CloseComponent();
            builder.CloseElement();

            builder.CloseElement();

            // A null or empty list both fall through to the "no tickets" card.
            if (ListOfUserTickets != null && ListOfUserTickets.Any())
            {
                foreach (var ticket in ListOfUserTickets)
                {
                    builder.OpenElement(28, "div");
                    builder.AddAttribute(29, "class", "card p-5 m-3");
                    builder.AddAttribute(30, "style", " display:flow-root;");

                    builder.OpenElement(31, "div");
                    builder.AddAttribute(32, "class", "row pt-4 pb-4 pl-1 pr-1");

                    builder.OpenElement(33, "div");
                    builder.AddAttribute(34, "class", "col");
                    builder.OpenElement(35, "h4");
                    builder.OpenElement(36, "b");
                    builder.AddContent(37, ticket.EventName.ToUpper());
                    builder.CloseElement();
                    builder.CloseElement();
                    builder.CloseElement();

                    builder.OpenElement(39, "div");
                    builder.AddAttribute(40, "class", "col text-right");
                    builder.OpenElement(41, "span");
                    builder.AddAttribute(42, "style", "color:#BEAF88;");
                    // Shows the start date as day/month/year with two-digit day and month; a null
                    // date adds null content, so the span is empty.
                    builder.AddContent(43, ticket.EventStartDate?.ToString("dd/MM/yyyy"));
                    builder.CloseElement();
                    builder.CloseElement();

                    builder.CloseElement();

                    builder.AddMarkupContent(44, "<hr style=\"color: lightgray\">");

                    builder.OpenElement(45, "div");
                    builder.AddAttribute(46, "class", "row pt-4 pb-4 pl-1 pr-1");

                    builder.OpenElement(47, "div");
                    builder.AddAttribute(48, "class", "col");
                    builder.OpenElement(49, "span");
                    builder.AddAttribute(50, "style", "color:gray;");
                    builder.AddContent(51, ticket.ProductName.ToUpper());
                    builder.CloseElement();
                    builder.CloseElement();

                    builder.OpenElement(53, "div");
                    builder.AddAttribute(54, "class", "col");
                    builder.OpenComponent<SfTextBox>(55);
                    builder.AddAttribute(56, "Type", InputType.Email);
                    // The lambda captures the loop's ticket, so focusing a row's box builds
                    // Request for that row only.
                    builder.AddAttribute(57, "Focus",
                        EventCallback.Factory.Create<FocusInEventArgs>(this, () => OnTextboxFocus(ticket)));
                    // Confirmed tickets get a disabled box, so they cannot be sent again.
                    builder.AddAttribute(58, "Enabled", !ticket.IsConfirmed);
                    builder.AddAttribute(59, "Blur",
                        EventCallback.Factory.Create<FocusOutEventArgs>(this, OnEmailInput));
                    builder.AddAttribute(60, "Placeholder", (string)Loc["AgentEmail"]);
                    builder.AddAttribute(61, "Value", ticket.Email);
                    // Writes typed text back into the ticket so the value survives re-renders and
                    // feeds the spinner condition below.
                    builder.AddAttribute(62, "ValueChanged",
                        EventCallback.Factory.Create<string>(this, value => ticket.Email = value));
                    builder.AddAttribute(63, "ValueExpression", (Expression<Func<string>>)(() => ticket.Email));
                    builder.CloseComponent();
                    builder.CloseElement();

                    builder.OpenElement(65, "div");
                    builder.AddAttribute(66, "class", "col-1 d-flex justify-content-center align-items-center");
                    // The spinner takes priority over the check icon; an unconfirmed ticket with
                    // no email shows neither.
                    if (!string.IsNullOrEmpty(ticket.Email) && !ticket.IsConfirmed && displayEmailConfirmationSpinner)
                    {
                        builder.OpenComponent<Spinner>(67);
                        builder.AddAttribute(68, "Display", true);
                        builder.CloseComponent();
                    }
                    else if (ticket.IsConfirmed)
                    {
                        builder.AddMarkupContent(69, "<i class=\"fa fa-check-circle\" aria-hidden=\"true\"></i>");
                    }
                    builder.CloseElement();

                    builder.CloseElement();

                    builder.CloseElement();
                }
            }
            else
            {
                // Fallback card shown when there are no tickets to list, including after a failed
                // first fetch.
                builder.OpenElement(70, "div");
                builder.AddAttribute(71, "class", "card p-5 m-3");
                builder.AddAttribute(72, "style", " display:flow-root;");
                builder.OpenElement(73, "div");
                builder.AddAttribute(74, "class", "row text-center");
                builder.OpenElement(75, "label");
                builder.AddContent(76, (string)Loc["ZeroUserTickets"]);
                builder.CloseElement();
                builder.CloseElement();
                builder.CloseElement();
            }

            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
        }
    }
}
