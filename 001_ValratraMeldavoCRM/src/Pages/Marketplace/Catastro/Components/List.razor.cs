/*
 * Looks up a property by reference with the catastro service, then lets the user attach that
 * property to a new prospect for a contact. OnInitializedAsync preloads the optional contact and
 * the reference lists. OnSearchClicked fills ModelObject and reveals the business-type drop-down.
 * Choosing a type sets ShowGrid, which shows either a single create button for the preset
 * ContactId or a filterable, paged contact grid. Either button stores the chosen ids in
 * RequestModel and opens a confirmation modal. Its create button validates the form, copies
 * ModelObject's fields into RequestModel.Property, calls CreateByContact and hands the returned
 * value to NavigateToProspectDetail, so a successful lookup must come before creation.
 */
using Blazored.FluentValidation;
using Blazored.Toast.Services;
using Valratra.Meldavo.CRM.Shared.Components;
using ListResource = Valratra.Meldavo.CRM.Resources.Marketplace.Catastro.List;
using NorravexComponents = Valratra.Meldavo.CRM.Pages.Marketplace.Norravex.Components;
using Valratra.Meldavo.SharedModel.Models.Catastro;
using Valratra.Meldavo.SharedModel.Operations.Contact;
using Valratra.Meldavo.SharedModel.Operations.Norravex;
using Valratra.Meldavo.SharedModel.Operations.Prospect;
using Valratra.Meldavo.SharedModel.Operations.ProspectProperty;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;
using Microsoft.JSInterop;
using Valratra.Meldavo.SharedModel.Services.Catastro.V1;
using Valratra.Meldavo.SharedModel.Services.Contact.V2;
using Valratra.Meldavo.SharedModel.Services.Prospects.V2;
using Valratra.Meldavo.SharedModel.Services.ReferenceData.V2;
using Syncfusion.Blazor.Data;
using Syncfusion.Blazor.Grids;
using System.Linq.Expressions;
using ContactItem = Valratra.Meldavo.SharedModel.Models.Norravex.ContactItem;
using ListContactRequest = Valratra.Meldavo.SharedModel.Operations.Norravex.ListContactRequest;
using Syncfusion.Blazor.DropDowns;
using Syncfusion.Blazor.Navigations;
using InfoRequest = Valratra.Meldavo.SharedModel.Operations.Catastro.InfoRequest;
using RegisterResult = Valratra.Meldavo.SharedModel.Models.Catastro.RegisterResult;
using Syncfusion.Blazor.Inputs;
using BusinessType = Valratra.Meldavo.SharedModel.Models.ReferenceData.BusinessType;
using PropertyType = Valratra.Meldavo.SharedModel.Models.ReferenceData.PropertyType;

namespace Valratra.Meldavo.CRM.Pages.Marketplace.Catastro.Components;

public class List : ComponentBase
{
    [Inject] private IJSRuntime jsRuntime { get; set; }

    [Inject] private NavigationManager Navigator { get; set; }

    /// <summary>
    /// Shows every error in this component: an empty reference, lookup failures and
    /// prospect-creation failures.
    /// </summary>
    [Inject] private IToastService toastService { get; set; }

    /// <summary>
    /// Supplies the business-type and property-type lists loaded once in OnInitializedAsync.
    /// </summary>
    [Inject] private IReferenceDataService ReferenceService { get; set; }

    /// <summary>
    /// Used only to preload ContactModel when a positive ContactId is passed in.
    /// </summary>
    [Inject] private IContactService ContactService { get; set; }

    /// <summary>
    /// CreateByContact on this service performs the final prospect creation from RequestModel.
    /// </summary>
    [Inject] private IProspectsService ProspectsService { get; set; }

    /// <summary>
    /// GetInformation on this service resolves the reference typed by the user into ModelObject.
    /// </summary>
    [Inject] private ICatastroService CatastroService { get; set; }

    /// <summary>
    /// Every visible label and title is looked up by key through this localizer.
    /// </summary>
    [Inject] private IStringLocalizer<ListResource> Loc { get; set; }

    /// <summary>
    /// When this is greater than zero, the contact is preloaded and one create button replaces the
    /// contact grid, so the user never picks a contact.
    /// </summary>
    [Parameter] public int? ContactId { get; set; }

    /// <summary>
    /// Invoked with the value of a successful CreateByContact response; the parent decides where to
    /// go next.
    /// </summary>
    [Parameter] public EventCallback<int> NavigateToProspectDetail { get; set; }

    /// <summary>
    /// Filled by the reference capture in BuildContactsGrid, so it stays null until the grid has
    /// rendered; LoadData checks for that before refreshing.
    /// </summary>
    public SfGrid<ContactItem> Grid;
    /// <summary>
    /// True while OnInitializedAsync runs; it drives the outer spinner and the spinner that stands
    /// in for the grid.
    /// </summary>
    public bool Loading { get; set; } = false;
    /// <summary>
    /// True while a reference lookup is in flight; during that time the whole result area is
    /// replaced by a spinner.
    /// </summary>
    public bool LoadingSearch { get; set; } = false;
    /// <summary>
    /// Set only at the end of OnInitializedAsync, so the card body never renders against missing
    /// reference lists.
    /// </summary>
    public bool Loaded { get; set; } = false;

