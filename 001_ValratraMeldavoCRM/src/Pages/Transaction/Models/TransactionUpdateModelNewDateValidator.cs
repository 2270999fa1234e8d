/*
 * FluentValidation rules for a rescheduling update: a new date, an uploaded file and a
 * justification text are required, except for agent responses.
 */
using FluentValidation;
using Microsoft.Extensions.Localization;
using Valratra.Meldavo.CRM.Resources.Transactions;
using Valratra.Meldavo.CRM.Shared;

namespace Valratra.Meldavo.CRM.Pages.Transaction.Models;

public class TransactionUpdateModelNewDateValidator : AbstractValidator<TransactionUpdateModel>
{
    public TransactionUpdateModelNewDateValidator(IStringLocalizer<PendingTransaction> localizer)
    {
        // For agent responses the whole block is skipped, so an empty model passes validation.
        When(p => !p.IsAgentResponse, () =>
        {
            RuleFor(p => p.RescheduleDate).NotNull().WithMessage(localizer["NewNotaryDateRequired"]);
            RuleFor(p => p.UploadFile).NotNull().WithMessage(localizer["FileUploadRequired"]);
            // NotEmpty rejects null, an empty string and whitespace-only text.
            RuleFor(p => p.JustificationDescription).NotEmpty().WithMessage(localizer["MotiveRequired"]);
        });
    }
}
