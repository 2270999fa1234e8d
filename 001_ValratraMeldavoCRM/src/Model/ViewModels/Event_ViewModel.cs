/*
 * A view model for a calendar event scoped to a master and an optional agency and visible to a
 * list of roles. It comes with a FluentValidation validator whose messages come from the shared
 * localizer.
 */
using System;
using System.Collections.Generic;
using FluentValidation;
using Microsoft.Extensions.Localization;
using Valratra.Meldavo.CRM.Shared.Resources;

namespace Valratra.Meldavo.CRM.Model.ViewModels;

public class Event_ViewModel
{
    public int Id { get; set; }
    public int MasterId { get; set; } 
    public int? AgencyId { get; set; }
    public DateTime StartDate { get; set; }
    public DateTime EndDate { get; set; }
    public string Title { get; set; }
    public string Local { get; set; }
    public DateTime? CreationDate { get; set; }
    public string Link { get; set; }
    public int? LeadClick { get; set; }
    public bool? Disabled { get; set; }

    public List<string> Roles { get; set; }
}

public class EventValidator : AbstractValidator<Event_ViewModel>
{

    public EventValidator(IStringLocalizer<SharedString> localizer)
    {
        // Each NotEmpty rule reports the localized RequiredField text. For the date fields,
        // NotEmpty fails on the default DateTime value, so an unset date is rejected.
        DefaultValidatorOptions.WithMessage(
        DefaultValidatorExtensions.NotEmpty(base.RuleFor((Event_ViewModel p) => p.Title)),
        localizer["RequiredField"]);

        DefaultValidatorOptions.WithMessage(
             DefaultValidatorExtensions.NotEmpty(base.RuleFor((Event_ViewModel p) => p.Local)),
             localizer["RequiredField"]);

        DefaultValidatorOptions.WithMessage(
             DefaultValidatorExtensions.NotEmpty(base.RuleFor((Event_ViewModel p) => p.StartDate)),
             localizer["RequiredField"]);

        DefaultValidatorOptions.WithMessage(
            DefaultValidatorExtensions.NotEmpty(base.RuleFor((Event_ViewModel p) => p.EndDate)),
            localizer["RequiredField"]);

        // A cross-field check: an end before the start adds the DateGreaterThan failure. Equal
        // moments pass, because only a strictly later start fails.
        DefaultValidatorExtensions.Custom(base.RuleFor(p => p.EndDate), (value, context) =>
         {
             if (context.InstanceToValidate.StartDate > value)
             {
                 context.AddFailure(localizer["DateGreaterThan"]);
             }
         });

    }

}