    /// <summary>
    /// Whenever the user has clicked on the save button and the creation of the prospect is busy, further clicks are ignored
    /// </summary>
    public bool IsBusy { get; set; } = false;
    /// <summary>
    /// Shared with the grid's DataManager child through Params and ParamsChanged; LoadData writes
    /// the filters into it before each refresh.
    /// </summary>
    public ListContactRequest GridParams { get; set; }
    /// <summary>
    /// Count of non-empty filter boxes, from 0 to 3, shown in brackets on the clear-filters link.
    /// </summary>
    public int NumberOfSearchFields { get; set; }
    /// <summary>
    /// The three filter values are bound to the toolbar text boxes but reach GridParams only when
    /// LoadData runs, on Enter or on clear.
    /// </summary>
    public string FilterContactName { get; set; }
    public string FilterEmail { get; set; }
    public string FilterTelephone { get; set; }
    /// <summary>
    /// Bound with onchange, so it updates when the input commits its value, not on every keystroke;
    /// it also becomes the property's RegistryArticle.
    /// </summary>
    public string Reference { get; set; }
    /// <summary>
    /// Set only after a lookup that returns an address; reset at the start of every new search.
    /// </summary>
    public bool ShowReferenceInfo { get; set; }
    /// <summary>
    /// Set by OnBusinessTypeChanged and cleared at the start of every search, so a new lookup hides
    /// the grid until a type is chosen again.
    /// </summary>
    public bool ShowGrid { get; set; }

    /// <summary>
    /// Result of the last lookup; OnCreateProspectClick(EditContext) reads its fields directly to
    /// build the property.
    /// </summary>
    public RegisterResult ModelObject { get; set; }

    /// <summary>
    /// Stays 0 until a business type is chosen; copied into the prospect when a create button is
    /// clicked.
    /// </summary>
    public int SelectedBusinessTypeId { get; set; }

    /// <summary>
    /// Model of the EditForm around the modal; its Prospect and Property parts are filled in by the
    /// two click handlers before CreateByContact.
    /// </summary>
    public CreateByContactModel RequestModel { get; set; } = new();

    /// <summary>
    /// Data source of the business-type drop-down; never null, because an empty or failed load
    /// falls back to a new list.
    /// </summary>
    public List<BusinessType> BusinessTypes { get; set; } = new();
    public List<PropertyType> PropertyTypes { get; set; } = new();

    public bool ShowCreateProspectModal { get; set; } = false;
    /// <summary>
    /// Set only when GetById returns a successful result; while null, the contact's name and fiscal
    /// id are not shown.
    /// </summary>
    public ContactModel ContactModel { get; set; } = default;

    /// <summary>
    /// Runs once. It prepares RequestModel, optionally loads the contact, resets the filters and
    /// loads both reference lists before setting Loaded.
    /// </summary>
    protected override async Task OnInitializedAsync()
    {
        Loading = true;
        // Both parts must exist before any handler writes BusinessTypeId, ContactId or property
        // fields into them.
        RequestModel.Prospect = new ProspectModel();
        RequestModel.Property = new ProspectPropertyModel();

        // A null, zero or negative ContactId skips the lookup, and the component works in grid
        // mode.
        if (ContactId.HasValue)
        {
            if (ContactId.Value > 0)
            {
                var c = await ContactService.GetById(ContactId.Value);

                if (c != null && c.IsSuccess)
                {
                    ContactModel = c.Value;
                }
            }
        }

        // GridParams must exist before ClearAllSearchFields, because LoadData writes into it; Grid
        // is still null here, so no refresh happens.
        GridParams = new ListContactRequest();
        ClearAllSearchFields();


        var a = await ReferenceService.BusinessTypes();

        // A null response, null Items or an empty list all end in an empty list, so the drop-down
        // always gets a non-null source.
        if (a != null && a.Items != null && a.Items.Count() > 0)
        {
            BusinessTypes = a.Items;
        }
        else
        {
            BusinessTypes = new();
        }


        var b = await ReferenceService.PropertyTypes();

        // Same fallback as for business types: anything but a non-empty list becomes an empty
        // list.
        if (b != null && b.Items != null && b.Items.Count() > 0)
        {
            PropertyTypes = b.Items;
        }
        else
        {
            PropertyTypes = new();
        }

        Loaded = true;
        Loading = false;
    }

    #region Layout

    /// <summary>
    /// Hand-written render tree. Each sequence number is a fixed constant per call site, which the
    /// renderer's diff uses to match frames between renders, so numbers must stay unique and stable
    /// when the markup is edited. The card header always renders; the body appears once Loaded is
    /// true; the EditForm with the modal is emitted after the card in every render.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "section");
        builder.AddAttribute(1, "class", "card");

