/*
 * Builds the body and footer contents of the event page's modal dialogs by hand with
 * RenderTreeBuilder, instead of Razor markup. The body methods each emit one centred, localized
 * heading, for the create-activity, edit-activity and edit-sold-ticket dialogs. The two footer
 * methods each emit an EditForm over an activity object, either NewActivity or ActivityToEdit.
 * Each form binds Order, Name and Description, runs FluentValidation through ActivityValidator,
 * and shows a spinner driven by a flag. A valid submit hands off to CreateActivity or
 * UpdateActivity, and Cancel calls the matching close method. Those members and the Loc localizer
 * live in the rest of the partial class.
 */
using Blazored.FluentValidation;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Valratra.Meldavo.CRM.Shared;
using Valratra.Meldavo.CRM.Shared.Components;
using System;
using System.Globalization;
using System.Linq.Expressions;

namespace Valratra.Meldavo.CRM.Pages.Marketplace.Tickets;

public partial class EventDetail : PageComponentBase
{
    /// <summary>
    /// Sequence numbers 0 to 2 belong to this fragment alone; they must stay constant literals so
    /// the renderer's diff can match frames between renders.
    /// </summary>
    private void CreateActivityModalBodyTemplate(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "h5");
        builder.AddAttribute(1, "style", "text-align:center");
        builder.AddContent(2, Loc["CreateActivityButtonText"].Value);
        builder.CloseElement();
    }

    /// <summary>
    /// Wraps the whole footer in an EditForm so that the Save button, the validator and the
    /// validation messages all share one EditContext.
    /// </summary>
    private void CreateActivityModalFooterTemplate(RenderTreeBuilder builder)
    {
        builder.OpenComponent<EditForm>(0);
        // EditForm builds its EditContext from this object, so NewActivity must be non-null when
        // the footer renders; EditForm throws when given neither a Model nor an EditContext.
        builder.AddAttribute(1, "Model", NewActivity);
        // Runs only after validation succeeds on submit; CreateActivity receives the EditContext
        // that wraps NewActivity.
        builder.AddAttribute(2, "OnValidSubmit", EventCallback.Factory.Create<EditContext>(this, CreateActivity));
        // The child content is a RenderFragment<EditContext> whose nested builder has its own
        // frame list, so its numbering starting at 4 is independent of the outer builder; the
        // context argument is not used.
        builder.AddAttribute(3, "ChildContent", (RenderFragment<EditContext>)(context => form =>
        {
            form.OpenComponent<Spinner>(4);
            // The spinner's visibility follows DisplayCreateActivitySpinner as read at render
            // time, so the flag only shows on screen after the component re-renders.
            form.AddAttribute(5, "Display", DisplayCreateActivitySpinner);
            form.CloseComponent();
            // The validator hooks into the cascaded EditContext, and its errors decide whether
            // OnValidSubmit fires and what the ValidationMessage components display.
            form.OpenComponent<FluentValidationValidator>(6);
            form.AddAttribute(7, "Validator", ActivityValidator);
            form.CloseComponent();

            form.OpenElement(8, "div");
            form.AddAttribute(9, "class", "form-group");
            form.OpenElement(10, "label");
            form.AddAttribute(11, "for", "order");
            form.AddContent(12, Loc["Order"].Value);
            form.CloseElement();
            form.OpenElement(13, "input");
            form.AddAttribute(14, "type", "number");
            form.AddAttribute(15, "class", "form-control");
            // min="1" only constrains the browser's number control; any server-side rule on Order
            // has to come from ActivityValidator.
            form.AddAttribute(16, "min", "1");
            form.AddAttribute(17, "id", "order");
            form.AddAttribute(18, "placeholder", Loc["ActivityOrderPlaceHolder"].Value);
            // Formatting and parsing both use the invariant culture so the number round-trips the
            // same way whatever the user's culture; a null Order formats as an empty box.
            form.AddAttribute(19, "value", BindConverter.FormatValue(NewActivity.Order, CultureInfo.InvariantCulture));
            // The int? binder writes the parsed value back into NewActivity.Order on change, and
            // clearing the box sets it to null.
            form.AddAttribute(20, "onchange", EventCallback.Factory.CreateBinder(this, (int? value) => NewActivity.Order = value, NewActivity.Order, CultureInfo.InvariantCulture));
            // Tells the renderer that this onchange handler updates the value attribute, so its
            // copy of the value follows what the user typed; this is the pairing that @bind
            // generates.
            form.SetUpdatesAttributeName("value");
            form.CloseElement();
            form.OpenComponent<ValidationMessage<int?>>(21);
            // The expression must point at the same object and property the binder writes, because
            // ValidationMessage looks up errors by that field identifier.
            form.AddAttribute(22, "For", (Expression<Func<int?>>)(() => NewActivity.Order));
            form.CloseComponent();
            form.CloseElement();

            form.OpenElement(23, "div");
            form.AddAttribute(24, "class", "form-group");
            form.OpenElement(25, "label");
            form.AddAttribute(26, "for", "name");
            form.AddContent(27, Loc["Name"].Value);
            form.CloseElement();
            form.OpenElement(28, "input");
            form.AddAttribute(29, "type", "text");
            form.AddAttribute(30, "class", "form-control");
            form.AddAttribute(31, "id", "name");
            form.AddAttribute(32, "placeholder", Loc["ActivityNamePlaceHolder"].Value);
            // With no culture argument, the string is formatted as is.
            form.AddAttribute(33, "value", BindConverter.FormatValue(NewActivity.Name));
            form.AddAttribute(34, "onchange", EventCallback.Factory.CreateBinder(this, (string value) => NewActivity.Name = value, NewActivity.Name));
            form.SetUpdatesAttributeName("value");
            form.CloseElement();
            form.OpenComponent<ValidationMessage<string>>(35);
            form.AddAttribute(36, "For", (Expression<Func<string>>)(() => NewActivity.Name));
            form.CloseComponent();
            form.CloseElement();

            form.OpenElement(37, "div");
            form.AddAttribute(38, "class", "form-group");
            form.OpenElement(39, "label");
            form.AddAttribute(40, "for", "description");
            form.AddContent(41, Loc["ActivityDescription"].Value);
            form.CloseElement();
            form.OpenElement(42, "textarea");
            form.AddAttribute(43, "type", "text");
            form.AddAttribute(44, "rows", "5");
            form.AddAttribute(45, "class", "form-control");
            form.AddAttribute(46, "id", "description");
            form.AddAttribute(47, "placeholder", Loc["ActivityDescriptionPlaceHolder"].Value);
            form.AddAttribute(48, "value", BindConverter.FormatValue(NewActivity.Description));
            form.AddAttribute(49, "onchange", EventCallback.Factory.CreateBinder(this, (string value) => NewActivity.Description = value, NewActivity.Description));
            form.SetUpdatesAttributeName("value");
            form.CloseElement();
            form.CloseElement();

            // Raw markup is inserted without encoding; here it only adds vertical spacing before
            // the buttons.
            form.AddMarkupContent(50, "<br>\r\n<br>\r\n");

            form.OpenElement(51, "div");
            form.AddAttribute(52, "class", "d-flex justify-content-center");
            form.OpenElement(53, "button");
            // Submitting makes EditForm validate the model, and only a clean result reaches
            // CreateActivity.
            form.AddAttribute(54, "type", "submit");
            form.AddAttribute(55, "class", "btn btn-dark rounded");
            form.AddContent(56, Loc["SaveButtonText"].Value);
            form.CloseElement();
            form.OpenElement(57, "button");
            // type="button" keeps Cancel from submitting the form, so closing the dialog never
            // triggers validation or CreateActivity.
            form.AddAttribute(58, "type", "button");
            form.AddAttribute(59, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => { CloseCreateActivityModal(); }));
            form.AddAttribute(60, "class", "btn btn-outline-dark rounded");
            form.OpenElement(61, "span");
            form.AddContent(62, Loc["CancelButtonText"].Value);
            form.CloseElement();
            form.CloseElement();
            form.CloseElement();
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// Heading for the edit dialog, built the same way as the create heading but with its own
    /// localized key.
    /// </summary>
    private void EditActivityModalBodyTemplate(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "h5");
        builder.AddAttribute(1, "style", "text-align:center");
        builder.AddContent(2, Loc["EditActivityTitle"].Value);
        builder.CloseElement();
    }

    /// <summary>
    /// Mirrors the create footer element for element, but binds ActivityToEdit and submits to
    /// UpdateActivity; the sequence numbers repeat because each fragment keeps its own frame list.
    /// </summary>
    private void EditActivityModalFooterTemplate(RenderTreeBuilder builder)
    {
        builder.OpenComponent<EditForm>(0);
        // The bindings write every change straight into ActivityToEdit, so the object holds the
        // user's edits before Save is pressed and whether or not validation passes.
        builder.AddAttribute(1, "Model", ActivityToEdit);
        // UpdateActivity is reached only through a submit that passes validation against
        // ActivityToEdit.
        builder.AddAttribute(2, "OnValidSubmit", EventCallback.Factory.Create<EditContext>(this, UpdateActivity));
        builder.AddAttribute(3, "ChildContent", (RenderFragment<EditContext>)(context => form =>
        {
            form.OpenComponent<Spinner>(4);
            // Uses its own flag, DisplayEditActivitySpinner, so the create and edit spinners can
            // be shown independently.
            form.AddAttribute(5, "Display", DisplayEditActivitySpinner);
            form.CloseComponent();
            form.OpenComponent<FluentValidationValidator>(6);
            // Shares ActivityValidator with the create form, so both dialogs enforce the same
            // rules on an activity.
            form.AddAttribute(7, "Validator", ActivityValidator);
            form.CloseComponent();

            form.OpenElement(8, "div");
            form.AddAttribute(9, "class", "form-group");
            form.OpenElement(10, "label");
            form.AddAttribute(11, "for", "order");
            form.AddContent(12, Loc["Order"].Value);
            form.CloseElement();
            form.OpenElement(13, "input");
            form.AddAttribute(14, "type", "number");
            form.AddAttribute(15, "class", "form-control");
            form.AddAttribute(16, "min", "1");
            form.AddAttribute(17, "id", "order");
            form.AddAttribute(18, "placeholder", Loc["ActivityOrderPlaceHolder"].Value);
            form.AddAttribute(19, "value", BindConverter.FormatValue(ActivityToEdit.Order, CultureInfo.InvariantCulture));
            // As in the create form, an empty box stores null into ActivityToEdit.Order, using
            // invariant-culture parsing.
            form.AddAttribute(20, "onchange", EventCallback.Factory.CreateBinder(this, (int? value) => ActivityToEdit.Order = value, ActivityToEdit.Order, CultureInfo.InvariantCulture));
            form.SetUpdatesAttributeName("value");
            form.CloseElement();
            form.OpenComponent<ValidationMessage<int?>>(21);
            // Ties the error display to ActivityToEdit.Order, the same field the binder above
            // writes.
            form.AddAttribute(22, "For", (Expression<Func<int?>>)(() => ActivityToEdit.Order));
            form.CloseComponent();
            form.CloseElement();

            form.OpenElement(23, "div");
            form.AddAttribute(24, "class", "form-group");
            form.OpenElement(25, "label");
            form.AddAttribute(26, "for", "name");
            form.AddContent(27, Loc["Name"].Value);
            form.CloseElement();
            form.OpenElement(28, "input");
            form.AddAttribute(29, "type", "text");
            form.AddAttribute(30, "class", "form-control");
            form.AddAttribute(31, "id", "name");
            form.AddAttribute(32, "placeholder", Loc["ActivityNamePlaceHolder"].Value);
            form.AddAttribute(33, "value", BindConverter.FormatValue(ActivityToEdit.Name));
            // Name changes are copied into ActivityToEdit.Name on change, that is, when the field
            // loses focus.
            form.AddAttribute(34, "onchange", EventCallback.Factory.CreateBinder(this, (string value) => ActivityToEdit.Name = value, ActivityToEdit.Name));
            form.SetUpdatesAttributeName("value");
            form.CloseElement();
            form.OpenComponent<ValidationMessage<string>>(35);
            form.AddAttribute(36, "For", (Expression<Func<string>>)(() => ActivityToEdit.Name));
            form.CloseComponent();
            form.CloseElement();

            form.OpenElement(37, "div");
            form.AddAttribute(38, "class", "form-group");
            form.OpenElement(39, "label");
            form.AddAttribute(40, "for", "description");
            form.AddContent(41, Loc["ActivityDescription"].Value);
            form.CloseElement();
            form.OpenElement(42, "textarea");
            form.AddAttribute(43, "type", "text");
            form.AddAttribute(44, "rows", "5");
            form.AddAttribute(45, "class", "form-control");
            form.AddAttribute(46, "id", "description");
            form.AddAttribute(47, "placeholder", Loc["ActivityDescriptionPlaceHolder"].Value);
            form.AddAttribute(48, "value", BindConverter.FormatValue(ActivityToEdit.Description));
            // Description is bound the same way as Name, so the text stays in the object after the
            // textarea loses focus.
            form.AddAttribute(49, "onchange", EventCallback.Factory.CreateBinder(this, (string value) => ActivityToEdit.Description = value, ActivityToEdit.Description));
            form.SetUpdatesAttributeName("value");
            form.CloseElement();
            form.CloseElement();

            form.AddMarkupContent(50, "<br>\r\n<br>\r\n");

            form.OpenElement(51, "div");
            form.AddAttribute(52, "class", "d-flex justify-content-center");
            form.OpenElement(53, "button");
            form.AddAttribute(54, "type", "submit");
            form.AddAttribute(55, "class", "btn btn-dark rounded");
            form.AddContent(56, Loc["SaveButtonText"].Value);
            form.CloseElement();
            form.OpenElement(57, "button");
            form.AddAttribute(58, "type", "button");
            // Cancel only calls CloseEditActivityModal and, being type="button", never submits the
            // form.
            form.AddAttribute(59, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => { CloseEditActivityModal(); }));
            form.AddAttribute(60, "class", "btn btn-outline-dark rounded");
            form.OpenElement(61, "span");
            form.AddContent(62, Loc["CancelButtonText"].Value);
            form.CloseElement();
            form.CloseElement();
            form.CloseElement();
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// Supplies only the heading of the sold-ticket dialog, using the same centred h5 pattern as
    /// the activity dialogs.
    /// </summary>
    private void EditSoldTicketModalBodyTemplate(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "h5");
        builder.AddAttribute(1, "style", "text-align:center");
        builder.AddContent(2, Loc["EditSoldTicket"].Value);
        builder.CloseElement();
    }
}
