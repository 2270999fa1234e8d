/*
 * Requires a start and an end date on a ticket form, each with a localized message.
 */
using FluentValidation;
using Valratra.Meldavo.SharedModel.Operations.MasterEvents;
using Microsoft.Extensions.Localization;
using Valratra.Meldavo.CRM.Resources.Marketplace.Tickets;

namespace Valratra.Meldavo.CRM.Pages.Marketplace.Tickets.Validator;

// the ticket create and edit forms (UpdateMasterEventTicketRequest derives from the create request)
public class TicketFormValidator : AbstractValidator<CreateMasterEventTicketRequest>
{
    public TicketFormValidator(IStringLocalizer<Events> localization)
    {
        // The messages are read once when the validator is built, in the culture current then;
        // NotEmpty also rejects a default DateTime.
        RuleFor(e => e.StartDate).NotEmpty().WithMessage(localization["TicketFormStartDateNotNull"]);
        RuleFor(e => e.EndDate).NotEmpty().WithMessage(localization["TicketFormEndDateNotNull"]);
    }
}