        builder.OpenElement(2, "div");
        builder.AddAttribute(3, "class", "card__header bg-light p-4");
        builder.OpenElement(4, "div");
        builder.AddAttribute(5, "class", "row align-items-center");
        builder.OpenElement(6, "div");
        builder.AddAttribute(7, "class", "col-6");
        builder.OpenElement(8, "div");
        builder.AddAttribute(9, "class", "d-flex ");
        builder.OpenElement(10, "div");
        builder.AddAttribute(11, "class");
        builder.OpenElement(12, "h4");
        builder.AddAttribute(13, "class", "mb-0");
        builder.AddContent(14, Loc["PageTitle"].Value);
        builder.CloseElement();
        builder.AddMarkupContent(15, "\r\n                        ");
        builder.OpenElement(16, "p");
        builder.AddAttribute(17, "class", "m-0");
        builder.AddContent(18, Loc["SubTitle"].Value);
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseElement();
        builder.AddMarkupContent(19, "\r\n            ");
        builder.AddMarkupContent(20, "<div class=\"col-6 text-right\"><img class=\"mr-2\" src=\"assets/catastro-logo.jpg\" height=\"40px\"></div>");
        builder.CloseElement();
        builder.CloseElement();

        // Before initialization finishes, only the header and a spinner are shown.
        if (Loaded)
        {
            builder.OpenElement(21, "div");
            builder.AddAttribute(22, "class", "card__body");
            builder.OpenElement(23, "div");
            builder.AddAttribute(24, "class", "card__content");

            // Contact details appear only when a contact was passed in and loaded.
            if (ContactId.HasValue && ContactModel != null)
            {
                builder.OpenElement(25, "p");
                builder.AddContent(26, ContactModel.Name);
                builder.CloseElement();
                builder.AddMarkupContent(27, "\r\n                    ");
                builder.OpenElement(28, "p");
                builder.AddContent(29, ContactModel.FiscalIdNumber);
                builder.CloseElement();
            }

            builder.OpenElement(30, "section");
            builder.AddAttribute(31, "class", "form-medium mx-auto my-5");
            builder.OpenElement(32, "h6");
            builder.AddAttribute(33, "class", "mt-4");
            builder.AddContent(34, Loc["ReferenceLabel"].Value);
            builder.CloseElement();
            builder.AddMarkupContent(35, "\r\n\r\n                    ");
            builder.OpenElement(36, "div");
            builder.AddAttribute(37, "class", "input-group input-group-lg mb-3 input-group--rounded");
            builder.OpenElement(38, "input");
            builder.AddAttribute(39, "type", "text");
            builder.AddAttribute(40, "class", "form-control border border-primary");
            builder.AddAttribute(41, "placeholder", Loc["ReferenceLabel"].Value);
            // Value plus onchange binder plus SetUpdatesAttributeName is the two-way bind pattern,
            // so the renderer knows the event updates the value attribute.
            builder.AddAttribute(42, "value", BindConverter.FormatValue(Reference));
            builder.AddAttribute(43, "onchange", EventCallback.Factory.CreateBinder(this, value => Reference = value, Reference));
            builder.SetUpdatesAttributeName("value");
            builder.CloseElement();
            builder.AddMarkupContent(44, "\r\n                        ");
            builder.OpenElement(45, "div");
            builder.AddAttribute(46, "class", "input-group-append");
            builder.OpenElement(47, "button");
            builder.AddAttribute(48, "class", "btn btn-outline-primary");
            builder.AddAttribute(49, "type", "button");
            // OnSearchClicked returns void, so the callback renders only once its synchronous part
            // ends; the handler calls StateHasChanged itself after its await.
            builder.AddAttribute(50, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, OnSearchClicked));
            builder.AddContent(51, Loc["SearchButton"].Value);
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();

