/*
 * Validates an EventEdit form against localized rules, looking up every message once when the
 * validator is built. Both dates are compared with a caller-supplied eventStartDate, so a new
 * validator is needed if that date changes.
 */
using System;
using FluentValidation;
using Microsoft.Extensions.Localization;
using Valratra.Meldavo.CRM.Models.Marketplace.Tickets;
using Valratra.Meldavo.CRM.Resources.Marketplace.Tickets;

#pragma warning disable CS8618

namespace Valratra.Meldavo.CRM.Pages.Marketplace.Tickets.Validator
{
    public class EditEventValidator : AbstractValidator<EventEdit>
    {
        public EditEventValidator(IStringLocalizer<Events> localization, DateTime eventStartDate)
        {
            // Each name rule is its own RuleFor, so an empty-string name reports both the empty
            // and the minimum-length message.
            RuleFor(e => e.Name).NotEmpty().WithMessage(localization["EventFormNameNotNull"]);
            RuleFor(e => e.Name).MaximumLength(30).WithMessage(localization["EventFormNameMaximumLength"]);
            RuleFor(e => e.Name).MinimumLength(3).WithMessage(localization["EventFormNameMinimumLength"]);
            RuleFor(e => e.Address).NotEmpty().WithMessage(localization["EventFormAddressNotNull"]);

            // The parcel rules apply only while parcel payment is on. GreaterThan(1) means at
            // least two parcels: 1 fails, 2 passes.
            When(e => e.CcparcelPaymentEnabled, () =>
            {
                RuleFor(e => e.CctotalParcels).NotNull().WithMessage(localization["EventFormTotalParcelNotNull"]);
                RuleFor(e => e.CctotalParcels).GreaterThan(1).WithMessage(localization["EventFormTotalParcelLessThanTwo"]);
            });

            RuleFor(e => e.StartDate).NotEmpty().WithMessage(localization["TicketFormStartDateNotNull"]);
            RuleFor(e => e.EndDate).NotEmpty().WithMessage(localization["TicketFormEndDateNotNull"]);
            RuleFor(e => e.StartDate).GreaterThanOrEqualTo(eventStartDate).WithMessage(localization["EventFormInvalidStartDate"]);
            // EndDate is checked against eventStartDate rather than StartDate, so an end before
            // the start still passes.
            RuleFor(e => e.EndDate).GreaterThanOrEqualTo(eventStartDate).WithMessage(localization["EventFormInvalidEndDate"]);

            // The colours are required only when HasVIPTickets is exactly true.
            RuleFor(e => e.VipticketColor).NotEmpty().When(x => x.HasVIPTickets == true).WithMessage(localization["VipticketColorNotNull"]);
            RuleFor(e => e.VipticketTextColor).NotEmpty().When(x => x.HasVIPTickets == true).WithMessage(localization["VipticketTextColorNotNull"]);
        }
    }
}
