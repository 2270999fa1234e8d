/*
 * Validates an event edit form with FluentValidation, attaching localized error messages from the
 * Events resource to each rule. Name, address and image are always checked, the total parcel count
 * only when parcel payment is enabled, and the VIP ticket colours only when the event has VIP
 * tickets; start and end dates are checked against today and each other.
 */
using System.ComponentModel.DataAnnotations;
using FluentValidation;
using Valratra.Meldavo.CRM.Models.Marketplace.Tickets;
using Valratra.Meldavo.CRM.Resources.Marketplace.Tickets;
using Valratra.Meldavo.SharedModel.Operations.MasterEvents;
using Microsoft.Extensions.Localization;

namespace Valratra.Meldavo.CRM.Pages.Marketplace.Tickets.Validator;

public class EventFormValidator : AbstractValidator<EventEdit>{

    public EventFormValidator(IStringLocalizer<Events> localization){
        // Each RuleFor chain is evaluated independently, so an empty name fails both this rule and
        // the three-character minimum.
        RuleFor(e => e.Name).NotEmpty().WithMessage(localization["EventFormNameNotNull"]);
        RuleFor(e => e.Name).MaximumLength(30).WithMessage(localization["EventFormNameMaximumLength"]);
        RuleFor(e => e.Name).MinimumLength(3).WithMessage(localization["EventFormNameMinimumLength"]);
        RuleFor(e => e.Address).NotEmpty().WithMessage(localization["EventFormAddressNotNull"]);
        RuleFor(e => e.Image).NotNull().WithMessage(localization["EventFormImageNotNull"]);
        When(e=>e.CcparcelPaymentEnabled, () => {
            RuleFor(e => e.CctotalParcels).NotNull().WithMessage(localization["EventFormTotalParcelNotNull"]);
            // Only counts of two or more pass: a value of 1 is rejected, 2 is accepted.
            RuleFor(e => e.CctotalParcels).GreaterThan(1).WithMessage(localization["EventFormTotalParcelLessThanTwo"]);
        });

        RuleFor(e => e.StartDate).NotEmpty().WithMessage(localization["TicketFormStartDateNotNull"]);
        RuleFor(e => e.EndDate).NotEmpty().WithMessage(localization["TicketFormEndDateNotNull"]);
        // DateTime.Now.Date is read once, when this constructor builds the rule, so the lower
        // bound is the date on which the validator was created.
        RuleFor(e => e.StartDate).GreaterThanOrEqualTo(DateTime.Now.Date).WithMessage(localization["EventFormInvalidStartDate"]);
        // The comparison uses only the start date's day, so an event starting at 18:00 may end at
        // midnight that same day.
        RuleFor(e => e.EndDate).GreaterThanOrEqualTo(e => e.StartDate.Date).WithMessage(localization["EventFormInvalidEndDate"]);
        // The When sits before WithMessage and applies to this chain, so events without VIP
        // tickets skip both colour rules.
        RuleFor(e => e.VipticketColor).NotEmpty() .When(x => x.HasVIPTickets) .WithMessage(localization["VipticketColorNotNull"]);
        RuleFor(e => e.VipticketTextColor).NotEmpty() .When(x => x.HasVIPTickets) .WithMessage(localization["VipticketTextColorNotNull"]);
    }

}