            // A lookup in flight hides the result, the drop-down and the grid behind a spinner.
            if (!LoadingSearch)
            {
                // The lookup result and the business-type choice appear only after a lookup that
                // returned an address.
                if (ShowReferenceInfo && ModelObject != null)
                {
                    builder.AddMarkupContent(52, "<div class=\"border-top my-5\"></div>\r\n                        ");
                    builder.OpenComponent<ComponentView>(53);
                    builder.AddAttribute(54, "ModelObject", ModelObject);
                    builder.CloseComponent();
                    builder.AddMarkupContent(55, "\r\n                        <div class=\"border-top my-5\"></div>\r\n                        ");

                    builder.OpenElement(56, "section");
                    builder.AddAttribute(57, "class", "form-medium mx-auto my-4");
                    builder.OpenElement(58, "h6");
                    builder.AddAttribute(59, "class", "text-center");
                    builder.AddContent(60, Loc["BusinessTypeMessage"].Value);
                    builder.CloseElement();
                    builder.AddMarkupContent(61, "\r\n                            ");
                    builder.OpenElement(62, "div");
                    builder.AddAttribute(63, "class", "d-flex justify-content-between form-small mx-auto");

                    builder.OpenComponent<SfDropDownList<int, BusinessType>>(64);
                    builder.AddAttribute(65, "DataSource", (IEnumerable<BusinessType>)BusinessTypes);
                    builder.AddAttribute(66, "Placeholder", Loc["BusinessTypeLabel"].Value);
                    builder.AddAttribute(67, "ShowClearButton", true);
                    // Value, ValueChanged and ValueExpression make a two-way binding of
                    // SelectedBusinessTypeId.
                    builder.AddAttribute(68, "Value", SelectedBusinessTypeId);
                    builder.AddAttribute(69, "ValueChanged", EventCallback.Factory.Create<int>(this, value => SelectedBusinessTypeId = value));
                    builder.AddAttribute(70, "ValueExpression", (Expression<Func<int>>)(() => SelectedBusinessTypeId));
                    builder.AddAttribute(71, "ChildContent", (RenderFragment)(dropDownBuilder =>
                    {
                        // Shows each BusinessType's Description and uses its Id as the selected
                        // value.
                        dropDownBuilder.OpenComponent<DropDownListFieldSettings>(72);
                        dropDownBuilder.AddAttribute(73, "Text", "Description");
                        dropDownBuilder.AddAttribute(74, "Value", "Id");
                        dropDownBuilder.CloseComponent();
                        dropDownBuilder.AddMarkupContent(75, "\r\n                                    ");
                        dropDownBuilder.OpenComponent<DropDownListEvents<int, BusinessType>>(76);
                        // Selecting an item runs OnBusinessTypeChanged, which is what reveals the
                        // create button or the grid.
                        dropDownBuilder.AddAttribute(77, "OnValueSelect", EventCallback.Factory.Create<SelectEventArgs<BusinessType>>(this, OnBusinessTypeChanged));
                        dropDownBuilder.CloseComponent();
                    }));
                    builder.CloseComponent();

                    builder.CloseElement();
                    builder.CloseElement();
                }

                if (ShowGrid)
                {
                    // With a preset contact, one button creates the prospect for that contact;
                    // otherwise the user picks a row in the grid.
                    if (ContactId.HasValue && ContactId.Value > 0)
                    {
                        builder.OpenElement(78, "a");
                        builder.AddAttribute(79, "href", "");
                        // Prevents default so the empty href does not navigate away when the
                        // button is clicked.
                        builder.AddEventPreventDefaultAttribute(80, "onclick", true);
                        builder.AddAttribute(81, "class", "btn btn-outline-primary");
                        builder.AddAttribute(82, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => OnCreateProspectClick(ContactId.Value)));
                        builder.AddContent(83, Loc["CreateProspectionButtonLabel"].Value);
                        builder.CloseElement();
                    }
                    else
                    {
                        builder.OpenElement(84, "section");
                        builder.OpenElement(85, "div");
                        builder.AddAttribute(86, "class", "p-5 mx-5");

                        // Loading is false once initialization ends, so the grid is what normally
                        // renders here.
                        if (!Loading)
                        {
                            BuildContactsGrid(builder);
                        }
                        else
                        {
                            builder.OpenComponent<Spinner>(189);
                            builder.AddAttribute(190, "Display", Loading);
                            builder.CloseComponent();
                        }

                        builder.CloseElement();
                        builder.CloseElement();
                    }
                }

