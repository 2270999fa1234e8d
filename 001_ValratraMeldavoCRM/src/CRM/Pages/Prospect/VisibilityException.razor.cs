/*
 * Renders a form that lets users holding one of two listed role ids submit a property reference,
 * and optionally a status, to IProspectsService.ChangePropertyVisibilityRule. A switch picks the
 * mode: with it off, only the reference is sent and the status is 0; with it on, a status
 * drop-down fed from the fixed _status list appears and a choice is required. BuildRenderTree
 * reads _contractNumber, _statusId, _checked and _loading, which the bound inputs and the handlers
 * write. ChangeVisibilityRule submits those values and reports the outcome by toast, and
 * OnCheckedChange clears the inputs whenever the switch moves. While _loading is true, only the
 * spinner is drawn.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Valratra.Meldavo.CRM.Resources.Prospect;
using Blazored.Toast.Services;
using Valratra.Meldavo.CRM.Shared;
using Valratra.Meldavo.CRM.Shared.Components;
using Valratra.Meldavo.SharedModel.Operations;
using Valratra.Meldavo.SharedModel.Services.Prospects.V2;
using Microsoft.Extensions.Localization;
using Syncfusion.Blazor.Buttons;
using Syncfusion.Blazor.DropDowns;
using Syncfusion.Blazor.Inputs;
using SwitchChangeEventArgs = Syncfusion.Blazor.Buttons.ChangeEventArgs<bool>;

namespace Valratra.Meldavo.CRM.Pages.Prospect;

[Route("/VisibilityException")]
public class VisibilityException:PageComponentBase
{
    /// <summary>
    /// Supplies every label, title, placeholder and toast text on the page, looked up by key.
    /// </summary>
    [Inject] private IStringLocalizer<Resources.Prospect.VisibilityException> Loc { get; set; }

    /// <summary>
    /// Shows the warning, success and error toasts raised by ChangeVisibilityRule.
    /// </summary>
    [Inject] private IToastService _toastService { get; set; }

    /// <summary>
    /// Receives the submit; the IsSuccess and Value of its result decide which toast appears.
    /// </summary>
    [Inject] private IProspectsService _prospectService { get; set; }

    /// <summary>
    /// Property reference typed into the text box; it is sent on submit and reset to empty after
    /// any answered submit, any exception, or a switch change.
    /// </summary>
    private string _contractNumber;
    
    /// <summary>
    /// Selected status id from the drop-down, where 0 means none chosen; the switch handler resets
    /// it to 0 on every change, so with the switch off the service receives 0.
    /// </summary>
    private int _statusId;
    
    /// <summary>
    /// True while initialising or submitting; it hides the form so only the spinner shows.
    /// </summary>
    private bool _loading;

    /// <summary>
    /// Switch state: false is visibility mode, and true is status mode, which adds the status
    /// drop-down and requires a status.
    /// </summary>
    private bool _checked;

    /// <summary>
    /// Fixed options for the status drop-down with ids 1 to 9; the chosen Id becomes _statusId, so
    /// 0 is never a valid choice and stands for nothing selected.
    /// </summary>
    private readonly List<StatusModel> _status = new()
    {
        new StatusModel
        {
            Id = 1,
            Name = "Levantamento de Zona"
        },
        new StatusModel
        {
            Id = 2,
            Name = "Levantamento de Contacto"
        },
        new StatusModel
        {
            Id = 3,
            Name = "Prospecto"
        },
        new StatusModel
        {
            Id = 4,
            Name = "Estimado"
        },
        new StatusModel
        {
            Id = 5,
            Name = "Cliente"
        },
        new StatusModel
        {
            Id = 6,
            Name = "Transação"
        },
        new StatusModel
        {
            Id = 7,
            Name = "Antigo Cliente"
        },
        new StatusModel
        {
            Id = 8,
            Name = "Suprimido"
        },
        new StatusModel
        {
            Id = 9,
            Name = "Fora da Rede"
        }
    };
    
    /// <summary>
    /// Row shape for the drop-down; DropDownListFieldSettings maps Id to the stored value and Name
    /// to the shown text.
    /// </summary>
    public class StatusModel
    {
        public int? Id { get; set; }
        public string Name { get; set; }
    }
    
    /// <summary>
    /// Draws the spinner first in every render, bound to _loading, and then, only when not loading,
    /// either the form or an unauthorized notice. The integers passed to builder calls are Blazor
    /// sequence numbers that let the renderer match output between renders, so each call keeps its
    /// own constant.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<Spinner>(0);
        builder.AddAttribute(1, "Display", _loading);
        builder.CloseComponent();
        
        if ((!_loading))
        {
            // Access is decided by exact comparison of the user's RoleId against these two values;
            // any other role, including a null RoleId, falls to the DataNotFound branch.
            if (AppState.User.RoleId == "08c066ca-a20d-44ba-be52-db77e56ad8f0" ||
                AppState.User.RoleId == "8f6decf5-dbf7-4014-9c40-9ded1a6ddb05")
            {
                builder.OpenElement(2, "div");
                builder.AddAttribute(3, "class", "card row align-items-center ");

                builder.OpenElement(4, "div");
                builder.AddAttribute(5, "class", "card__header grid-header-page");
                builder.AddMarkupContent(6, "<div class=\"header-left\"></div>");
                builder.OpenElement(7, "div");
                builder.AddAttribute(8, "class", "text-center header-center mt-2");
                builder.OpenElement(9, "span");
                builder.AddAttribute(10, "class", "label label-primary");
                builder.AddAttribute(11, "style", "font-size: larger");
                // The heading follows the switch: PageTitleVisibility when off, PageTitleStatus
                // when on.
                builder.AddContent(12, (!_checked ? Loc["PageTitleVisibility"] : Loc["PageTitleStatus"]).Value);
                builder.CloseElement();
                builder.CloseElement();
                builder.AddMarkupContent(13, "<div class=\"header-right\"></div>");
                builder.CloseElement();

                builder.OpenElement(15, "div");
                builder.AddAttribute(16, "class", "container row justify-content-end align-items-center h-100 m-5");
                builder.AddAttribute(17, "style", "left: 176px; position: relative; top: 0px;");

                builder.OpenElement(18, "div");
                builder.AddAttribute(19, "style", "height: 48px;");
                builder.AddAttribute(20, "class", "form-group row justify-content-end align-items-center mr-3");
                builder.OpenElement(21, "label");
                builder.AddAttribute(22, "class", "col text-right pr-0");
                builder.AddContent(23, Loc["ChangeProspectStatus"].Value);
                builder.CloseElement();
                builder.OpenElement(25, "div");
                builder.AddAttribute(26, "class", "col-1");
                builder.OpenComponent<SfSwitch<bool>>(27);
                builder.AddAttribute(28, "CssClass", "custom-altemex");
                // ValueChange fires on user toggles and runs OnCheckedChange to clear both inputs,
                // so a reference or status entered in one mode is not carried into the other.
                builder.AddAttribute(29, "ValueChange", EventCallback.Factory.Create<SwitchChangeEventArgs>(this, OnCheckedChange));
                builder.AddAttribute(30, "Checked", _checked);
                // Checked, CheckedChanged and CheckedExpression together form the two-way binding
                // that keeps _checked in step with the switch.
                builder.AddAttribute(31, "CheckedChanged", EventCallback.Factory.Create<bool>(this, value => _checked = value));
                builder.AddAttribute(32, "CheckedExpression", (Expression<Func<bool>>)(() => _checked));
                builder.CloseComponent();
                builder.CloseElement();
                builder.AddMarkupContent(33, "<div class=\"col\"></div>");
                builder.CloseElement();

                builder.OpenElement(35, "div");
                builder.AddAttribute(36, "class", "row mb-2");
                builder.OpenElement(37, "div");
                builder.AddAttribute(38, "class", "col");
                builder.OpenElement(39, "label");
                builder.AddContent(40, Loc["PropertyReference"].Value);
                builder.CloseElement();
                builder.OpenComponent<SfTextBox>(42);
                builder.AddAttribute(43, "Placeholder", Loc["ReferencePlaceholder"].Value);
                builder.AddAttribute(44, "Value", _contractNumber);
                // Each edit is written back into _contractNumber, and the submit sends whatever
                // text is here, including an empty string.
                builder.AddAttribute(45, "ValueChanged", EventCallback.Factory.Create<string>(this, value => _contractNumber = value));
                builder.AddAttribute(46, "ValueExpression", (Expression<Func<string>>)(() => _contractNumber));
                builder.CloseComponent();
                builder.CloseElement();
                builder.AddMarkupContent(47, "<div class=\"col\"></div>");
                builder.CloseElement();

                // The status drop-down exists only in status mode; in visibility mode it is not
                // rendered at all.
                if (_checked)
                {
                    builder.OpenElement(48, "div");
                    builder.AddAttribute(49, "class", "row mb-2");
                    builder.OpenElement(50, "div");
                    builder.AddAttribute(51, "class", "col");
                    builder.OpenElement(52, "label");
                    builder.AddContent(53, Loc["PropertyStatus"].Value);
                    builder.CloseElement();
                    // The value type is int over StatusModel rows, so a selection stores the row's
                    // Id into _statusId.
                    builder.OpenComponent<SfDropDownList<int, StatusModel>>(55);
                    builder.AddAttribute(56, "Placeholder", Loc["StatusPlaceholder"].Value);
                    builder.AddAttribute(57, "DataSource", _status);
                    builder.AddAttribute(58, "Value", _statusId);
                    builder.AddAttribute(59, "ValueChanged", EventCallback.Factory.Create<int>(this, value => _statusId = value));
                    builder.AddAttribute(60, "ValueExpression", (Expression<Func<int>>)(() => _statusId));
                    builder.AddAttribute(61, "ChildContent", (RenderFragment)(fieldBuilder =>
                    {
                        fieldBuilder.OpenComponent<DropDownListFieldSettings>(62);
                        fieldBuilder.AddAttribute(63, "Value", "Id");
                        fieldBuilder.AddAttribute(64, "Text", "Name");
                        fieldBuilder.CloseComponent();
                    }));
                    builder.CloseComponent();
                    builder.CloseElement();
                    builder.AddMarkupContent(65, "<div class=\"col\"></div>");
                    builder.CloseElement();
                }

                builder.OpenElement(66, "div");
                builder.AddAttribute(67, "class", "row mb-2");
                builder.OpenElement(68, "div");
                builder.AddAttribute(69, "class", "col d-flex justify-content-end");
                builder.OpenElement(70, "button");
                builder.AddAttribute(71, "type", "button");
                builder.AddAttribute(72, "class", "btn btn--input-search btn-primary");
                // The button runs ChangeVisibilityRule in both modes; the mode check happens
                // inside the handler.
                builder.AddAttribute(73, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, ChangeVisibilityRule));
                builder.AddAttribute(74, "style", "position: relative;");
                builder.AddContent(75, Loc["SubmitButton"].Value);
                builder.CloseElement();
                builder.CloseElement();
                builder.AddMarkupContent(76, "<div class=\"col\"></div>");
                builder.CloseElement();

                builder.CloseElement();

                builder.CloseElement();
            }
            else
            {
                // Shown to users whose role is not one of the two accepted values, with a button
                // back to the home page.
                builder.OpenComponent<DataNotFound>(77);
                builder.AddAttribute(78, "Mode", "default");
                builder.AddAttribute(79, "ShowHomeButton", true);
                builder.AddAttribute(80, "TextToDisplay", Loc["UnauthorizedMessage"].Value);
                builder.CloseComponent();
            }
        }
    }

    /// <summary>
    /// Keeps the spinner up while the base page initialises, then clears _loading so the next
    /// render shows the form.
    /// </summary>
    protected override async Task OnInitializedAsync()
    {
        _loading = true;
        await base.OnInitializedAsync();
        _loading = false;
    }

    /// <summary>
    /// Submits the form. In status mode with no status picked, it only warns and does not call the
    /// service. Otherwise it sends the reference and status: a non-zero Value gives a success toast
    /// (the reference message in visibility mode, the status message in status mode), and a zero
    /// Value gives a warning; each of these clears both inputs. When IsSuccess is false, no toast
    /// is shown and the inputs are kept.
    /// </summary>
    private async Task ChangeVisibilityRule()
    {

        // Hides the form and shows the spinner during the call; Blazor re-renders when the handler
        // first yields at the await.
        _loading = true;

        try
        {

            // Example: switch on and nothing picked gives _statusId 0, so only the warning appears
            // and the inputs stay for correction.
            if (_checked && _statusId == 0)
            {
                _toastService.ShowWarning($"{Loc["EmptyStatusIdMessage"]}",$"{Loc["WarningTitle"]}");
            }
            else
            {
                // Example: with the switch off and a reference typed, this is called with that
                // reference and 0.
                var response = await _prospectService.ChangePropertyVisibilityRule(_contractNumber, _statusId);

                if (response.IsSuccess)
                {

                    if (response.Value != 0 && _checked == false)
                    {
                        _toastService.ShowSuccess($"{Loc["SuccessMessage"]} {_contractNumber}", $"{Loc["SuccessTitle"]}");

                        _contractNumber = string.Empty;
                        _statusId = 0;
                    }
                    else if (response.Value != 0 && _checked == true)
                    {
                        _toastService.ShowSuccess($"{Loc["SuccessStatusMessage"]}", $"{Loc["SuccessTitle"]}");

                        _contractNumber = string.Empty;
                        _statusId = 0;
                    }
                    else if (response.Value == 0)
                    {
                        _toastService.ShowWarning($"{Loc["WarningMessage"]}", $"{Loc["WarningTitle"]}");

                        _contractNumber = string.Empty;
                        _statusId = 0;
                    }

                }
            }


        }
        catch (Exception e)
        {
            
            // Any exception from the call or the toasts ends here: an error toast, both inputs
            // cleared, and the message written to the console.
            _toastService.ShowError($"{Loc["ErrorMessage"]}", $"{Loc["ErrorTitle"]}");

            _contractNumber = string.Empty;
            _statusId = 0;
            
            Console.WriteLine(e.Message);
            
        }
        
        // Reached on every path, including the warning and exception paths, so the form always
        // comes back.
        _loading = false;
        // Forces a render with _loading false so the form and any cleared inputs show again.
        StateHasChanged();
    }

    /// <summary>
    /// Clears both inputs on each switch change, returning _statusId to 0 so the status-mode check
    /// applies to a fresh choice.
    /// </summary>
    private void OnCheckedChange()
    {
        _contractNumber = string.Empty;
        _statusId = 0;
    }
    
}
