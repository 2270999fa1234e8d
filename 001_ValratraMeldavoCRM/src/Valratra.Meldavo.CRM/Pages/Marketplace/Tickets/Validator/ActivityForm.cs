/*
 * Validates a request to create an event activity, requiring a name and an order and taking each
 * error message from the localized Events resources.
 */
using FluentValidation;
using Valratra.Meldavo.SharedModel.Operations.MasterEvents;
using Microsoft.Extensions.Localization;
using Valratra.Meldavo.CRM.Resources.Marketplace.Tickets;

namespace Valratra.Meldavo.CRM.Pages.Marketplace.Tickets.Validator;
 public class ActivityFormValidator : AbstractValidator<CreateMasterEventActivityRequest>
{
    public ActivityFormValidator(IStringLocalizer<Events> localization)
    {
        RuleFor(e => e.Name).NotEmpty().WithMessage(localization["ActivityFormNameNotNull"]);
        // NotEmpty also rejects a value type's default, so a numeric Order of zero fails this rule
        // too.
        RuleFor(e => e.Order).NotEmpty().WithMessage(localization["ActivityFormOrderNotNull"]);
    }
}