                // Fixed spacer under the results.
                builder.AddMarkupContent(191, "<div style=\"height: 400px;\"></div>");
            }
            else
            {
                builder.OpenElement(192, "section");
                builder.OpenElement(193, "div");
                builder.AddAttribute(194, "class", "p-5 m-5 ");
                builder.OpenComponent<Spinner>(195);
                builder.AddAttribute(196, "Display", LoadingSearch);
                builder.CloseComponent();
                builder.CloseElement();
                builder.CloseElement();
            }

            builder.CloseElement();
            builder.CloseElement();
        }
        else
        {
            builder.OpenComponent<Spinner>(197);
            builder.AddAttribute(198, "Display", Loading);
            builder.CloseComponent();
        }

        builder.CloseElement();
        builder.AddMarkupContent(199, "\r\n\r\n");

        // The form sits outside the card, so the modal is available however far the page has
        // loaded. The FluentValidationValidator inside it attaches validation for RequestModel's
        // type to the EditContext that the create handler validates.
        builder.OpenComponent<EditForm>(200);
        builder.AddAttribute(201, "Model", RequestModel);
        builder.AddAttribute(202, "ChildContent", (RenderFragment<EditContext>)(requestModelContext => formBuilder =>
        {
            formBuilder.OpenComponent<FluentValidationValidator>(203);
            formBuilder.CloseComponent();
            formBuilder.AddMarkupContent(204, "\r\n    ");
            formBuilder.OpenComponent<Modal>(205);
            formBuilder.AddAttribute(206, "Title", Loc["ModalTitle"].Value);
            formBuilder.AddAttribute(207, "ShowCloseButton", true);
            formBuilder.AddAttribute(208, "Visible", ShowCreateProspectModal);
            // Lets the modal close itself, for example with its close button, and write the new
            // visibility back.
            formBuilder.AddAttribute(209, "VisibleChanged", EventCallback.Factory.Create<bool>(this, value => ShowCreateProspectModal = value));
            formBuilder.AddAttribute(210, "Body", (RenderFragment)(bodyBuilder =>
            {
                bodyBuilder.OpenElement(211, "div");
                bodyBuilder.AddAttribute(212, "class", "row mx-2 mb-4");
                bodyBuilder.OpenElement(213, "div");
                bodyBuilder.AddAttribute(214, "class", "col-12 form-item");
                bodyBuilder.OpenElement(215, "p");
                bodyBuilder.AddContent(216, Loc["ModalConfirmationMessage"].Value);
                bodyBuilder.CloseElement();
                bodyBuilder.CloseElement();
                bodyBuilder.CloseElement();
            }));
            formBuilder.AddAttribute(217, "Footer", (RenderFragment)(footerBuilder =>
            {
                footerBuilder.OpenElement(218, "button");
                footerBuilder.AddAttribute(219, "class", "btn btn-primary btn--rounded");
                // Cancel only hides the modal; the ids already written into RequestModel stay
                // until the next create click overwrites them.
                footerBuilder.AddAttribute(220, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => ShowCreateProspectModal = false));
                footerBuilder.AddContent(221, Loc["CancelButtonLabel"].Value);
                footerBuilder.CloseElement();
                footerBuilder.AddMarkupContent(222, "\r\n            ");
                footerBuilder.OpenElement(223, "button");
                footerBuilder.AddAttribute(224, "class", "btn btn-primary btn--rounded");
                // Disabled while a creation request is running, in addition to the IsBusy check in
                // the handler.
                footerBuilder.AddAttribute(225, "disabled", IsBusy);
                // Passes the form's EditContext so the handler can run validation before sending
                // anything.
                footerBuilder.AddAttribute(226, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => OnCreateProspectClick(requestModelContext)));
                footerBuilder.AddContent(227, Loc["CreateButtonLabel"].Value);
                footerBuilder.CloseElement();
            }));
            formBuilder.CloseComponent();
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// Paged Syncfusion grid of contacts. Rows arrive through an SfDataManager with a custom
    /// adaptor whose child DataManager component receives GridParams, so the filters take effect
    /// when LoadData changes GridParams and refreshes the grid. A toolbar holds three filter boxes
    /// and a clear link; the last column holds a per-row create button.
    /// </summary>
    private void BuildContactsGrid(RenderTreeBuilder builder)
    {
        builder.OpenComponent<SfGrid<ContactItem>>(87);
        builder.AddAttribute(88, "AllowPaging", true);
        builder.AddAttribute(89, "Height", "100%");
        builder.AddAttribute(90, "RowHeight", 60d);
        builder.AddAttribute(91, "AllowTextWrap", true);
        builder.AddAttribute(92, "ChildContent", (RenderFragment)(gridBuilder =>
        {
            gridBuilder.OpenComponent<GridEvents<ContactItem>>(93);
            gridBuilder.CloseComponent();
            gridBuilder.AddMarkupContent(94, "\r\n                                            ");
            gridBuilder.OpenComponent<GridPageSettings>(95);
            // PageCount sets how many page buttons the pager shows at once, here seven.
            gridBuilder.AddAttribute(96, "PageCount", 7);
            gridBuilder.CloseComponent();
            gridBuilder.AddMarkupContent(97, "\r\n\r\n                                            ");

            gridBuilder.OpenComponent<SfDataManager>(98);
            gridBuilder.AddAttribute(99, "Adaptor", Syncfusion.Blazor.Adaptors.CustomAdaptor);
            gridBuilder.AddAttribute(100, "ChildContent", (RenderFragment)(managerBuilder =>
            {
                managerBuilder.OpenComponent<NorravexComponents.DataManager<ListContactRequest>>(101);
                managerBuilder.AddAttribute(102, "Params", GridParams);
                // Writes back any parameter object the DataManager child hands out, keeping
                // GridParams the one shared instance.
                managerBuilder.AddAttribute(103, "ParamsChanged", EventCallback.Factory.Create<ListContactRequest>(this, value => GridParams = value));
                managerBuilder.CloseComponent();
            }));
            gridBuilder.CloseComponent();
            gridBuilder.AddMarkupContent(104, "\r\n\r\n                                            ");

            gridBuilder.OpenComponent<SfToolbar>(105);
            gridBuilder.AddAttribute(106, "Height", "54px");
            gridBuilder.AddAttribute(107, "ChildContent", (RenderFragment)(toolbarBuilder =>
            {
                toolbarBuilder.OpenComponent<ToolbarItems>(108);
                toolbarBuilder.AddAttribute(109, "ChildContent", (RenderFragment)(itemsBuilder =>
                {
                    itemsBuilder.OpenComponent<ToolbarItem>(110);
                    itemsBuilder.AddAttribute(111, "Type", ItemType.Input);
                    itemsBuilder.AddAttribute(112, "Template", (RenderFragment)(itemBuilder =>
                    {
                        itemBuilder.OpenComponent<SfTextBox>(113);
                        itemBuilder.AddAttribute(114, "Placeholder", Loc["FilterContactNameLabel"].Value);
                        // Enter in any of the three filter boxes applies all filters at once
                        // through LoadData.
                        itemBuilder.AddAttribute(115, "onkeydown", EventCallback.Factory.Create<KeyboardEventArgs>(this, OnSearchTextKeyPressed));
                        itemBuilder.AddAttribute(116, "Value", FilterContactName);
                        itemBuilder.AddAttribute(117, "ValueChanged", EventCallback.Factory.Create<string>(this, value => FilterContactName = value));
                        itemBuilder.AddAttribute(118, "ValueExpression", (Expression<Func<string>>)(() => FilterContactName));
                        itemBuilder.CloseComponent();
                    }));
                    itemsBuilder.CloseComponent();
                    itemsBuilder.AddMarkupContent(119, "\r\n\r\n                                                    ");

                    itemsBuilder.OpenComponent<ToolbarItem>(120);
                    itemsBuilder.AddAttribute(121, "Type", ItemType.Input);
                    itemsBuilder.AddAttribute(122, "Template", (RenderFragment)(itemBuilder =>
                    {
                        itemBuilder.OpenComponent<SfTextBox>(123);
                        itemBuilder.AddAttribute(124, "Placeholder", Loc["FilterEmailLabel"].Value);
                        itemBuilder.AddAttribute(125, "onkeydown", EventCallback.Factory.Create<KeyboardEventArgs>(this, OnSearchTextKeyPressed));
                        itemBuilder.AddAttribute(126, "Value", FilterEmail);
                        itemBuilder.AddAttribute(127, "ValueChanged", EventCallback.Factory.Create<string>(this, value => FilterEmail = value));
                        itemBuilder.AddAttribute(128, "ValueExpression", (Expression<Func<string>>)(() => FilterEmail));
                        itemBuilder.CloseComponent();
                    }));
                    itemsBuilder.CloseComponent();
                    itemsBuilder.AddMarkupContent(129, "\r\n\r\n                                                    ");

                    itemsBuilder.OpenComponent<ToolbarItem>(130);
                    itemsBuilder.AddAttribute(131, "Type", ItemType.Input);
                    itemsBuilder.AddAttribute(132, "Template", (RenderFragment)(itemBuilder =>
                    {
                        itemBuilder.OpenComponent<SfTextBox>(133);
                        itemBuilder.AddAttribute(134, "Placeholder", Loc["FilterTelephoneLabel"].Value);
                        itemBuilder.AddAttribute(135, "onkeydown", EventCallback.Factory.Create<KeyboardEventArgs>(this, OnSearchTextKeyPressed));
                        itemBuilder.AddAttribute(136, "Value", FilterTelephone);
                        itemBuilder.AddAttribute(137, "ValueChanged", EventCallback.Factory.Create<string>(this, value => FilterTelephone = value));
                        itemBuilder.AddAttribute(138, "ValueExpression", (Expression<Func<string>>)(() => FilterTelephone));
                        itemBuilder.CloseComponent();
                    }));
                    itemsBuilder.CloseComponent();
                    itemsBuilder.AddMarkupContent(139, "\r\n\r\n                                                    ");

                    itemsBuilder.OpenComponent<ToolbarItem>(140);
                    itemsBuilder.AddAttribute(141, "Template", (RenderFragment)(itemBuilder =>
                    {
                        itemBuilder.OpenElement(142, "a");
                        itemBuilder.AddAttribute(143, "href", "");
                        itemBuilder.AddEventPreventDefaultAttribute(144, "onclick", true);
                        // Clears all three filters and reloads the grid unfiltered.
                        itemBuilder.AddAttribute(145, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, OnCleanFiltersClick));
                        itemBuilder.AddMarkupContent(146, "<i class=\"far fa-times mr-1\"></i>");
                        itemBuilder.AddContent(147, Loc["ClearFiltersButton"].Value);
                        itemBuilder.AddContent(148, " (");
                        // Shows how many filters were non-empty at the last LoadData, for example
                        // "(2)".
                        itemBuilder.AddContent(149, NumberOfSearchFields);
                        itemBuilder.AddContent(150, ")");
                        itemBuilder.CloseElement();
                    }));
                    itemsBuilder.CloseComponent();
                }));
                toolbarBuilder.CloseComponent();
            }));
            gridBuilder.CloseComponent();
            gridBuilder.AddMarkupContent(151, "\r\n\r\n                                            ");

            gridBuilder.OpenComponent<GridColumns>(152);
            gridBuilder.AddAttribute(153, "ChildContent", (RenderFragment)(columnsBuilder =>
            {
                columnsBuilder.OpenComponent<GridColumn>(154);
                columnsBuilder.AddAttribute(155, "Field", "Id");
                columnsBuilder.AddAttribute(156, "HeaderText", Loc["Id"].Value);
                // Hidden primary-key column; the grid needs it to identify rows, but users do not
                // see the id.
                columnsBuilder.AddAttribute(157, "IsPrimaryKey", true);
                columnsBuilder.AddAttribute(158, "Visible", false);
                columnsBuilder.AddAttribute(159, "Template", (RenderFragment<object>)(context => cellBuilder =>
                {
                    // Grid templates receive the row as object, so each template casts it back to
                    // ContactItem.
                    var item = context as ContactItem;
                    cellBuilder.AddContent(160, item.Id);
                }));
                columnsBuilder.CloseComponent();
                columnsBuilder.AddMarkupContent(161, "\r\n\r\n                                                ");

                columnsBuilder.OpenComponent<GridColumn>(162);
                columnsBuilder.AddAttribute(163, "Field", "Name");
                columnsBuilder.AddAttribute(164, "HeaderText", Loc["Name"].Value);
                columnsBuilder.AddAttribute(165, "Template", (RenderFragment<object>)(context => cellBuilder =>
                {
                    var item = context as ContactItem;
                    cellBuilder.AddContent(166, item.Name);
                }));
                columnsBuilder.CloseComponent();
                columnsBuilder.AddMarkupContent(167, "\r\n\r\n                                                ");

                columnsBuilder.OpenComponent<GridColumn>(168);
                columnsBuilder.AddAttribute(169, "Field", "Email");
                columnsBuilder.AddAttribute(170, "HeaderText", Loc["Email"].Value);
                columnsBuilder.AddAttribute(171, "Template", (RenderFragment<object>)(context => cellBuilder =>
                {
                    var item = context as ContactItem;
                    cellBuilder.AddContent(172, item.Email);
                }));
                columnsBuilder.CloseComponent();
                columnsBuilder.AddMarkupContent(173, "\r\n\r\n                                                ");

                columnsBuilder.OpenComponent<GridColumn>(174);
                columnsBuilder.AddAttribute(175, "Field", "Telephone");
                columnsBuilder.AddAttribute(176, "HeaderText", Loc["Telephone"].Value);
                columnsBuilder.AddAttribute(177, "Template", (RenderFragment<object>)(context => cellBuilder =>
                {
                    var item = context as ContactItem;
                    cellBuilder.AddContent(178, item.Telephone);
                }));
                columnsBuilder.CloseComponent();
                columnsBuilder.AddMarkupContent(179, "\r\n\r\n                                                ");

                columnsBuilder.OpenComponent<GridColumn>(180);
                columnsBuilder.AddAttribute(181, "Template", (RenderFragment<object>)(context => cellBuilder =>
                {
                    var item = context as ContactItem;
                    cellBuilder.OpenElement(182, "a");
                    cellBuilder.AddAttribute(183, "href", "");
                    cellBuilder.AddEventPreventDefaultAttribute(184, "onclick", true);
                    cellBuilder.AddAttribute(185, "class", "btn btn-outline-primary");
                    // The lambda captures this row's item, so each button passes its own contact
                    // id to OnCreateProspectClick.
                    cellBuilder.AddAttribute(186, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => OnCreateProspectClick(item.Id)));
                    cellBuilder.AddContent(187, Loc["CreateProspectionButtonLabel"].Value);
                    cellBuilder.CloseElement();
                }));
                columnsBuilder.CloseComponent();
            }));
            gridBuilder.CloseComponent();
        }));
        // Keeps a reference to the grid so LoadData can call Refresh after the filters change.
        builder.AddComponentReferenceCapture(188, value => Grid = (SfGrid<ContactItem>)value);
        builder.CloseComponent();
    }

    #endregion

    #region Filters

    /// <summary>
    /// Handler of the clear-filters link in the toolbar.
    /// </summary>
    private void OnCleanFiltersClick(MouseEventArgs args)
    {
        ClearAllSearchFields();
    }

    /// <summary>
    /// Empties all three filters and reloads. It runs during initialization too, when Grid is still
    /// null, so there it only seeds GridParams with empty strings.
    /// </summary>
    private void ClearAllSearchFields()
    {
        FilterContactName = string.Empty;
        FilterEmail = string.Empty;
        FilterTelephone = string.Empty;

        NumberOfSearchFields = 0;
        // LoadData recounts the filters anyway, so the count is 0 after this call in every case.
        LoadData();
    }

    /// <summary>
    /// Copies the three filters into GridParams, asks the grid to fetch again and recounts the
    /// active filters. Example: name "Ana", email empty, telephone "600" sends those values and
    /// sets NumberOfSearchFields to 2. Refresh is skipped while the grid has not rendered yet.
    /// </summary>
    private void LoadData()
    {
        GridParams.ContactName = FilterContactName;
        GridParams.Email = FilterEmail;
        GridParams.Telephone = FilterTelephone;

        if (Grid != null)
        {
            Grid.Refresh();
        }

        NumberOfSearchFields = 0;
        if (!string.IsNullOrEmpty(FilterContactName))
        {
            NumberOfSearchFields++;
        }

        if (!string.IsNullOrEmpty(FilterEmail))
        {
            NumberOfSearchFields++;
        }

        if (!string.IsNullOrEmpty(FilterTelephone))
        {
            NumberOfSearchFields++;
        }
    }

    /// <summary>
    /// Compares the physical key code, so both the main Enter key and the keypad Enter apply the
    /// filters; any other key does nothing.
    /// </summary>
    public void OnSearchTextKeyPressed(KeyboardEventArgs args)
    {
        if (args.Code == "Enter" || args.Code == "NumpadEnter")
        {
            LoadData();
        }
    }

    /// <summary>
    /// Shared by the preset-contact button and each grid row. It records the chosen business type
    /// and contact in the prospect part of RequestModel and opens the confirmation modal; it has no
    /// await, so it completes synchronously.
    /// </summary>
    public async Task OnCreateProspectClick(int id)
    {
        RequestModel.Prospect.BusinessTypeId = SelectedBusinessTypeId;

        RequestModel.Prospect.ContactId = id;

        ShowCreateProspectModal = true;
    }

    /// <summary>
    /// Validates that a reference was typed, shows a spinner, calls GetInformation and shows either
    /// the result or an error toast. A success whose FullAddress is empty is thrown and caught, so
    /// it ends in the same not-found toast as any exception; ModelObject is already replaced by
    /// then, but ShowReferenceInfo stays false. A null response shows nothing.
    /// </summary>
    private async void OnSearchClicked()
    {
        if (string.IsNullOrEmpty(Reference))
        {
            toastService.ShowError($"Catastro - El código debe ser llenado", "error");
            return;
        }

        // Hiding the grid and the previous result before the call means a new lookup always
        // requires choosing a business type again.
        LoadingSearch = true;
        ShowGrid = false;
        ShowReferenceInfo = false;

        // Renders the spinner now, before the await below; the callback itself renders only once,
        // at that first await.
        StateHasChanged();

        if (!string.IsNullOrEmpty(Reference))
        {
            try
            {
                var request = new InfoRequest()
                {
                    code = Reference
                };
                var response = await CatastroService.GetInformation(request);

                if (response != null)
                {
                    if (response.IsSuccess)
                    {
                        ModelObject = response.Value;

                        if (string.IsNullOrEmpty(ModelObject.FullAddress))
                        {
                            throw new Exception("Información no encontrada");
                        }

                        ShowReferenceInfo = true;

                        StateHasChanged();
                    }
                    else
                    {
                        // A failed response shows its error list joined with commas in one toast.
                        toastService.ShowError(string.Join(",", response.Errors), "Erro");
                    }
                }
            }
            catch (Exception ex)
            {
                toastService.ShowError($"Catastro - Información no encontrada. Por favor, inténtelo de nuevo más tarde.", "error");
            }
        }

        // Cleared on every path after the checks above, including errors, so the spinner never
        // stays up; the explicit render is needed because this handler's callback does not
        // re-render after the await.
        LoadingSearch = false;
        StateHasChanged();
    }


    /// <summary>
    /// Stores the chosen business type and reveals the create button or the contact grid; with
    /// ShowGrid true the page stays in that state until the next search.
    /// </summary>
    public void OnBusinessTypeChanged(SelectEventArgs<BusinessType> args)
    {
        SelectedBusinessTypeId = args.ItemData.Id;

        ShowGrid = true;
    }

    /// <summary>
    /// Confirmation handler of the modal. IsBusy blocks repeated clicks while a request runs. When
    /// validation passes, it fills RequestModel.Property from ModelObject and the reference, calls
    /// CreateByContact, closes the modal on any non-null response and navigates through the
    /// callback only on success. Failed validation leaves the modal open with its messages.
    /// </summary>
    private async Task OnCreateProspectClick(EditContext editContext)
    {
        if (IsBusy)
        {
            return;
        }

        IsBusy = true;
        // Renders the disabled create button right away, before any await.
        StateHasChanged();

        //First validate
        if (editContext.Validate())
        {
            try
            {
                // Energy-certificate and matrix-article fields are always sent as empty strings,
                // since the lookup result does not provide them.
                RequestModel.Property.EnergyCertificateNumber = string.Empty;
                RequestModel.Property.EnergyCertificateRating = string.Empty;
                RequestModel.Property.MatrixArticleNumber = string.Empty;
                RequestModel.Property.MatrixArticleFractionLetter = string.Empty;
                RequestModel.Property.MatrixArticleLicenceNumber = string.Empty;

                RequestModel.Property.RegistryArticle = this.Reference;
                RequestModel.Property.ParticipationQuota = this.ModelObject.ParticipationQuota;
                // The country is always sent as "ES"; province goes to Level2, and the county
                // value feeds both Level3 and Locality, with Locality falling back to an empty
                // string when it is null.
                RequestModel.Property.CountryCode = "ES";
                RequestModel.Property.Level2 = this.ModelObject.Province;
                RequestModel.Property.Level3 = this.ModelObject.Countie;
                RequestModel.Property.Level4 = string.Empty;
                RequestModel.Property.Locality = this.ModelObject.Countie ?? "";
                RequestModel.Property.BuildingNumber = ModelObject.BuildingNumber;
                // Coordinates, net area and bedroom count are always sent as 0.
                RequestModel.Property.Latitude = 0;
                RequestModel.Property.Longitude = 0;
                RequestModel.Property.PostalCode = ModelObject.PostalCode;
                RequestModel.Property.StreetName = ModelObject.StreetName;

                RequestModel.Property.FullAddress = ModelObject.FullAddress;
                RequestModel.Property.PropertyTypeId = (int?)ModelObject.PropertyTypeId;
                RequestModel.Property.GrossArea = (decimal)ModelObject.GrossArea;
                RequestModel.Property.NetArea = 0;
                RequestModel.Property.ConstructionYear = ModelObject.ConstructionYear;
                RequestModel.Property.TotalBedrooms = 0;


                // Sends the whole model: prospect ids from OnCreateProspectClick(int) plus the
                // property built above.
                var response = await ProspectsService.CreateByContact(RequestModel);

                // A null response is treated like a failure but leaves the modal open; a non-null
                // one closes it whether or not it succeeded.
                if (response != null)
                {
                    ShowCreateProspectModal = false;

                    if (response.IsSuccess)
                    {
                        await NavigateToProspectDetail.InvokeAsync(response.Value);
                    }
                    else
                    {
                        toastService.ShowError("Catastro - se ha producido un error. Por favor, inténtelo de nuevo más tarde.", "error");
                    }
                }
                else
                {
                    toastService.ShowError("Catastro - se ha producido un error. Por favor, inténtelo de nuevo más tarde.", "error");
                }

            }
            catch (System.Exception ex)
            {
                // This toast also appends the exception message, unlike the other creation errors.
                toastService.ShowError("Catastro - se ha producido un error. Por favor, inténtelo de nuevo más tarde. \n\r " + ex.Message, "error");
            }
        }

        // Reset on every path; the callback re-renders after this Task completes, which re-enables
        // the create button.
        IsBusy = false;
    }
    #endregion
}
