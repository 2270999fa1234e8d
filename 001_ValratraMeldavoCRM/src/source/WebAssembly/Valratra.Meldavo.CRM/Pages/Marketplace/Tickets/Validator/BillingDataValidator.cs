/*
 * Validates checkout billing data with FluentValidation, attaching messages from the Checkout
 * localizer to each failed rule. Text fields get a required check followed by a length check, and
 * the zip code format depends on MasterId.
 */
using FluentValidation;
using Microsoft.Extensions.Localization;
using Valratra.Meldavo.CRM.Models.Marketplace.Tickets;
using Valratra.Meldavo.CRM.Resources.Marketplace.Tickets;

#pragma warning disable CS8618

namespace Valratra.Meldavo.CRM.Pages.Marketplace.Tickets.Validator
{
    public class BillingDataValidator : AbstractValidator<BillingData>
    {
        public BillingDataValidator(IStringLocalizer<Resources.Marketplace.Tickets.Checkout> localizer)
        {
            // Stopping the cascade skips the Must check once NotEmpty fails, so Length is never
            // read on a null or empty Name.
            RuleFor(p => p.Name).Cascade(CascadeMode.Stop)
                .NotEmpty().WithMessage(localizer["ValidationNameRequired"])
                .Must(x => x.Length >= 3 && x.Length <= 50).WithMessage(localizer["ValidationNameCharLength"]);
            RuleFor(p => p.Address1).Cascade(CascadeMode.Stop)
                .NotEmpty().WithMessage(localizer["ValidationAddress1Required"])
                .Must(x => x.Length >= 5 && x.Length <= 50).WithMessage(localizer["ValidationAddress1CharLength"]);

            RuleFor(p => p.Address2).Cascade(CascadeMode.Stop)
                .NotEmpty().WithMessage(localizer["ValidationAddress2Required"])
                .Must(x => x.Length >= 5 && x.Length <= 50).WithMessage(localizer["ValidationAddress2CharLength"]);

            // TIN has no minimum length: one character passes, ten fails.
            RuleFor(p => p.TIN).Cascade(CascadeMode.Stop)
                .NotEmpty().WithMessage(localizer["ValidationTINRequired"])
                .Must(x => x.Length <= 9).WithMessage(localizer["ValidationTINCharLength"]);

            // Locality only needs to be present and has no length limit.
            RuleFor(p => p.Locality)
                .NotEmpty().WithMessage(localizer["ValidationLocalityRequired"]);

            // For MasterId 1, four digits with an optional dash and three digits are accepted,
            // such as 1000 or 1000-123.
            When(w => w.MasterId == 1, () =>
            {
                RuleFor(p => p.ZipCode)
                .NotEmpty().WithMessage(localizer["ValidationZipCodeRequired"]);

                RuleFor(p => p.ZipCode)
                .Matches(@"^\d{4}(-\d{3})?$").WithMessage(localizer["ValidationZipCodeFormat"]);
            }).Otherwise(() =>
            {
                RuleFor(p => p.ZipCode)
                .NotEmpty().WithMessage(localizer["ValidationZipCodeRequired"]);
                // Five digits whose first two are not both zero: 01234 passes, 00123 fails.
                RuleFor(p => p.ZipCode)
                .Matches(@"^([1-9]{2}|[0-9][1-9]|[1-9][0-9])[0-9]{3}$").WithMessage(localizer["ValidationZipCodeFormat"]);
            });
        }
    }
}
