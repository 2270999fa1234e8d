/*
 * Builds the whole listings page at /mlslist by emitting RenderTreeBuilder frames directly. The
 * header holds an AI search panel, network and business filters, reference and locality searches,
 * price and room inputs, and a filter popup. The results area shows an infinite-scrolling card
 * list, loading skeletons or an empty-state alert, and is followed by a bulk-action bar, two modal
 * dialogs, a favorites sidebar and a filter sidebar. Interactive pieces write into fields of the
 * partial Index class (FiltersModel, _Request, request, selectedAddress, SelectedItem, visibility
 * flags) through two-way bindings or event callbacks whose handlers live elsewhere in the class.
 * Each callback uses this component as its receiver, so after a handler the page re-renders and
 * this method runs again against the updated state. Every Open call must be matched by its Close
 * in reverse order, and each sequence number must stay tied to its position so Blazor's diff can
 * match frames between renders.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.CompilerServices;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.Extensions.Options;
using Valratra.Meldavo.CRM.Models;
using Valratra.Meldavo.CRM.Pages.Mls.V2.Components;
using Valratra.Meldavo.CRM.Pages.Mls.V2.Models;
using Valratra.Meldavo.CRM.Shared;
using Valratra.Meldavo.CRM.Shared.Models;
using Valratra.Meldavo.SharedModel.Models.Listing;
using Valratra.Meldavo.SharedModel.Operations.AddressLocation;
using Valratra.Meldavo.SharedModel.Operations.BusinessSearch;
using Valratra.Meldavo.SharedModel.Operations.Listing;
using static Valratra.Meldavo.CRM.Models.InfiniteScrollingItemsProviderRequestDelegateClass;
using Valratra.Meldavo.CRM.Pages.Mls.V2;
using BlazorPro.BlazorSize;
using Syncfusion.Blazor.Buttons;
using Syncfusion.Blazor.DropDowns;
using Syncfusion.Blazor.Inputs;
using Syncfusion.Blazor.Lists;
using System.Linq.Expressions;
using Blazored.Typeahead;
using Microsoft.AspNetCore.Components.Forms;
using Valratra.Meldavo.CRM.Components.Mls;

namespace Valratra.Meldavo.CRM.Pages.Mls;

[Route("/mlslist")]
[Layout(typeof(NewMainLayout))]
public partial class Index : PageComponentBase
{
    /// <summary>
    /// Runs on every render and only reads component state and registers callbacks; no field is
    /// assigned while the tree is being built, apart from the reference captures that Blazor
    /// applies afterwards. Loading data or changing filters therefore belongs in the handlers and
    /// lifecycle methods of the class. The root div opened first is closed by the very last call,
    /// so anything added after that close would sit outside the page container.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder __builder)
    {
        // Root container for the page; the header, results, bulk bar, both dialogs, the favorites
        // sidebar and the filter component are all nested inside it.
        __builder.OpenElement(0, "div");
        __builder.AddAttribute(1, "class", "new-crm-layout__mls");

        // The overlay exists only while one of the two sidebars is open. When both flags are
        // false, sequence numbers 2 to 4 are simply absent, and because every later frame keeps
        // its own fixed number, the diff treats this as one removed element instead of shifting
        // the rest of the page.
        if (SidebarToggle || SidebarFilterToggle)
        {
            __builder.OpenElement(2, "div");
            __builder.AddAttribute(3, "class", "overlay");
            // Clicking the dimmed overlay calls CloseSidebar, the same entry point whichever of
            // the two sidebars made the overlay appear.
            __builder.AddAttribute(4, "onclick", EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, CloseSidebar));
            __builder.CloseElement();
        }

        // Header region. Layout divs are opened in order (page-header, the pt-4 width container,
        // then the top row), and the matching closes further down must mirror them exactly, or the
        // following blocks would nest inside the wrong parent.
        __builder.OpenElement(5, "div");
        __builder.AddAttribute(6, "class", "page-header position-relative");
        __builder.OpenElement(7, "div");
        __builder.AddAttribute(8, "class", "pt-4 max-w-xl px-xl-0 px-5");
        __builder.OpenElement(9, "div");
        __builder.AddAttribute(10, "class", "page-header__top row");
        __builder.OpenElement(11, "div");
        __builder.AddAttribute(12, "class", "col-12 col-sm-6 d-flex align-items-center mb-2");
        // This button only flips the AI search panel through ToggleAISearch; the panel's frames
        // below are emitted only while isAISearchOpen is true.
        __builder.OpenElement(13, "button");
        __builder.AddAttribute(14, "class", "btn btn-medium btn-filled pulse");
        __builder.AddAttribute(15, "onclick", EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, ToggleAISearch));
        // Button text comes from Loc by key, like most labels on this page, so it follows whatever
        // resource set Loc resolves for the current culture.
        __builder.AddContent(16, Loc["AISearchLabel"]);
        __builder.CloseElement();
        __builder.CloseElement();
        // Closes page-header__top. The AI panel and the page-header__center block that follow are
        // siblings inside the pt-4 container, not children of the top row.
        __builder.CloseElement();

        // AI Search HTML part
        if (isAISearchOpen)
        {
            // Inside an open panel, AiSearchDisable picks between the real search UI and a fixed
            // warning alert. The alert replaces the whole container, so in that state neither the
            // input nor the progress button exists and AISearchTerm cannot be edited.
            if (!AiSearchDisable)
            {
                __builder.OpenElement(17, "div");
                __builder.AddAttribute(18, "class", "ai-search__container");
                // Visibility is also driven by an inline style built from aiSearchDisplay. If that
                // field holds none, the element gets "display: none", so the panel can be hidden
                // while isAISearchOpen stays true and its frames stay in the tree.
                __builder.AddAttribute(19, "style", "display: " + aiSearchDisplay);
                // The overlay div is raw markup with no handler; only the icon span below closes
                // the panel.
                __builder.AddMarkupContent(20, "<div class=\"ai-search__container-overlay\"></div>\r\n            ");

                __builder.OpenElement(21, "span");
                // The close icon is a plain span whose click runs CloseAISearch.
                __builder.AddAttribute(22, "onclick", EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, CloseAISearch));
                __builder.AddAttribute(23, "class", "icon-x text-lg");
                __builder.CloseElement();
                __builder.AddMarkupContent(24, "\r\n            ");

                __builder.OpenElement(25, "div");
                __builder.AddAttribute(26, "class", "d-flex ai-search__container-search");

                __builder.OpenElement(27, "div");
                __builder.AddAttribute(28, "class", "ai-search__container-search-input");

                __builder.OpenElement(29, "input");
                __builder.AddAttribute(30, "type", "search");
                // Placeholder text is looked up through Loc, like the button label, under the
                // AISearchPlaceholder key.
                __builder.AddAttribute(31, "placeholder", Loc["AISearchPlaceholder"]);
                __builder.AddAttribute(32, "class", "py-3 text-xs weight-normal");
                // Two-way binding on a native input: the value attribute shows AISearchTerm
                // formatted by BindConverter, and the binder writes the text back only when the
                // browser fires change (commit or losing focus), not on each keystroke.
                // AISearchTerm can therefore lag behind what is typed until that event arrives.
                __builder.AddAttribute(33, "value", Microsoft.AspNetCore.Components.BindConverter.FormatValue(AISearchTerm));
                __builder.AddAttribute(34, "onchange", Microsoft.AspNetCore.Components.EventCallback.Factory.CreateBinder(this, __value => AISearchTerm = __value, AISearchTerm));
                // Tells the renderer that the change event updates the element's value attribute,
                // so the next diff compares against the user's edit instead of pushing the old
                // value back into the box.
                __builder.SetUpdatesAttributeName("value");
                __builder.CloseElement(); // input
                __builder.CloseElement(); // div ai-search__container-search-input
                __builder.AddMarkupContent(35, "\r\n                ");

                // Syncfusion progress button that starts the AI search. With EnableProgress it
                // shows a progress state. The nested ProgressButtonEvents call AISearchBegin when
                // that state starts and AISearchEnd when it ends, separate from the OnClick
                // handler.
                __builder.OpenComponent<Syncfusion.Blazor.SplitButtons.SfProgressButton>(36);
                __builder.AddAttribute(37, "ID", "contract");
                __builder.AddAttribute(38, "Content", Loc["AISearchLabel"]);
                __builder.AddAttribute(39, "EnableProgress", true);
                __builder.AddAttribute(40, "CssClass", "btn btn-medium btn-filled-ai");
                // The click lambda awaits onAISearchClick, so the callback's task completes only
                // after the search itself has finished.
                __builder.AddAttribute(41, "OnClick", EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, async e =>
                {
                    await onAISearchClick();
                }));
                // The button's ChildContent holds only the event-registration component; frames
                // built with __builder2 belong to this fragment, and their numbers only need to
                // keep a fixed order inside it.
                __builder.AddAttribute(42, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)(__builder2 =>
                {
                    __builder2.OpenComponent<Syncfusion.Blazor.SplitButtons.ProgressButtonEvents>(43);
                    __builder2.AddAttribute(44, "OnBegin", EventCallback.Factory.Create<Syncfusion.Blazor.SplitButtons.ProgressEventArgs>(this, AISearchBegin));
                    __builder2.AddAttribute(45, "OnEnd", EventCallback.Factory.Create<Syncfusion.Blazor.SplitButtons.ProgressEventArgs>(this, AISearchEnd));
                    __builder2.CloseComponent();
                }));
                __builder.CloseComponent();

                __builder.CloseElement(); // div d-flex ai-search__container-search
                __builder.CloseElement(); // div ai-search__container
            }
            else
            {
                // Fixed alert markup inserted as raw HTML in place of the search UI; its text is
                // written directly into the markup, not looked up through Loc.
                __builder.AddMarkupContent(46, @"<div class=""alert alert-warning"" role=""alert"">
                Atingiu o limite diário
            </div>");
            }
        }

        // Center row of the header: the network dropdown and business search sit on the left, the
        // favorites toggle on the right, spread apart by justify-content-between.
        __builder.OpenElement(47, "div");
        __builder.AddAttribute(48, "class", "page-header__center d-flex justify-content-between");
        __builder.OpenElement(49, "div");
        __builder.AddAttribute(50, "class", "d-flex");
        // Property network dropdown keyed by int. Value is two-way bound to
        // FiltersModel.PropertyNetworkId, and the DropDownListEvents child also calls
        // OnPropertyNetworkChange with the full change arguments, so a selection both updates the
        // field and reaches that handler.
        __builder.OpenComponent<SfDropDownList<int, DropdownItem>>(51);
        __builder.AddAttribute(52, "Width", "222px");
        __builder.AddAttribute(53, "PopupHeight", "230px");
        __builder.AddAttribute(54, "DataSource", CollectionOfPropertyNetworkTypes);
        __builder.AddAttribute(55, "CssClass", "dropdown-btn-outline mr-2");
        __builder.AddAttribute(56, "Value", FiltersModel.PropertyNetworkId);
        __builder.AddAttribute(57, "ValueChanged", RuntimeHelpers.CreateInferredEventCallback<int>(this, __value => FiltersModel.PropertyNetworkId = __value, FiltersModel.PropertyNetworkId));
        // ValueExpression names the bound member for the component's form integration; it must
        // point at the same member that ValueChanged writes, or validation would track the wrong
        // field.
        __builder.AddAttribute(58, "ValueExpression", (Expression<Func<int>>)(() => FiltersModel.PropertyNetworkId));
        __builder.AddAttribute(59, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)(__builder2 =>
        {
            __builder2.OpenComponent<DropDownListEvents<int, DropdownItem>>(60);
            __builder2.AddAttribute(61, "ValueChange", EventCallback.Factory.Create<ChangeEventArgs<int, DropdownItem>>(this, OnPropertyNetworkChange));
            __builder2.CloseComponent();
            __builder2.AddMarkupContent(62, "\r\n                ");
            // Field settings map DropdownItem's Text property to the label and its Id property to
            // the value, so CollectionOfPropertyNetworkTypes items need both properties under
            // exactly those names.
            __builder2.OpenComponent<DropDownListFieldSettings>(63);
            __builder2.AddAttribute(64, "Text", "Text");
            __builder2.AddAttribute(65, "Value", "Id");
            __builder2.CloseComponent();
        }));
        __builder.CloseComponent();

        // Whitespace-only markup frames like this one keep the spacing between inline siblings;
        // dropping them can change the gaps between controls.
        __builder.AddMarkupContent(66, "\r\n\r\n            ");
        __builder.OpenElement(67, "div");
        __builder.AddAttribute(68, "class", "business-type dropdown-btn-outline");
        // Business search typeahead. Value is FiltersModel.SelectedBusinessSearch, but changes go
        // to OnBusinessSearchChanged instead of a direct assignment, so the shown selection
        // changes only if that handler updates FiltersModel.SelectedBusinessSearch. Suggestions
        // come from OnBusinessSearch, which receives the typed text. With EnableDropDown off there
        // is no button that lists results without typing.
        __builder.OpenComponent<BlazoredTypeahead<BusinessSearchResult, BusinessSearchResult>>(69);
        __builder.AddAttribute(70, "Placeholder", Loc["BusinessTypePlaceholder"]);
        __builder.AddAttribute(71, "Value", FiltersModel.SelectedBusinessSearch);
        __builder.AddAttribute(72, "ValueExpression", (Expression<Func<BusinessSearchResult>>)(() => FiltersModel.SelectedBusinessSearch));
        __builder.AddAttribute(73, "ValueChanged", EventCallback.Factory.Create<BusinessSearchResult>(this, OnBusinessSearchChanged));
        __builder.AddAttribute(74, "SearchMethod", new Func<string, Task<IEnumerable<BusinessSearchResult>>>(OnBusinessSearch));
        __builder.AddAttribute(75, "EnableDropDown", false);
        // Template for the chosen business: an avatar, the TitlePT text, a reference line and a
        // BusinessTypeName badge. It wraps everything in an extra div carrying the
        // business-type__item-img d-flex classes, which the result template below does not have.
        __builder.AddAttribute(76, "SelectedTemplate", (Microsoft.AspNetCore.Components.RenderFragment<BusinessSearchResult>)((context) => (Microsoft.AspNetCore.Components.RenderFragment)(__builder2 =>
        {
            __builder2.OpenElement(77, "div");
            __builder2.AddAttribute(78, "class", "business-type__item ");
            __builder2.OpenElement(79, "div");
            __builder2.AddAttribute(80, "class", "business-type__item-img d-flex align-items-center");
            __builder2.OpenElement(81, "div");
            __builder2.AddAttribute(82, "class", "business-type__item-img me-1");
            // Avatar fallback: a null or empty Image gives a div holding GetInitials(TitlePT)
            // instead of an img element, so no image request is made without a source.
            if (!string.IsNullOrEmpty(context.Image))
            {
                __builder2.OpenElement(83, "img");
                __builder2.AddAttribute(84, "src", context.Image);
                __builder2.AddAttribute(85, "alt", "employee");
                __builder2.CloseElement();
            }
            else
            {
                __builder2.OpenElement(86, "div");
                __builder2.AddAttribute(87, "class", "business-type__item-noimg");
                __builder2.AddContent(88, GetInitials(context.TitlePT));
                __builder2.CloseElement();
            }
            __builder2.CloseElement();
            __builder2.AddMarkupContent(89, "\r\n                                ");
            __builder2.OpenElement(90, "div");
            __builder2.AddAttribute(91, "class", "d-flex align-items-center justify-content-between w-100");
            __builder2.OpenElement(92, "div");
            __builder2.OpenElement(93, "div");
            __builder2.AddAttribute(94, "class", "business-type__item-name");
            __builder2.AddContent(95, context.TitlePT);
            __builder2.CloseElement();
            // The reference under the name prefers ContractNumber and falls back to EntityId.
            // Example: ContractNumber empty and EntityId "42" shows "42"; ContractNumber "C-7"
            // shows "C-7" whatever EntityId is. The string.Empty start value is always replaced by
            // one of the two branches.
            var reference = string.Empty;
            if (!string.IsNullOrEmpty(context.ContractNumber))
            {
                reference = context.ContractNumber;
            }
            else
            {
                reference = context.EntityId;
            }
            __builder2.OpenElement(96, "div");
            __builder2.AddAttribute(97, "class", "business-type__item-ref");
            __builder2.AddContent(98, reference);
            __builder2.CloseElement();
            __builder2.CloseElement();
            __builder2.AddMarkupContent(99, "\r\n                                    ");
            __builder2.OpenElement(100, "span");
            __builder2.AddAttribute(101, "class", "badge bg-crm-primary-light-color color-crm-primary weight-medium text-xxs");
            __builder2.AddContent(102, context.BusinessTypeName);
            __builder2.CloseElement();
            __builder2.CloseElement();
            __builder2.CloseElement();
            __builder2.CloseElement();
        })));
        // Result rows use the same avatar, name, reference and badge content but in a flatter
        // layout: the avatar and text block sit directly in one flex row. The reference rule is
        // repeated here and again in both dialog typeaheads, so changing it means editing four
        // templates.
        __builder.AddAttribute(103, "ResultTemplate", (Microsoft.AspNetCore.Components.RenderFragment<BusinessSearchResult>)((context) => (Microsoft.AspNetCore.Components.RenderFragment)(__builder2 =>
        {
            __builder2.OpenElement(104, "div");
            __builder2.AddAttribute(105, "class", "business-type__item d-flex align-items-center");
            __builder2.OpenElement(106, "div");
            __builder2.AddAttribute(107, "class", "business-type__item-img me-1");
            if (!string.IsNullOrEmpty(context.Image))
            {
                __builder2.OpenElement(108, "img");
                __builder2.AddAttribute(109, "src", context.Image);
                __builder2.AddAttribute(110, "alt", "employee");
                __builder2.CloseElement();
            }
            else
            {
                __builder2.OpenElement(111, "div");
                __builder2.AddAttribute(112, "class", "business-type__item-noimg");
                // Initials are computed per result row on each render of the suggestion list.
                __builder2.AddContent(113, GetInitials(context.TitlePT));
                __builder2.CloseElement();
            }
            __builder2.CloseElement();
            __builder2.AddMarkupContent(114, "\r\n\r\n                            ");
            __builder2.OpenElement(115, "div");
            __builder2.AddAttribute(116, "class", "d-flex align-items-center justify-content-between w-100");
            __builder2.OpenElement(117, "div");
            __builder2.OpenElement(118, "div");
            __builder2.AddAttribute(119, "class", "business-type__item-name");
            __builder2.AddContent(120, context.TitlePT);
            __builder2.CloseElement();
            var reference = string.Empty;
            if (!string.IsNullOrEmpty(context.ContractNumber))
            {
                reference = context.ContractNumber;
            }
            else
            {
                reference = context.EntityId;
            }
            __builder2.OpenElement(121, "div");
            __builder2.AddAttribute(122, "class", "business-type__item-ref");
            __builder2.AddContent(123, reference);
            __builder2.CloseElement();
            __builder2.CloseElement();
            __builder2.AddMarkupContent(124, "\r\n                                ");
            __builder2.OpenElement(125, "span");
            __builder2.AddAttribute(126, "class", "badge bg-crm-primary-light-color color-crm-primary weight-medium text-xxs");
            __builder2.AddContent(127, context.BusinessTypeName);
            __builder2.CloseElement();
            __builder2.CloseElement();
            __builder2.CloseElement();
        })));
        __builder.CloseComponent();
        // Closes the business-type wrapper; the next close ends the left d-flex group that holds
        // both the network dropdown and the business search.
        __builder.CloseElement();

        __builder.CloseElement();
        __builder.AddMarkupContent(128, "\r\n        ");

        // Favorites toggle button. IsToggle gives the button its own pressed and unpressed look,
        // which no field here is bound to, and each click runs Toggle under the lowercase onclick
        // attribute name.
        __builder.OpenComponent<SfButton>(129);
        __builder.AddAttribute(130, "CssClass", "btn btn-large btn-filled");
        __builder.AddAttribute(131, "IconCss", "icon-star text-lg");
        __builder.AddAttribute(132, "IconPosition", IconPosition.Left);
        __builder.AddAttribute(133, "onclick", EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, Toggle));
        __builder.AddAttribute(134, "IsToggle", true);
        __builder.AddAttribute(135, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)(__builder2 =>
        {
            __builder2.AddContent(136, Loc["Favorites"]);
        }));
        __builder.CloseComponent();


        // Closes page-header__center; the search row that follows is its sibling inside the same
        // pt-4 container.
        __builder.CloseElement();

        __builder.AddMarkupContent(137, "\r\n\r\n\r\n    ");
        // Search row. The left column holds the reference text box and the locality typeahead; the
        // right column holds price, rooms, the filter buttons and the desktop filter popup.
        __builder.OpenElement(138, "div");
        __builder.AddAttribute(139, "class", "page-header__search position-relative");
        __builder.OpenElement(140, "div");
        __builder.AddAttribute(141, "class", "row");
        __builder.OpenElement(142, "div");
        __builder.AddAttribute(143, "class", "d-flex align-items-center col-12 col-sm-4 col-md-6 col-lg-5");
        __builder.OpenElement(144, "div");
        __builder.AddAttribute(145, "class", "page-header__search-input d-flex align-items-center w-60");
        __builder.AddMarkupContent(146, "<span class=\"icon-magnifying-glass mr-2\"></span>\r\n\r\n            ");

        // Reference search box, two-way bound to _Request.ContractNumber. Its ValueChange event
        // awaits SearchByReference with the Syncfusion change arguments, so the new text reaches
        // both the bound field and that handler.
        __builder.OpenComponent<SfTextBox>(147);
        __builder.AddAttribute(148, "CssClass", "is-medium weight-light input-border-0");
        __builder.AddAttribute(149, "Width", "160px");
        __builder.AddAttribute(150, "ValueChange", EventCallback.Factory.Create(this, async (ChangedEventArgs args) =>
        {
            await SearchByReference(args);
        }));
        __builder.AddAttribute(151, "Placeholder", Loc["FilterContractNumber"]);
        __builder.AddAttribute(152, "Value", _Request.ContractNumber);
        __builder.AddAttribute(153, "ValueChanged", RuntimeHelpers.CreateInferredEventCallback<string>(this, __value => _Request.ContractNumber = __value, _Request.ContractNumber));
        __builder.AddAttribute(154, "ValueExpression", (Expression<Func<string>>)(() => _Request.ContractNumber));
        __builder.CloseComponent();

        __builder.CloseElement(); // input-div
        __builder.AddMarkupContent(155, "\r\n        ");

        __builder.OpenElement(156, "div");
        __builder.AddAttribute(157, "class", "page-header__search-multiselect w-100 pl-2");
        __builder.OpenElement(158, "div");
        __builder.AddAttribute(159, "class", "d-flex align-items-center");
        __builder.AddMarkupContent(160, "<span class=\"icon-magnifying-glass mr-2\"></span>\r\n                ");

        // Locality typeahead. OnFiltering turns the typed text into AddressSearchResult
        // suggestions, and a pick is reported to SelectedAddressChanged rather than assigned, so
        // selectedAddress changes only if that handler sets it. The placeholder is a fixed string,
        // not a Loc lookup.
        __builder.OpenComponent<BlazoredTypeahead<AddressSearchResult, AddressSearchResult>>(161);
        __builder.AddAttribute(162, "SearchMethod", new Func<string, Task<IEnumerable<AddressSearchResult>>>(OnFiltering));
        __builder.AddAttribute(163, "Value", selectedAddress);
        __builder.AddAttribute(164, "ValueExpression", (Expression<Func<AddressSearchResult>>)(() => selectedAddress));
        __builder.AddAttribute(165, "ValueChanged", EventCallback.Factory.Create<AddressSearchResult>(this, SelectedAddressChanged));
        __builder.AddAttribute(166, "Placeholder", "Localidade");
        // The chosen locality shows only its Name. Result rows add the LevelName badge after the
        // Name, which is the only visible difference between two results that share a Name.
        __builder.AddAttribute(167, "SelectedTemplate", (Microsoft.AspNetCore.Components.RenderFragment<AddressSearchResult>)((locationContext) => (Microsoft.AspNetCore.Components.RenderFragment)(__builder2 =>
        {
            __builder2.AddContent(168, locationContext.Name);
        })));
        __builder.AddAttribute(169, "ResultTemplate", (Microsoft.AspNetCore.Components.RenderFragment<AddressSearchResult>)((locationContext) => (Microsoft.AspNetCore.Components.RenderFragment)(__builder2 =>
        {
            __builder2.AddContent(170, locationContext.Name);
            __builder2.AddMarkupContent(171, "\r\n                        ");
            __builder2.OpenElement(172, "span");
            __builder2.AddAttribute(173, "class", "badge bg-crm-primary-light-color color-crm-primary weight-medium text-xxs");
            __builder2.AddContent(174, locationContext.LevelName);
            __builder2.CloseElement();
        })));
        // Shown when the search yields no matches: a fixed ellipsis as raw markup instead of a
        // message.
        __builder.AddAttribute(175, "NotFoundTemplate", (Microsoft.AspNetCore.Components.RenderFragment)((__builder2) =>
        {
            __builder2.AddMarkupContent(176, "\r\n                        ...\r\n                    ");
        }));
        __builder.CloseComponent();

        __builder.CloseElement();
        __builder.CloseElement();

        __builder.CloseElement();
        __builder.AddMarkupContent(177, "\r\n    ");

        //Filters
        __builder.OpenElement(178, "div");
        __builder.AddAttribute(179, "class", "d-flex align-items-end justify-content-sm-end col-12 col-sm-8 col-md-6 col-lg-7");
        // Price range block, hidden below the lg breakpoint (d-none d-lg-block); on smaller
        // screens the filter popup carries its own price row.
        __builder.OpenElement(180, "div");
        __builder.AddAttribute(181, "class", "mb-3 d-none d-lg-block");
        __builder.OpenElement(182, "label");
        __builder.AddContent(183, Loc["PropertyPriceLabel"]);
        __builder.CloseElement();
        __builder.AddMarkupContent(184, "\r\n            ");
        __builder.OpenElement(185, "div");
        __builder.AddAttribute(186, "class", "d-flex align-items-center mr-3");

        // Minimum price as a nullable decimal, so an empty box leaves
        // FiltersModel.MinPropertyPrice null. It shows two decimals in n2 format, checks decimals
        // while typing and has a minimum of 0.
        __builder.OpenComponent<SfNumericTextBox<decimal?>>(187);
        __builder.AddAttribute(188, "ValidateDecimalOnType", true);
        __builder.AddAttribute(189, "Decimals", 2);
        __builder.AddAttribute(190, "Format", "n2");
        // The double literal is cast to decimal and then to decimal? because parameters passed
        // through AddAttribute must already have the parameter's exact type; a boxed double would
        // fail with a type mismatch when the component receives its parameters.
        __builder.AddAttribute(191, "Min", (decimal?)(decimal)0.00);
        __builder.AddAttribute(192, "Placeholder", Loc["MinPriceLabel"]);
        __builder.AddAttribute(193, "CssClass", "is-medium weight-light");
        __builder.AddAttribute(194, "Width", "160px");
        __builder.AddAttribute(195, "Value", FiltersModel.MinPropertyPrice);
        __builder.AddAttribute(196, "ValueChanged", RuntimeHelpers.CreateInferredEventCallback<decimal?>(this, __value => FiltersModel.MinPropertyPrice = __value, FiltersModel.MinPropertyPrice));
        __builder.AddAttribute(197, "ValueExpression", (Expression<Func<decimal?>>)(() => FiltersModel.MinPropertyPrice));
        __builder.AddAttribute(198, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)(__builder2 =>
        {
            // Besides the two-way binding, both events are wired. MinPriceBlurChanges runs
            // whenever focus leaves the box, even if nothing changed, and MinPriceChanges runs
            // when the value changes.
            __builder2.OpenComponent<NumericTextBoxEvents<decimal?>>(199);
            __builder2.AddAttribute(200, "Blur", EventCallback.Factory.Create<Syncfusion.Blazor.Inputs.NumericBlurEventArgs<decimal?>>(this, MinPriceBlurChanges));
            __builder2.AddAttribute(201, "ValueChange", EventCallback.Factory.Create<Syncfusion.Blazor.Inputs.ChangeEventArgs<decimal?>>(this, MinPriceChanges));
            __builder2.CloseComponent();
        }));
        __builder.CloseComponent();
        __builder.AddMarkupContent(202, "\r\n\r\n                ");
        __builder.AddMarkupContent(203, "<div class=\"px-2\"> - </div>\r\n                ");

        // Maximum price mirrors the minimum box: same format, decimals and minimum of 0, bound to
        // FiltersModel.MaxPropertyPrice with its own blur and change handlers. This markup never
        // compares the two boxes with each other.
        __builder.OpenComponent<SfNumericTextBox<decimal?>>(204);
        __builder.AddAttribute(205, "ValidateDecimalOnType", true);
        __builder.AddAttribute(206, "Decimals", 2);
        __builder.AddAttribute(207, "Format", "n2");
        __builder.AddAttribute(208, "Min", (decimal?)(decimal)0.00);
        __builder.AddAttribute(209, "Placeholder", Loc["MaxPriceLabel"]);
        __builder.AddAttribute(210, "CssClass", "is-medium weight-light");
        __builder.AddAttribute(211, "Width", "160px");
        __builder.AddAttribute(212, "Value", FiltersModel.MaxPropertyPrice);
        __builder.AddAttribute(213, "ValueChanged", RuntimeHelpers.CreateInferredEventCallback<decimal?>(this, __value => FiltersModel.MaxPropertyPrice = __value, FiltersModel.MaxPropertyPrice));
        __builder.AddAttribute(214, "ValueExpression", (Expression<Func<decimal?>>)(() => FiltersModel.MaxPropertyPrice));
        __builder.AddAttribute(215, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)(__builder2 =>
        {
            __builder2.OpenComponent<NumericTextBoxEvents<decimal?>>(216);
            __builder2.AddAttribute(217, "Blur", EventCallback.Factory.Create<Syncfusion.Blazor.Inputs.NumericBlurEventArgs<decimal?>>(this, MaxPriceBlurChanges));
            __builder2.AddAttribute(218, "ValueChange", EventCallback.Factory.Create<Syncfusion.Blazor.Inputs.ChangeEventArgs<decimal?>>(this, MaxPriceChanges));
            __builder2.CloseComponent();
        }));
        __builder.CloseComponent();

        __builder.CloseElement();
        // Closes the price block; the rooms box, the filter buttons and the popup follow as
        // siblings in the right column.
        __builder.CloseElement();

        // Property Rooms
        __builder.AddMarkupContent(219, "\r\n        ");
        // Rooms box, shown only from lg up like the price block. It binds FiltersModel.Bedrooms,
        // the same field as the rooms box inside the popup, so both copies always display the same
        // number.
        __builder.OpenElement(220, "div");
        __builder.AddAttribute(221, "class", "mr-3 mb-3 d-none d-lg-block");
        __builder.OpenElement(222, "p");
        __builder.AddAttribute(223, "class", "m-0");
        __builder.AddContent(224, Loc["PropertyRoomLabel"]);
        __builder.CloseElement();
        __builder.AddMarkupContent(225, "\r\n            ");
        __builder.OpenComponent<SfNumericTextBox<int?>>(226);
        __builder.AddAttribute(227, "CssClass", "is-medium mr-2");
        __builder.AddAttribute(228, "Width", "160px");
        __builder.AddAttribute(229, "Value", FiltersModel.Bedrooms);
        __builder.AddAttribute(230, "ValueChanged", RuntimeHelpers.CreateInferredEventCallback<int?>(this, __value => FiltersModel.Bedrooms = __value, FiltersModel.Bedrooms));
        __builder.AddAttribute(231, "ValueExpression", (Expression<Func<int?>>)(() => FiltersModel.Bedrooms));
        __builder.AddAttribute(232, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)(__builder2 =>
        {
            __builder2.OpenComponent<NumericTextBoxEvents<int?>>(233);
            // The same handler name, BedroomsChanges, receives both the blur and the value-change
            // events, each with its own argument type.
            __builder2.AddAttribute(234, "Blur", EventCallback.Factory.Create<NumericBlurEventArgs<int?>>(this, BedroomsChanges));
            __builder2.AddAttribute(235, "ValueChange", EventCallback.Factory.Create<Syncfusion.Blazor.Inputs.ChangeEventArgs<int?>>(this, BedroomsChanges));
            __builder2.CloseComponent();
        }));
        __builder.CloseComponent();
        __builder.CloseElement();


        // More Filters Button Mobile
        __builder.AddMarkupContent(236, "\r\n        ");
        // Two copies of the more-filters button. This one is visible only below md (d-block
        // d-md-none) and shows just ActiveFilters; the next is visible from md up and puts the
        // Filters label in front. Both call FilterToggle, and at any width only one of them is
        // displayed.
        __builder.OpenComponent<SfButton>(237);
        __builder.AddAttribute(238, "onclick", EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, FilterToggle));
        __builder.AddAttribute(239, "CssClass", "btn btn-default btn-filled mb-3 d-block d-md-none");
        __builder.AddAttribute(240, "IconCss", "icon-sliders-horizontal text-xl");
        __builder.AddAttribute(241, "IconPosition", IconPosition.Left);
        __builder.AddAttribute(242, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)(__builder2 =>
        {
            __builder2.OpenElement(243, "span");
            __builder2.AddContent(244, ActiveFilters);
            __builder2.CloseElement();
        }));
        __builder.CloseComponent();

        // More Filters Button Desktop
        __builder.AddMarkupContent(245, "\r\n        ");
        __builder.OpenComponent<SfButton>(246);
        __builder.AddAttribute(247, "onclick", EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, FilterToggle));
        __builder.AddAttribute(248, "CssClass", "btn btn-default btn-filled mb-3 d-none d-md-block");
        __builder.AddAttribute(249, "IconCss", "icon-sliders-horizontal text-xl");
        __builder.AddAttribute(250, "IconPosition", IconPosition.Left);
        __builder.AddAttribute(251, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)(__builder2 =>
        {
            // Desktop content: the localized Filters text, a literal space, then ActiveFilters in
            // its own span.
            __builder2.AddContent(252, Loc["Filters"]);
            __builder2.AddContent(253, " ");
            __builder2.OpenElement(254, "span");
            __builder2.AddContent(255, ActiveFilters);
            __builder2.CloseElement();
        }));
        __builder.CloseComponent();

        // Poup Filters - Desktop
        __builder.AddMarkupContent(256, "\r\n        ");
        // The filter popup is always in the tree, and only the inline style built from
        // filterDisplay hides or shows it. Its child components stay alive while hidden, so
        // whatever they hold is still there when it is shown again.
        __builder.OpenElement(257, "div");
        __builder.AddAttribute(258, "style", "display: " + filterDisplay);
        __builder.AddAttribute(259, "class", "filter-popup");
        __builder.AddMarkupContent(260, @"<p class=""filter-popup__title"">Filtros</p>

            ");

        // Popup content div with helper class .filter-popup__content
        __builder.OpenElement(261, "div");
        __builder.AddAttribute(262, "class", "filter-popup__content");

        // Used for mobile screen sizes only - BEGIN
        __builder.OpenElement(263, "div");
        __builder.AddAttribute(264, "class", "row d-block d-lg-none");
        __builder.OpenElement(265, "div");
        __builder.AddAttribute(266, "class", "col-6");
        __builder.OpenElement(267, "div");
        __builder.AddAttribute(268, "class", "control-wrapper");
        __builder.OpenElement(269, "label");
        __builder.AddAttribute(270, "for", "PropertyWC");
        __builder.AddContent(271, Loc["TotalRoomsLabel"]);
        __builder.CloseElement();
        __builder.AddMarkupContent(272, "\r\n                            ");
        __builder.OpenComponent<SfNumericTextBox<int?>>(273);
        __builder.AddAttribute(274, "CssClass", "is-medium mr-2");
        __builder.AddAttribute(275, "Value", FiltersModel.Bedrooms);
        __builder.AddAttribute(276, "ValueChanged", RuntimeHelpers.CreateInferredEventCallback<int?>(this, __value => FiltersModel.Bedrooms = __value, FiltersModel.Bedrooms));
        __builder.AddAttribute(277, "ValueExpression", (Expression<Func<int?>>)(() => FiltersModel.Bedrooms));
        __builder.CloseComponent();
        __builder.CloseElement(); // Inner control-wrapper
        __builder.CloseElement(); // Outer col-6
        __builder.CloseElement(); // row
        __builder.AddMarkupContent(278, "\r\n                \r\n                ");
        // Used for mobile screen sizes only - END

        __builder.OpenElement(279, "div");
        __builder.AddAttribute(280, "class", "row align-items-end d-block d-lg-none");
        __builder.OpenElement(281, "div");
        __builder.AddAttribute(282, "class", "col-6");
        __builder.OpenElement(283, "div");
        __builder.AddAttribute(284, "class", "control-wrapper");
        __builder.OpenElement(285, "label");
        __builder.AddContent(286, Loc["PropertyPriceLabel"]);
        __builder.CloseElement();
        __builder.AddMarkupContent(287, "\r\n                            ");
        __builder.OpenComponent<SfTextBox>(288);
        __builder.AddAttribute(289, "Placeholder", Loc["MinPriceLabel"]);
        __builder.AddAttribute(290, "CssClass", "is-medium weight-light");
        __builder.CloseComponent();
        __builder.CloseElement(); // Inner control -- Min Price
        __builder.CloseElement(); // Outer col-6
        __builder.AddMarkupContent(291, "\r\n                    ");
        __builder.OpenElement(292, "div");
        __builder.AddAttribute(293, "class", "col-6");
        __builder.OpenElement(294, "div");
        __builder.AddAttribute(295, "class", "control-wrapper");
        __builder.OpenComponent<SfTextBox>(296);
        __builder.AddAttribute(297, "Placeholder", Loc["MaxPriceLabel"]);
        __builder.AddAttribute(298, "CssClass", "is-medium weight-light");
        __builder.CloseComponent();
        __builder.CloseElement(); // Inner control -- Max Price
        __builder.CloseElement(); // Outter col-6
        __builder.CloseElement(); // Row Price

        __builder.AddMarkupContent(299, "\r\n                ");
        // Agency selector typed as nullable int, so its clear button can set
        // request.AgencySelected back to null. It binds request, a different member from the
        // _Request used by the reference box. AllowFiltering lets the user type to narrow
        // Agencies.
        __builder.OpenElement(300, "div");
        __builder.AddAttribute(301, "class", "row");
        __builder.OpenElement(302, "div");
        __builder.AddAttribute(303, "class", "col-12");
        __builder.OpenElement(304, "div");
        __builder.AddAttribute(305, "class", "control-wrapper");
        __builder.OpenElement(306, "label");
        __builder.AddContent(307, Loc["AgencyLabel"]);
        __builder.CloseElement();
        __builder.AddMarkupContent(308, "\r\n                            ");
        __builder.OpenComponent<SfDropDownList<int?, Valratra.Meldavo.SharedModel.Models.Common.TypeIdDescriptionModel>>(309);
        __builder.AddAttribute(310, "CssClass", "input-filter-size");
        __builder.AddAttribute(311, "ShowClearButton", true);
        __builder.AddAttribute(312, "Placeholder", Loc["SelectLabel"]);
        __builder.AddAttribute(313, "AllowFiltering", true);
        __builder.AddAttribute(314, "DataSource", Agencies);
        __builder.AddAttribute(315, "Value", request.AgencySelected);
        __builder.AddAttribute(316, "ValueChanged", RuntimeHelpers.CreateInferredEventCallback<int?>(this, __value => request.AgencySelected = __value, request.AgencySelected));
        __builder.AddAttribute(317, "ValueExpression", (Expression<Func<int?>>)(() => request.AgencySelected));
        __builder.AddAttribute(318, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)(__builder2 =>
        {
            // Agency items show their Name and use Id as the value; OnValueSelect passes the
            // picked TypeIdDescriptionModel to OnAgencySelected.
            __builder2.OpenComponent<DropDownListFieldSettings>(319);
            __builder2.AddAttribute(320, "Text", "Name");
            __builder2.AddAttribute(321, "Value", "Id");
            __builder2.CloseComponent();
            __builder2.AddMarkupContent(322, "\r\n                                ");
            __builder2.OpenComponent<DropDownListEvents<int?, Valratra.Meldavo.SharedModel.Models.Common.TypeIdDescriptionModel>>(323);
            __builder2.AddAttribute(324, "OnValueSelect", EventCallback.Factory.Create<SelectEventArgs<Valratra.Meldavo.SharedModel.Models.Common.TypeIdDescriptionModel>>(this, OnAgencySelected));
            __builder2.CloseComponent();
        }));
        __builder.CloseComponent();
        __builder.CloseElement();
        __builder.CloseElement();
        __builder.AddMarkupContent(325, "\r\n                    ");
        __builder.OpenElement(326, "div");
        __builder.AddAttribute(327, "class", "col-12");
        __builder.OpenElement(328, "div");
        __builder.AddAttribute(329, "class", "control-wrapper");
        __builder.OpenElement(330, "label");
        __builder.AddContent(331, Loc["AgentLabel"]);
        __builder.CloseElement();
        __builder.AddMarkupContent(332, "\r\n                            ");
        __builder.OpenComponent<SfDropDownList<string, GameFields>>(333);
        __builder.AddAttribute(334, "PopupHeight", "230px");
        __builder.AddAttribute(335, "Placeholder", Loc["SelectLabel"]);
        __builder.AddAttribute(336, "DataSource", Games);
        __builder.AddAttribute(337, "CssClass", "input-filter-size");
        __builder.AddAttribute(338, "Value", DropDownValue);
        __builder.AddAttribute(339, "ValueChanged", RuntimeHelpers.CreateInferredEventCallback<string>(this, __value => DropDownValue = __value, DropDownValue));
        __builder.AddAttribute(340, "ValueExpression", (Expression<Func<string>>)(() => DropDownValue));
        __builder.AddAttribute(341, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)(__builder2 =>
        {
            __builder2.OpenComponent<DropDownListEvents<string, GameFields>>(342);
            __builder2.AddAttribute(343, "ValueChange", EventCallback.Factory.Create<ChangeEventArgs<string, GameFields>>(this, OnChange));
            __builder2.CloseComponent();
            __builder2.AddMarkupContent(344, "\r\n                                ");
            __builder2.OpenComponent<DropDownListFieldSettings>(345);
            __builder2.AddAttribute(346, "Text", "Text");
            __builder2.AddAttribute(347, "Value", "ID");
            __builder2.CloseComponent();
        }));
        __builder.CloseComponent();
        __builder.CloseElement();
        __builder.CloseElement();

        __builder.CloseElement();  // Row
        __builder.AddMarkupContent(348, "\r\n\r\n                ");

        __builder.OpenElement(349, "div");
        __builder.AddAttribute(350, "class", "row");
        __builder.OpenElement(351, "div");
        __builder.AddAttribute(352, "class", "col-6");
        __builder.OpenElement(353, "div");
        __builder.AddAttribute(354, "class", "control-wrapper");
        __builder.OpenElement(355, "label");
        __builder.AddContent(356, Loc["PropertyTypeLabel"]);
        __builder.CloseElement();
        __builder.AddMarkupContent(357, "\r\n                            ");
        __builder.OpenComponent<SfDropDownList<string, GameFields>>(358);
        __builder.AddAttribute(359, "PopupHeight", "230px");
        __builder.AddAttribute(360, "Placeholder", Loc["SelectLabel"]);
        __builder.AddAttribute(361, "DataSource", Games);
        __builder.AddAttribute(362, "CssClass", "input-filter-size");
        __builder.AddAttribute(363, "Value", DropDownValue);
        __builder.AddAttribute(364, "ValueChanged", RuntimeHelpers.CreateInferredEventCallback<string>(this, __value => DropDownValue = __value, DropDownValue));
        __builder.AddAttribute(365, "ValueExpression", (Expression<Func<string>>)(() => DropDownValue));
        __builder.AddAttribute(366, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)(__builder2 =>
        {
            __builder2.OpenComponent<DropDownListEvents<string, GameFields>>(367);
            __builder2.AddAttribute(368, "ValueChange", EventCallback.Factory.Create<ChangeEventArgs<string, GameFields>>(this, OnChange));
            __builder2.CloseComponent();
            __builder2.AddMarkupContent(369, "\r\n                                ");
            __builder2.OpenComponent<DropDownListFieldSettings>(370);
            __builder2.AddAttribute(371, "Text", "Text");
            __builder2.AddAttribute(372, "Value", "ID");
            __builder2.CloseComponent();
        }));
        __builder.CloseComponent();
        __builder.CloseElement();
        __builder.CloseElement();
        __builder.AddMarkupContent(373, "\r\n                    ");
        __builder.OpenElement(374, "div");
        __builder.AddAttribute(375, "class", "col-6");
        __builder.OpenElement(376, "div");
        __builder.AddAttribute(377, "class", "control-wrapper");
        __builder.OpenElement(378, "label");
        __builder.AddContent(379, Loc["PropertySubTypeLabel"]);
        __builder.CloseElement();
        __builder.AddMarkupContent(380, "\r\n                            ");
        __builder.OpenComponent<SfDropDownList<string, GameFields>>(381);
        __builder.AddAttribute(382, "PopupHeight", "230px");
        __builder.AddAttribute(383, "Placeholder", Loc["SelectLabel"]);
        __builder.AddAttribute(384, "DataSource", Games);
        __builder.AddAttribute(385, "CssClass", "input-filter-size");
        __builder.AddAttribute(386, "Value", DropDownValue);
        __builder.AddAttribute(387, "ValueChanged", RuntimeHelpers.CreateInferredEventCallback<string>(this, __value => DropDownValue = __value, DropDownValue));
        __builder.AddAttribute(388, "ValueExpression", (Expression<Func<string>>)(() => DropDownValue));
        __builder.AddAttribute(389, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)(__builder2 =>
        {
            __builder2.OpenComponent<DropDownListEvents<string, GameFields>>(390);
            __builder2.AddAttribute(391, "ValueChange", EventCallback.Factory.Create<ChangeEventArgs<string, GameFields>>(this, OnChange));
            __builder2.CloseComponent();
            __builder2.AddMarkupContent(392, "\r\n                                ");
            __builder2.OpenComponent<DropDownListFieldSettings>(393);
            __builder2.AddAttribute(394, "Text", "Text");
            __builder2.AddAttribute(395, "Value", "ID");
            __builder2.CloseComponent();
        }));
        __builder.CloseComponent();
        __builder.CloseElement();
        __builder.CloseElement();
        __builder.CloseElement();  // Row
        __builder.AddMarkupContent(396, "\r\n\r\n                ");

        __builder.OpenElement(397, "div");
        __builder.AddAttribute(398, "class", "row");
        __builder.OpenElement(399, "div");
        __builder.AddAttribute(400, "class", "col-6");
        __builder.OpenElement(401, "div");
        __builder.AddAttribute(402, "class", "control-wrapper");
        __builder.OpenElement(403, "label");
        __builder.AddAttribute(404, "for", "PropertyWC");
        __builder.AddContent(405, Loc["PropertyBathRoomLabel"]);
        __builder.CloseElement();
        __builder.AddMarkupContent(406, "\r\n                            ");
        __builder.OpenComponent<SfNumericTextBox<int?>>(407);
        __builder.AddAttribute(408, "Value", (int?)10);
        __builder.AddAttribute(409, "CssClass", "mr-2 input-filter-size");
        __builder.CloseComponent();
        __builder.CloseElement(); // Inner Control
        __builder.CloseElement(); // Outter col-6
        __builder.CloseElement(); // Row
        __builder.AddMarkupContent(410, "\r\n\r\n                ");
        __builder.OpenElement(411, "div");
        __builder.AddAttribute(412, "class", "row align-items-end");
        __builder.OpenElement(413, "div");
        __builder.AddAttribute(414, "class", "col-6");
        __builder.OpenElement(415, "div");
        __builder.AddAttribute(416, "class", "control-wrapper");
        __builder.OpenElement(417, "label");
        __builder.AddContent(418, Loc["PropertyNetAreaLabel"]);
        __builder.CloseElement();
        __builder.AddMarkupContent(419, "\r\n                            ");
        __builder.OpenComponent<SfTextBox>(420);
        __builder.AddAttribute(421, "CssClass", "e-outline input-filter-size");
        __builder.AddAttribute(422, "Placeholder", Loc["MinAreaPlaceholder"]);
        __builder.CloseComponent();
        __builder.CloseElement(); // Inner Control
        __builder.CloseElement(); // Outer
        __builder.AddMarkupContent(423, "\r\n                    ");
        __builder.OpenElement(424, "div");
        __builder.AddAttribute(425, "class", "col-6");
        __builder.OpenElement(426, "div");
        __builder.AddAttribute(427, "class", "control-wrapper");
        __builder.OpenComponent<SfTextBox>(428);
        __builder.AddAttribute(429, "CssClass", "e-outline input-filter-size");
        __builder.AddAttribute(430, "Placeholder", Loc["MaxAreaPlaceholder"]);
        __builder.CloseComponent();
        __builder.CloseElement(); // Inner Control
        __builder.CloseElement(); // Outter Control
        __builder.CloseElement(); // Row

        __builder.AddMarkupContent(431, "\r\n\r\n                ");
        __builder.OpenElement(432, "div");
        __builder.AddAttribute(433, "class", "row");
        __builder.OpenElement(434, "div");
        __builder.AddAttribute(435, "class", "col-12");
        __builder.OpenElement(436, "div");
        __builder.AddAttribute(437, "class", "control-wrapper");
        __builder.OpenElement(438, "label");
        __builder.AddContent(439, Loc["AddressLabel"]);
        __builder.CloseElement();
        __builder.AddMarkupContent(440, "\r\n                            ");
        __builder.OpenElement(441, "div");
        __builder.AddAttribute(442, "class", "filter-popup__search");
        __builder.AddMarkupContent(443, "<span class=\"icon-magnifying-glass mr-1\"></span>\r\n                                ");
        __builder.OpenElement(444, "input");
        __builder.AddAttribute(445, "type", "search");
        __builder.AddAttribute(446, "id", "local-search");
        __builder.AddAttribute(447, "placeholder", Loc["AddressPlaceholder"]);
        __builder.AddAttribute(448, "class", "text-xs weight-light");
        __builder.CloseElement();
        __builder.CloseElement();

        __builder.AddMarkupContent(449, "\r\n\r\n                            ");
        __builder.OpenElement(450, "div");
        __builder.AddAttribute(451, "class", "filter-popup__search-results");
        __builder.OpenElement(452, "div");
        __builder.AddAttribute(453, "class", "control-section");
        __builder.OpenElement(454, "div");
        __builder.AddAttribute(455, "id", "group-list");
        __builder.AddAttribute(456, "class", "locations-list");
        // Locality list inside the popup, fed by LocationData, with DataModel's Id and Text
        // properties mapped as item id and label. Drag-and-drop and multiple selection are both
        // enabled on the list.
        __builder.OpenComponent<SfListView<DataModel>>(457);
        __builder.AddAttribute(458, "DataSource", LocationData);
        __builder.AddAttribute(459, "AllowDragAndDrop", true);
        __builder.AddAttribute(460, "AllowMultiSelection", true);
        __builder.AddAttribute(461, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)(__builder2 =>
        {
            __builder2.OpenComponent<ListViewFieldSettings<DataModel>>(462);
            __builder2.AddAttribute(463, "Id", "Id");
            __builder2.AddAttribute(464, "Text", "Text");
            __builder2.CloseComponent();
            __builder2.AddMarkupContent(465, "\r\n                                            ");
            __builder2.OpenComponent<ListViewTemplates<DataModel>>(466);
            // The header template is a render fragment nested inside the list's ChildContent
            // fragment, hence the third-level builder. It renders a checkbox labeled with
            // LocalityLabel, two-way bound to isChecked.
            __builder2.AddAttribute(467, "HeaderTemplate", (Microsoft.AspNetCore.Components.RenderFragment)((__builder3) =>
            {
                __builder3.OpenElement(468, "div");
                __builder3.AddAttribute(469, "class", "locations-list__header");
                __builder3.OpenComponent<SfCheckBox<bool>>(470);
                __builder3.AddAttribute(471, "CssClass", "e-crm-primary e-large");
                __builder3.AddAttribute(472, "Label", Loc["LocalityLabel"]);
                __builder3.AddAttribute(473, "Checked", isChecked);
                __builder3.AddAttribute(474, "CheckedChanged", RuntimeHelpers.CreateInferredEventCallback<bool>(this, __value => isChecked = __value, isChecked));
                __builder3.AddAttribute(475, "CheckedExpression", (Expression<Func<bool>>)(() => isChecked));
                __builder3.CloseComponent();
                __builder3.CloseElement();
            }));
            __builder2.CloseComponent();
        }));
        __builder.CloseComponent();
        __builder.CloseElement();
        __builder.CloseElement();
        __builder.CloseElement();
        // Closes the address block's control-wrapper, and the next close ends its col-12; the
        // search input and results list above both sit inside that wrapper.
        __builder.CloseElement();
        __builder.CloseElement();

        __builder.CloseElement(); // Row
        __builder.AddMarkupContent(476, "\r\n\r\n                ");
        __builder.OpenElement(477, "div");
        __builder.AddAttribute(478, "class", "row");
        __builder.OpenElement(479, "div");
        __builder.AddAttribute(480, "class", "col-12");
        __builder.OpenElement(481, "div");
        __builder.AddAttribute(482, "class", "control-wrapper");
        __builder.OpenElement(483, "label");
        __builder.AddContent(484, Loc["PropertyConditionLabel"]);
        __builder.CloseElement();
        __builder.AddMarkupContent(485, "\r\n                            ");
        __builder.OpenComponent<SfMultiSelect<string[], GameFields>>(486);
        __builder.AddAttribute(487, "Mode", VisualMode.Delimiter);
        __builder.AddAttribute(488, "Placeholder", Loc["SelectLabel"]);
        __builder.AddAttribute(489, "DataSource", Games);
        __builder.AddAttribute(490, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)(__builder2 =>
        {
            __builder2.OpenComponent<MultiSelectFieldSettings>(491);
            __builder2.AddAttribute(492, "Text", "Text");
            __builder2.AddAttribute(493, "Value", "ID");
            __builder2.CloseComponent();
        }));
        __builder.CloseComponent();
        __builder.CloseElement();
        __builder.CloseElement();
        __builder.AddMarkupContent(494, "\r\n                    ");
        __builder.OpenElement(495, "div");
        __builder.AddAttribute(496, "class", "col-12");
        __builder.OpenElement(497, "div");
        __builder.AddAttribute(498, "class", "control-wrapper");
        __builder.OpenElement(499, "label");
        __builder.AddContent(500, Loc["PropertyCharacteristicsLabel"]);
        __builder.CloseElement();
        __builder.AddMarkupContent(501, "\r\n                            ");
        __builder.OpenComponent<SfMultiSelect<string[], GameFields>>(502);
        __builder.AddAttribute(503, "Mode", VisualMode.Delimiter);
        __builder.AddAttribute(504, "Placeholder", Loc["SelectLabel"]);
        __builder.AddAttribute(505, "DataSource", Games);
        __builder.AddAttribute(506, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)(__builder2 =>
        {
            __builder2.OpenComponent<MultiSelectFieldSettings>(507);
            __builder2.AddAttribute(508, "Text", "Text");
            __builder2.AddAttribute(509, "Value", "ID");
            __builder2.CloseComponent();
        }));
        __builder.CloseComponent();
        __builder.CloseElement();
        __builder.CloseElement();
        __builder.CloseElement(); // Row
        __builder.AddMarkupContent(510, "\r\n\r\n                ");

        __builder.OpenElement(511, "div");
        __builder.AddAttribute(512, "class", "row");
        __builder.OpenElement(513, "div");
        __builder.AddAttribute(514, "class", "col-12");
        __builder.OpenElement(515, "div");
        __builder.AddAttribute(516, "class", "control-wrapper");
        // This link-style button in the popup calls FilterToggle, the same handler as the two
        // header buttons.
        __builder.OpenComponent<SfButton>(517);
        __builder.AddAttribute(518, "CssClass", "btn btn-default btn-only-text text-dark p-0 text-decoration-underline");
        __builder.AddAttribute(519, "onclick", EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, FilterToggle));
        __builder.AddAttribute(520, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)(__builder2 =>
        {
            __builder2.AddContent(521, Loc["MoreFiltersLabel"]);
        }));
        __builder.CloseComponent();
        __builder.CloseElement(); // control-wrapper
        __builder.CloseElement(); // Outter col-12
        __builder.CloseElement(); // row
        __builder.CloseElement(); // filter popup content
        __builder.AddMarkupContent(522, "\r\n            ");

        __builder.OpenElement(523, "div");
        __builder.AddAttribute(524, "class", "d-flex justify-content-end");
        __builder.OpenComponent<SfButton>(525);
        __builder.AddAttribute(526, "CssClass", "btn btn-default btn-only-text");
        __builder.AddAttribute(527, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)(__builder2 =>
        {
            __builder2.AddContent(528, Loc["CleanFiltersLabel"]);
        }));
        __builder.CloseComponent();
        __builder.AddMarkupContent(529, "\r\n                ");
        __builder.OpenComponent<SfButton>(530);
        __builder.AddAttribute(531, "CssClass", "btn btn-default btn-filled");
        __builder.AddAttribute(532, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)(__builder2 =>
        {
            __builder2.AddContent(533, Loc["ApplyFiltersLabel"]);
        }));
        __builder.CloseComponent();
        __builder.CloseElement();

        __builder.CloseElement();
        __builder.CloseElement();
        __builder.CloseElement();
        // Closes page-header__search. The closes just before it end the popup, the right column
        // and the row, in that order.
        __builder.CloseElement(); // page-header__search

        __builder.AddMarkupContent(534, "\r\n    ");

        // Selected filters chips
        __builder.OpenElement(535, "div");
        __builder.AddAttribute(536, "class", "page-header__search-results position-relative");
        __builder.OpenComponent<SfChip>(537);
        __builder.AddAttribute(538, "EnableDelete", true);
        __builder.AddAttribute(539, "CssClass", "p-0");
        __builder.AddAttribute(540, "aria-label", "Input Chips");
        __builder.AddAttribute(541, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)(__builder2 =>
        {
            __builder2.OpenComponent<ChipEvents>(542);
            __builder2.AddAttribute(543, "OnDelete", EventCallback.Factory.Create<ChipEventArgs>(this, AddressDelete));
            __builder2.CloseComponent();
        }));
        // Assigns the live SfChip instance to AddressChips once the render has been applied. The
        // field is null during the first render, so code that uses it must run afterwards, for
        // example in an event handler or after-render method.
        __builder.AddComponentReferenceCapture(544, __value => AddressChips = (SfChip)__value);
        __builder.CloseComponent();
        __builder.CloseElement();

        __builder.CloseElement();
        // Closes the pt-4 container and then page-header; the results area that follows is a
        // sibling of the header inside the root div.
        __builder.CloseElement(); // Header

        __builder.AddMarkupContent(545, "\r\n\r\n        ");
        // Results area: a toolbar row with business-type chips, the finished-business filter and
        // sorting, then the row that holds the listing.
        __builder.OpenElement(546, "div");
        __builder.AddAttribute(547, "class", "page-content py-2");
        __builder.OpenElement(548, "div");
        __builder.AddAttribute(549, "class", "max-w-xl px-xl-0 px-5");
        __builder.OpenElement(550, "div");
        __builder.AddAttribute(551, "class", "row py-3 align-items-end");
        __builder.OpenElement(552, "div");
        __builder.AddAttribute(553, "class", "col-8");
        __builder.OpenElement(554, "div");
        __builder.AddAttribute(555, "class", "chip-container d-flex align-items-center");
        // Business-type chips with multiple selection. SelectedChips is pushed one way from
        // selectedChips on every render, and each click reports to OnChipClick. The item values
        // are the strings "0" to "3", so handlers comparing them must compare text, e.g. the rent
        // chip carries "1", not the integer 1.
        __builder.OpenComponent<SfChip>(556);
        __builder.AddAttribute(557, "SelectedChips", selectedChips);
        __builder.AddAttribute(558, "Selection", SelectionType.Multiple);
        __builder.AddAttribute(559, "CssClass", "pr-0");
        __builder.AddAttribute(560, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)(__builder2 =>
        {
            __builder2.OpenComponent<ChipEvents>(561);
            __builder2.AddAttribute(562, "OnClick", EventCallback.Factory.Create<ChipEventArgs>(this, OnChipClick));
            __builder2.CloseComponent();
            __builder2.AddMarkupContent(563, "\r\n                                ");
            __builder2.OpenComponent<ChipItems>(564);
            __builder2.AddAttribute(565, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)(__builder3 =>
            {
                __builder3.OpenComponent<ChipItem>(566);
                __builder3.AddAttribute(567, "Text", Loc["SellLabel"]);
                __builder3.AddAttribute(568, "Value", "0");
                __builder3.CloseComponent();
                __builder3.AddMarkupContent(569, "\r\n                                    ");
                __builder3.OpenComponent<ChipItem>(570);
                __builder3.AddAttribute(571, "Text", Loc["RentLabel"]);
                __builder3.AddAttribute(572, "Value", "1");
                __builder3.CloseComponent();
                __builder3.AddMarkupContent(573, "\r\n                                    ");
                __builder3.OpenComponent<ChipItem>(574);
                __builder3.AddAttribute(575, "Text", Loc["BusinessSaleLabel"]);
                __builder3.AddAttribute(576, "Value", "2");
                __builder3.CloseComponent();
                __builder3.AddMarkupContent(577, "\r\n                                    ");
                __builder3.OpenComponent<ChipItem>(578);
                __builder3.AddAttribute(579, "Text", Loc["TransactionStateLabel"]);
                __builder3.AddAttribute(580, "Value", "3");
                __builder3.CloseComponent();
            }));
            __builder2.CloseComponent();
        }));
        // Captures the chip component into BusinessChips after render, the same way as
        // AddressChips, which gives the rest of the class direct access to the instance.
        __builder.AddComponentReferenceCapture(581, __value => BusinessChips = (SfChip)__value);
        __builder.CloseComponent();

        __builder.AddMarkupContent(582, "\r\n                            ");
        __builder.OpenElement(583, "div");
        __builder.AddAttribute(584, "class", "d-flex align-items-center");
        // Separate single-item chip for finished business. Clicks go to OnClick, apart from the
        // four chips above, and its item carries no Value.
        __builder.OpenComponent<SfChip>(585);
        __builder.AddAttribute(586, "Selection", SelectionType.Multiple);
        __builder.AddAttribute(587, "CssClass", "pl-0");
        __builder.AddAttribute(588, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)(__builder2 =>
        {
            __builder2.OpenComponent<ChipEvents>(589);
            __builder2.AddAttribute(590, "OnClick", EventCallback.Factory.Create<ChipEventArgs>(this, OnClick));
            __builder2.CloseComponent();
            __builder2.AddMarkupContent(591, "\r\n                                    ");
            __builder2.OpenComponent<ChipItems>(592);
            __builder2.AddAttribute(593, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)(__builder3 =>
            {
                __builder3.OpenComponent<ChipItem>(594);
                __builder3.AddAttribute(595, "Text", Loc["FinishedBusinessLabel"]);
                __builder3.CloseComponent();
            }));
            __builder2.CloseComponent();
        }));
        __builder.CloseComponent();
        __builder.AddMarkupContent(596, "\r\n                                ");
        // The days-sold selector is always rendered but hidden unless isConcluidosSelected. False
        // yields "display: none;", true yields "display: block;". The dropdown stays in the tree
        // either way, so daysSoldValue is kept while it is hidden.
        __builder.OpenElement(597, "div");
        __builder.AddAttribute(598, "id", "concluidosDiv");
        __builder.AddAttribute(599, "style", "display: " + (isConcluidosSelected ? "block" : "none") + ";");
        // Integer dropdown over daysSoldLabels that shows each Description and uses Days as the
        // value. It is two-way bound to daysSoldValue, and OnSoldDaysAgoChanged is notified on
        // change.
        __builder.OpenComponent<SfDropDownList<int, DaysSoldLabel>>(600);
        __builder.AddAttribute(601, "Width", "200px");
        __builder.AddAttribute(602, "PopupHeight", "230px");
        __builder.AddAttribute(603, "DataSource", daysSoldLabels);
        __builder.AddAttribute(604, "CssClass", "dropdown-btn-border-hidden mr-2 is-small");
        __builder.AddAttribute(605, "Value", daysSoldValue);
        __builder.AddAttribute(606, "ValueChanged", RuntimeHelpers.CreateInferredEventCallback<int>(this, __value => daysSoldValue = __value, daysSoldValue));
        __builder.AddAttribute(607, "ValueExpression", (Expression<Func<int>>)(() => daysSoldValue));
        __builder.AddAttribute(608, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)(__builder2 =>
        {
            __builder2.OpenComponent<DropDownListFieldSettings>(609);
            __builder2.AddAttribute(610, "Text", "Description");
            __builder2.AddAttribute(611, "Value", "Days");
            __builder2.CloseComponent();
            __builder2.AddMarkupContent(612, "\r\n                                        ");
            __builder2.OpenComponent<DropDownListEvents<int, DaysSoldLabel>>(613);
            __builder2.AddAttribute(614, "ValueChange", EventCallback.Factory.Create<ChangeEventArgs<int, DaysSoldLabel>>(this, OnSoldDaysAgoChanged));
            __builder2.CloseComponent();
        }));
        __builder.CloseComponent();
        __builder.CloseElement();
        __builder.CloseElement();
        __builder.CloseElement();

        __builder.CloseElement();
        __builder.AddMarkupContent(615, "\r\n\r\n                    ");
        __builder.OpenElement(616, "div");
        __builder.AddAttribute(617, "class", "col-4 text-end");
        // Sort dropdown. OrderByTypes supplies Text and Id pairs, OrderByValue holds the chosen Id
        // through two-way binding, and OnOrderByChange is called with the change arguments.
        __builder.OpenComponent<SfDropDownList<int, DropdownItem>>(618);
        __builder.AddAttribute(619, "Width", "200px");
        __builder.AddAttribute(620, "PopupHeight", "230px");
        __builder.AddAttribute(621, "DataSource", OrderByTypes);
        __builder.AddAttribute(622, "CssClass", "dropdown-btn-border-hidden mr-2 is-medium");
        __builder.AddAttribute(623, "Value", OrderByValue);
        __builder.AddAttribute(624, "ValueChanged", RuntimeHelpers.CreateInferredEventCallback<int>(this, __value => OrderByValue = __value, OrderByValue));
        __builder.AddAttribute(625, "ValueExpression", (Expression<Func<int>>)(() => OrderByValue));
        __builder.AddAttribute(626, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)(__builder2 =>
        {
            __builder2.OpenComponent<DropDownListEvents<int, DropdownItem>>(627);
            __builder2.AddAttribute(628, "ValueChange", EventCallback.Factory.Create<ChangeEventArgs<int, DropdownItem>>(this, OnOrderByChange));
            __builder2.CloseComponent();
            __builder2.AddMarkupContent(629, "\r\n                            ");
            __builder2.OpenComponent<DropDownListFieldSettings>(630);
            __builder2.AddAttribute(631, "Text", "Text");
            __builder2.AddAttribute(632, "Value", "Id");
            __builder2.CloseComponent();
        }));
        __builder.CloseComponent();
        __builder.AddMarkupContent(633, "\r\n\r\n                        ");
        __builder.OpenComponent<SfButton>(634);
        // The clear button passes true to SetDefault and awaits it, so the click's callback
        // finishes only after the reset has completed.
        __builder.AddAttribute(635, "onclick", EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, async () => { await SetDefault(true); }));
        __builder.AddAttribute(636, "CssClass", "btn btn-default btn-outline");
        __builder.AddAttribute(637, "title", "Limpar filtros");
        __builder.AddAttribute(638, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)(__builder2 =>
        {
            __builder2.AddContent(639, Loc["CleanFiltersLabel"]);
        }));
        __builder.CloseComponent();
        __builder.CloseElement();
        __builder.CloseElement();
        __builder.AddMarkupContent(640, "\r\n                ");
        __builder.OpenElement(641, "div");
        __builder.AddAttribute(642, "class", "row");

        // Three exclusive states: any loaded items show the infinite list, no items while
        // isLoading shows ten placeholder skeletons, and otherwise the empty-state alert appears.
        // Items win over loading, so during a reload the list stays visible as long as _list still
        // has entries.
        if (_list.Count > 0)
        {
            // InfiniteScrolling starts from _list as its initial items, with the _firstLoad flag,
            // and asks GetItems for further pages through the delegate type from
            // InfiniteScrollingItemsProviderRequestDelegateClass.
            __builder.OpenComponent<InfiniteScrolling<MlsList>>(643);
            __builder.AddAttribute(644, "ItemsProvider", (InfiniteScrollingItemsProviderRequestDelegate<MlsList>)(GetItems));
            __builder.AddAttribute(645, "initialItems", _list);
            __builder.AddAttribute(646, "firstLoad", _firstLoad);
            // InitialPage is one less than _Request.PageIndex: PageIndex 3 gives 2, PageIndex 1
            // gives 0. A null PageIndex is passed as null instead of becoming -1.
            __builder.AddAttribute(647, "InitialPage", _Request.PageIndex == null ? null : _Request.PageIndex - 1);
            // _totalPage is passed as PageSize, cast to int? to match the parameter's declared
            // type.
            __builder.AddAttribute(648, "PageSize", (int?)_totalPage);
            // Each item becomes an MlsItem card. Checked uses SelectedItem.Contains, which depends
            // on how MlsList equality works, while Favorite matches ProspectId against Favorites,
            // so a favorite is found even when it is a different object. Both values are computed
            // at render time, so changes to SelectedItem or Favorites reach the cards only on the
            // next render.
            __builder.AddAttribute(649, "ItemTemplate", (Microsoft.AspNetCore.Components.RenderFragment<MlsList>)((MlsList item) => (Microsoft.AspNetCore.Components.RenderFragment)(__builder2 =>
            {
                __builder2.OpenComponent<MlsItem>(650);
                // Card events flow back into this page: OpenLink to OpenNewTab with the item,
                // OnFavoriteChange to OnFavoriteChanged with a FavoriteChange, and OnCardChecked
                // to HandleCardChecked with an MlsItemSelected.
                __builder2.AddAttribute(651, "OpenLink", EventCallback.Factory.Create<MlsList>(this, OpenNewTab));
                __builder2.AddAttribute(652, "Checked", SelectedItem.Contains(item));
                __builder2.AddAttribute(653, "Favorite", Favorites.Any(a => a.ProspectId == item.ProspectId));
                __builder2.AddAttribute(654, "Item", item);
                __builder2.AddAttribute(655, "OnFavoriteChange", EventCallback.Factory.Create<FavoriteChange>(this, OnFavoriteChanged));
                __builder2.AddAttribute(656, "OnCardChecked", EventCallback.Factory.Create<MlsItemSelected>(this, HandleCardChecked));
                __builder2.CloseComponent();
            })));
            __builder.AddAttribute(657, "NotFoundTemplate", (Microsoft.AspNetCore.Components.RenderFragment)((__builder2) =>
            {
                // The component's not-found slot shows a single skeleton card instead of a
                // message.
                __builder2.OpenComponent<MlsSkeleton>(658);
                __builder2.CloseComponent();
            }));
            __builder.CloseComponent();
        }
        else if (isLoading)
        {
            // Ten skeleton placeholders. Every iteration reuses sequence 659, the normal way
            // repeated content is emitted, and the diff pairs these frames by their order.
            for (int i = 0; i < 10; i++)
            {
                __builder.OpenComponent<MlsSkeleton>(659);
                __builder.CloseComponent();
            }
        }
        else
        {
            __builder.OpenElement(660, "div");
            __builder.AddAttribute(661, "class", "alert alert-info mx-5 mt-3");
            __builder.AddAttribute(662, "role", "alert");
            // The localized text is cast to MarkupString, so any HTML in the NoDisplayProperty
            // resource is rendered as markup rather than shown as literal text.
            __builder.AddContent(663, (MarkupString)Loc["NoDisplayProperty"].ToString());
            __builder.CloseElement();
        }

        __builder.CloseElement(); // row
        __builder.CloseElement();
        __builder.CloseElement();

        // Bulk Contract Actions
        if (SelectedItem.Count > 0)
        {
            // The bulk-action bar exists only while at least one card is selected. It shows the
            // count and a clearing button, then actions that open the associate and send dialogs
            // or add every selected item to favorites through AddBulkToFavorite.
            __builder.OpenElement(664, "div");
            __builder.AddAttribute(665, "class", "bulk-actions-bottom");
            __builder.OpenElement(666, "div");
            __builder.AddAttribute(667, "class", "max-w-xl d-flex align-items-center justify-content-between w-100");
            __builder.OpenElement(668, "div");
            __builder.OpenElement(669, "p");
            // The count, a literal space and the SelectedLabel text are three separate frames;
            // three selected cards render as 3, a space, then the label.
            __builder.AddContent(670, SelectedItem.Count);
            __builder.AddContent(671, " ");
            __builder.AddContent(672, Loc["SelectedLabel"]);
            __builder.CloseElement();
            __builder.AddMarkupContent(673, "\r\n                    ");
            __builder.OpenComponent<SfButton>(674);
            __builder.AddAttribute(675, "CssClass", "btn btn-default btn-only-text p-0");
            // Empties SelectedItem in place and asks for a re-render. On that render every card's
            // Contains check is false and the count is zero, so the whole bar disappears.
            __builder.AddAttribute(676, "onclick", EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, () => { SelectedItem.Clear(); StateHasChanged(); }));
            __builder.AddAttribute(677, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)(__builder2 =>
            {
                __builder2.AddContent(678, Loc["CleanFiltersLabel"]);
            }));
            __builder.CloseComponent();
            __builder.CloseElement();

            __builder.AddMarkupContent(679, "\r\n\r\n                    ");
            __builder.OpenElement(680, "div");
            __builder.AddAttribute(681, "class", "d-flex align-items-center justify-content-end p-3");
            __builder.OpenComponent<SfButton>(682);
            // The associate dialog further down becomes visible only when AssociateVisibility is
            // true; this button hands the click to AssociateDialog.
            __builder.AddAttribute(683, "onclick", EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, AssociateDialog));
            __builder.AddAttribute(684, "CssClass", "btn btn-large btn-filled");
            __builder.AddAttribute(685, "title", "Associar a negócio");
            __builder.AddAttribute(686, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)(__builder2 =>
            {
                __builder2.AddContent(687, Loc["AssociateBusinessLabel"]);
            }));
            __builder.CloseComponent();
            __builder.AddMarkupContent(688, "\r\n                        ");
            __builder.OpenComponent<SfButton>(689);
            // Disabled is the constant false, so this send button is always clickable; SendDialog
            // handles the click.
            __builder.AddAttribute(690, "Disabled", false);
            __builder.AddAttribute(691, "onclick", EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, SendDialog));
            __builder.AddAttribute(692, "CssClass", "btn btn-large btn-filled");
            __builder.AddAttribute(693, "title", "Enviar para cliente");
            __builder.AddAttribute(694, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)(__builder2 =>
            {
                __builder2.AddContent(695, Loc["SendToClientLabel"]);
            }));
            __builder.CloseComponent();
            __builder.AddMarkupContent(696, "\r\n                        ");
            __builder.OpenComponent<SfButton>(697);
            __builder.AddAttribute(698, "CssClass", "btn btn-large btn-outline btn-icon");
            __builder.AddAttribute(699, "IconCss", "icon-star text-lg");
            __builder.AddAttribute(700, "IconPosition", IconPosition.Left);
            __builder.AddAttribute(701, "onclick", EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, AddBulkToFavorite));
            __builder.AddAttribute(702, "title", Loc["FavoritesLabel"]);
            __builder.CloseComponent();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
        }

        // Associate dialog: modal and draggable, fixed at 500 by 370 pixels, with a close icon.
        // Visible is two-way bound to AssociateVisibility, so closing through the icon writes
        // false back. The dialog is always in the tree; only its visibility changes.
        __builder.OpenComponent<Syncfusion.Blazor.Popups.SfDialog>(703);
        __builder.AddAttribute(704, "Width", "500px");
        __builder.AddAttribute(705, "Height", "370px");
        __builder.AddAttribute(706, "AllowDragging", true);
        __builder.AddAttribute(707, "IsModal", true);
        __builder.AddAttribute(708, "ShowCloseIcon", true);
        __builder.AddAttribute(709, "Visible", AssociateVisibility);
        __builder.AddAttribute(710, "VisibleChanged", RuntimeHelpers.CreateInferredEventCallback<bool>(this, __value => AssociateVisibility = __value, AssociateVisibility));
        __builder.AddAttribute(711, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)(__builder2 =>
        {
            __builder2.OpenComponent<Syncfusion.Blazor.Popups.DialogTemplates>(712);
            // Header and Content are separate fragments inside DialogTemplates, each built with
            // its own nested builder.
            __builder2.AddAttribute(713, "Header", (Microsoft.AspNetCore.Components.RenderFragment)((__builder3) =>
            {
                __builder3.AddContent(714, Loc["AssociateBusinessLabel"]);
            }));
            __builder2.AddAttribute(715, "Content", (Microsoft.AspNetCore.Components.RenderFragment)((__builder3) =>
            {
                __builder3.OpenElement(716, "div");
                __builder3.AddAttribute(717, "class", "mb-3");
                __builder3.OpenElement(718, "label");
                __builder3.AddContent(719, Loc["BusinessAssociationContext"]);
                __builder3.CloseElement();
                __builder3.CloseElement();
                __builder3.AddMarkupContent(720, "\r\n                ");
                // Business picker for association. Value is the page field SelectedBusinessSearch,
                // not FiltersModel.SelectedBusinessSearch used in the header. Picks go to
                // OnBusinessAssociationSearchChanged and suggestions to OnBusinessSearchBuyers.
                // The send dialog reuses this same field and both handlers, so a choice made in
                // one dialog is still shown in the other unless a handler resets it.
                __builder3.OpenComponent<BlazoredTypeahead<BusinessSearchResult, BusinessSearchResult>>(721);
                __builder3.AddAttribute(722, "Placeholder", Loc["AssociateBusinessPlaceholder"]);
                __builder3.AddAttribute(723, "Value", SelectedBusinessSearch);
                __builder3.AddAttribute(724, "ValueExpression", (Expression<Func<BusinessSearchResult>>)(() => SelectedBusinessSearch));
                __builder3.AddAttribute(725, "ValueChanged", EventCallback.Factory.Create<BusinessSearchResult>(this, OnBusinessAssociationSearchChanged));
                __builder3.AddAttribute(726, "SearchMethod", new Func<string, Task<IEnumerable<BusinessSearchResult>>>(OnBusinessSearchBuyers));
                __builder3.AddAttribute(727, "EnableDropDown", false);
                // Same selected-item layout as the header typeahead, built one builder level
                // deeper because it sits inside the dialog's Content fragment.
                __builder3.AddAttribute(728, "SelectedTemplate", (Microsoft.AspNetCore.Components.RenderFragment<BusinessSearchResult>)((context) => (Microsoft.AspNetCore.Components.RenderFragment)(__builder4 =>
                {
                    __builder4.OpenElement(729, "div");
                    __builder4.AddAttribute(730, "class", "business-type__item ");
                    __builder4.OpenElement(731, "div");
                    __builder4.AddAttribute(732, "class", "business-type__item-img d-flex align-items-center");
                    __builder4.OpenElement(733, "div");
                    __builder4.AddAttribute(734, "class", "business-type__item-img me-1");
                    if (!string.IsNullOrEmpty(context.Image))
                    {
                        __builder4.OpenElement(735, "img");
                        __builder4.AddAttribute(736, "src", context.Image);
                        __builder4.AddAttribute(737, "alt", "employee");
                        __builder4.CloseElement();
                    }
                    else
                    {
                        __builder4.OpenElement(738, "div");
                        __builder4.AddAttribute(739, "class", "business-type__item-noimg");
                        __builder4.AddContent(740, GetInitials(context.TitlePT));
                        __builder4.CloseElement();
                    }
                    __builder4.CloseElement();
                    __builder4.AddMarkupContent(741, "\r\n                                ");
                    __builder4.OpenElement(742, "div");
                    __builder4.AddAttribute(743, "class", "d-flex align-items-center justify-content-between w-100");
                    __builder4.OpenElement(744, "div");
                    __builder4.OpenElement(745, "div");
                    __builder4.AddAttribute(746, "class", "business-type__item-name");
                    __builder4.AddContent(747, context.TitlePT);
                    __builder4.CloseElement();
                    // Same reference rule as the header templates: ContractNumber when it is
                    // non-empty, otherwise EntityId.
                    var reference = string.Empty;
                    if (!string.IsNullOrEmpty(context.ContractNumber))
                    {
                        reference = context.ContractNumber;
                    }
                    else
                    {
                        reference = context.EntityId;
                    }
                    __builder4.OpenElement(748, "div");
                    __builder4.AddAttribute(749, "class", "business-type__item-ref");
                    __builder4.AddContent(750, reference);
                    __builder4.CloseElement();
                    __builder4.CloseElement();
                    __builder4.AddMarkupContent(751, "\r\n                                    ");
                    __builder4.OpenElement(752, "span");
                    __builder4.AddAttribute(753, "class", "badge bg-crm-primary-light-color color-crm-primary weight-medium text-xxs");
                    __builder4.AddContent(754, context.BusinessTypeName);
                    __builder4.CloseElement();
                    __builder4.CloseElement();
                    __builder4.CloseElement();
                    __builder4.CloseElement();
                })));
                __builder3.AddAttribute(755, "ResultTemplate", (Microsoft.AspNetCore.Components.RenderFragment<BusinessSearchResult>)((context) => (Microsoft.AspNetCore.Components.RenderFragment)(__builder4 =>
                {
                    __builder4.OpenElement(756, "div");
                    __builder4.AddAttribute(757, "class", "business-type__item d-flex align-items-center");
                    __builder4.OpenElement(758, "div");
                    __builder4.AddAttribute(759, "class", "business-type__item-img me-1");
                    if (!string.IsNullOrEmpty(context.Image))
                    {
                        __builder4.OpenElement(760, "img");
                        __builder4.AddAttribute(761, "src", context.Image);
                        __builder4.AddAttribute(762, "alt", "employee");
                        __builder4.CloseElement();
                    }
                    else
                    {
                        __builder4.OpenElement(763, "div");
                        __builder4.AddAttribute(764, "class", "business-type__item-noimg");
                        __builder4.AddContent(765, GetInitials(context.TitlePT));
                        __builder4.CloseElement();
                    }
                    __builder4.CloseElement();
                    __builder4.AddMarkupContent(766, "\r\n\r\n                            ");
                    __builder4.OpenElement(767, "div");
                    __builder4.AddAttribute(768, "class", "d-flex align-items-center justify-content-between w-100");
                    __builder4.OpenElement(769, "div");
                    __builder4.OpenElement(770, "div");
                    __builder4.AddAttribute(771, "class", "business-type__item-name");
                    __builder4.AddContent(772, context.TitlePT);
                    __builder4.CloseElement();
                    // Reference rule again for the dialog's result rows; it must stay in step with
                    // the other three copies.
                    var reference = string.Empty;
                    if (!string.IsNullOrEmpty(context.ContractNumber))
                    {
                        reference = context.ContractNumber;
                    }
                    else
                    {
                        reference = context.EntityId;
                    }
                    __builder4.OpenElement(773, "div");
                    __builder4.AddAttribute(774, "class", "business-type__item-ref");
                    __builder4.AddContent(775, reference);
                    __builder4.CloseElement();
                    __builder4.CloseElement();
                    __builder4.AddMarkupContent(776, "\r\n                                ");
                    __builder4.OpenElement(777, "span");
                    __builder4.AddAttribute(778, "class", "badge bg-crm-primary-light-color color-crm-primary weight-medium text-xxs");
                    __builder4.AddContent(779, context.BusinessTypeName);
                    __builder4.CloseElement();
                    __builder4.CloseElement();
                    __builder4.CloseElement();
                })));
                __builder3.CloseComponent();
                // An empty input-chips div, then a Spinner whose Display is passed one way from
                // displayDialogSpinner, so showing or hiding it means changing that field and
                // re-rendering.
                __builder3.AddMarkupContent(780, "\r\n\r\n                <div class=\"input-chips\"></div>\r\n\r\n\r\n                ");
                __builder3.OpenComponent<Valratra.Meldavo.CRM.Shared.Components.Spinner>(781);
                __builder3.AddAttribute(782, "Display", displayDialogSpinner);
                __builder3.CloseComponent();
            }));
            __builder2.CloseComponent();
            __builder2.AddMarkupContent(783, "\r\n        ");
            __builder2.OpenComponent<Syncfusion.Blazor.Popups.DialogButtons>(784);
            __builder2.AddAttribute(785, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)(__builder3 =>
            {
                // Cancel runs CloseDialog and the Associate button runs OnBusinessAssociate; these
                // dialog buttons are the only actions wired inside this dialog.
                __builder3.OpenComponent<Syncfusion.Blazor.Popups.DialogButton>(786);
                __builder3.AddAttribute(787, "Content", Loc["CancelLabel"]);
                __builder3.AddAttribute(788, "CssClass", "btn btn-outline btn-default");
                __builder3.AddAttribute(789, "OnClick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, CloseDialog));
                __builder3.CloseComponent();
                __builder3.AddMarkupContent(790, "\r\n            ");
                __builder3.OpenComponent<Syncfusion.Blazor.Popups.DialogButton>(791);
                __builder3.AddAttribute(792, "Content", Loc["AssociateLabel"]);
                __builder3.AddAttribute(793, "CssClass", "btn btn-filled btn-default");
                __builder3.AddAttribute(794, "OnClick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, OnBusinessAssociate));
                __builder3.CloseComponent();
            }));
            __builder2.CloseComponent();
        }));
        __builder.CloseComponent();

        __builder.AddMarkupContent(795, "\r\n\r\n    ");

        // Send-to-client dialog with the same size, modality and dragging as the associate dialog.
        // It is shown through SendVisibility, which is two-way bound so closing it writes false
        // back.
        __builder.OpenComponent<Syncfusion.Blazor.Popups.SfDialog>(796);
        __builder.AddAttribute(797, "Width", "500px");
        __builder.AddAttribute(798, "Height", "370px");
        __builder.AddAttribute(799, "AllowDragging", true);
        __builder.AddAttribute(800, "IsModal", true);
        __builder.AddAttribute(801, "ShowCloseIcon", true);
        __builder.AddAttribute(802, "Visible", SendVisibility);
        __builder.AddAttribute(803, "VisibleChanged", RuntimeHelpers.CreateInferredEventCallback<bool>(this, __value => SendVisibility = __value, SendVisibility));
        __builder.AddAttribute(804, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)(__builder2 =>
        {
            __builder2.OpenComponent<Syncfusion.Blazor.Popups.DialogTemplates>(805);
            __builder2.AddAttribute(806, "Header", (Microsoft.AspNetCore.Components.RenderFragment)((__builder3) =>
            {
                __builder3.AddContent(807, Loc["SendToClientLabel"]);
            }));
            __builder2.AddAttribute(808, "Content", (Microsoft.AspNetCore.Components.RenderFragment)((__builder3) =>
            {
                // This picker shares SelectedBusinessSearch, OnBusinessAssociationSearchChanged
                // and OnBusinessSearchBuyers with the associate dialog's picker.
                __builder3.OpenComponent<BlazoredTypeahead<BusinessSearchResult, BusinessSearchResult>>(809);
                __builder3.AddAttribute(810, "Placeholder", Loc["SendToClientPlaceholder"]);
                __builder3.AddAttribute(811, "Value", SelectedBusinessSearch);
                __builder3.AddAttribute(812, "ValueExpression", (Expression<Func<BusinessSearchResult>>)(() => SelectedBusinessSearch));
                __builder3.AddAttribute(813, "ValueChanged", EventCallback.Factory.Create<BusinessSearchResult>(this, OnBusinessAssociationSearchChanged));
                __builder3.AddAttribute(814, "SearchMethod", new Func<string, Task<IEnumerable<BusinessSearchResult>>>(OnBusinessSearchBuyers));
                __builder3.AddAttribute(815, "EnableDropDown", false);
                __builder3.AddAttribute(816, "SelectedTemplate", (Microsoft.AspNetCore.Components.RenderFragment<BusinessSearchResult>)((context) => (Microsoft.AspNetCore.Components.RenderFragment)(__builder4 =>
                {
                    __builder4.OpenElement(817, "div");
                    __builder4.AddAttribute(818, "class", "business-type__item ");
                    __builder4.OpenElement(819, "div");
                    __builder4.AddAttribute(820, "class", "business-type__item-img d-flex align-items-center");
                    __builder4.OpenElement(821, "div");
                    __builder4.AddAttribute(822, "class", "business-type__item-img me-1");
                    if (!string.IsNullOrEmpty(context.Image))
                    {
                        __builder4.OpenElement(823, "img");
                        __builder4.AddAttribute(824, "src", context.Image);
                        __builder4.AddAttribute(825, "alt", "employee");
                        __builder4.CloseElement();
                    }
                    else
                    {
                        __builder4.OpenElement(826, "div");
                        __builder4.AddAttribute(827, "class", "business-type__item-noimg");
                        __builder4.AddContent(828, GetInitials(context.TitlePT));
                        __builder4.CloseElement();
                    }
                    __builder4.CloseElement();
                    __builder4.AddMarkupContent(829, "\r\n                                ");
                    __builder4.OpenElement(830, "div");
                    __builder4.AddAttribute(831, "class", "d-flex align-items-center justify-content-between w-100");
                    __builder4.OpenElement(832, "div");
                    __builder4.OpenElement(833, "div");
                    __builder4.AddAttribute(834, "class", "business-type__item-name");
                    __builder4.AddContent(835, context.TitlePT);
                    __builder4.CloseElement();
                    // Fourth copy of the ContractNumber-then-EntityId reference rule.
                    var reference = string.Empty;
                    if (!string.IsNullOrEmpty(context.ContractNumber))
                    {
                        reference = context.ContractNumber;
                    }
                    else
                    {
                        reference = context.EntityId;
                    }
                    __builder4.OpenElement(836, "div");
                    __builder4.AddAttribute(837, "class", "business-type__item-ref");
                    __builder4.AddContent(838, reference);
                    __builder4.CloseElement();
                    __builder4.CloseElement();
                    __builder4.AddMarkupContent(839, "\r\n                                    ");
                    __builder4.OpenElement(840, "span");
                    __builder4.AddAttribute(841, "class", "badge bg-crm-primary-light-color color-crm-primary weight-medium text-xxs");
                    __builder4.AddContent(842, context.BusinessTypeName);
                    __builder4.CloseElement();
                    __builder4.CloseElement();
                    __builder4.CloseElement();
                    __builder4.CloseElement();
                })));
                __builder3.AddAttribute(843, "ResultTemplate", (Microsoft.AspNetCore.Components.RenderFragment<BusinessSearchResult>)((context) => (Microsoft.AspNetCore.Components.RenderFragment)(__builder4 =>
                {
                    __builder4.OpenElement(844, "div");
                    __builder4.AddAttribute(845, "class", "business-type__item d-flex align-items-center");
                    __builder4.OpenElement(846, "div");
                    __builder4.AddAttribute(847, "class", "business-type__item-img me-1");
                    if (!string.IsNullOrEmpty(context.Image))
                    {
                        __builder4.OpenElement(848, "img");
                        __builder4.AddAttribute(849, "src", context.Image);
                        __builder4.AddAttribute(850, "alt", "employee");
                        __builder4.CloseElement();
                    }
                    else
                    {
                        __builder4.OpenElement(851, "div");
                        __builder4.AddAttribute(852, "class", "business-type__item-noimg");
                        __builder4.AddContent(853, GetInitials(context.TitlePT));
                        __builder4.CloseElement();
                    }
                    __builder4.CloseElement();
                    __builder4.AddMarkupContent(854, "\r\n\r\n                            ");
                    __builder4.OpenElement(855, "div");
                    __builder4.AddAttribute(856, "class", "d-flex align-items-center justify-content-between w-100");
                    __builder4.OpenElement(857, "div");
                    __builder4.OpenElement(858, "div");
                    __builder4.AddAttribute(859, "class", "business-type__item-name");
                    __builder4.AddContent(860, context.TitlePT);
                    __builder4.CloseElement();
                    var reference = string.Empty;
                    if (!string.IsNullOrEmpty(context.ContractNumber))
                    {
                        reference = context.ContractNumber;
                    }
                    else
                    {
                        reference = context.EntityId;
                    }
                    __builder4.OpenElement(861, "div");
                    __builder4.AddAttribute(862, "class", "business-type__item-ref");
                    __builder4.AddContent(863, reference);
                    __builder4.CloseElement();
                    __builder4.CloseElement();
                    __builder4.AddMarkupContent(864, "\r\n                                ");
                    __builder4.OpenElement(865, "span");
                    __builder4.AddAttribute(866, "class", "badge bg-crm-primary-light-color color-crm-primary weight-medium text-xxs");
                    __builder4.AddContent(867, context.BusinessTypeName);
                    __builder4.CloseElement();
                    __builder4.CloseElement();
                    __builder4.CloseElement();
                })));
                __builder3.CloseComponent();
                // The content ends with the empty input-chips div; unlike the associate dialog, no
                // Spinner follows it.
                __builder3.AddMarkupContent(868, "\r\n\r\n                <div class=\"input-chips\"></div>");
            }));
            __builder2.CloseComponent();
            __builder2.AddMarkupContent(869, "\r\n        ");
            __builder2.OpenComponent<Syncfusion.Blazor.Popups.DialogButtons>(870);
            __builder2.AddAttribute(871, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)(__builder3 =>
            {
                __builder3.OpenComponent<Syncfusion.Blazor.Popups.DialogButton>(872);
                __builder3.AddAttribute(873, "Content", Loc["CancelLabel"]);
                __builder3.AddAttribute(874, "CssClass", "btn btn-outline btn-default");
                // Cancel calls CloseDialog, the same handler as in the associate dialog; the
                // confirm button calls OnSendToClient.
                __builder3.AddAttribute(875, "OnClick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, CloseDialog));
                __builder3.CloseComponent();
                __builder3.AddMarkupContent(876, "\r\n            ");
                __builder3.OpenComponent<Syncfusion.Blazor.Popups.DialogButton>(877);
                __builder3.AddAttribute(878, "Content", Loc["AssociateLabel"]);
                __builder3.AddAttribute(879, "CssClass", "btn btn-filled btn-default");
                __builder3.AddAttribute(880, "OnClick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, OnSendToClient));
                __builder3.CloseComponent();
            }));
            __builder2.CloseComponent();
        }));
        __builder.CloseComponent();

        __builder.AddMarkupContent(881, "\r\n\r\n    ");
        // Sidebar - Favorites
        __builder.OpenComponent<Syncfusion.Blazor.Navigations.SfSidebar>(882);
        // Favorites sidebar sliding in from the right at 500 pixels. IsOpen is two-way bound to
        // SidebarToggle, the same flag that makes the page overlay appear, so opening or closing
        // the sidebar also adds or removes the overlay on the next render.
        __builder.AddAttribute(883, "class", "wl-sidebar");
        __builder.AddAttribute(884, "Width", "500px");
        __builder.AddAttribute(885, "Position", Syncfusion.Blazor.Navigations.SidebarPosition.Right);
        __builder.AddAttribute(886, "Type", Syncfusion.Blazor.Navigations.SidebarType.Slide);
        __builder.AddAttribute(887, "IsOpen", SidebarToggle);
        __builder.AddAttribute(888, "IsOpenChanged", RuntimeHelpers.CreateInferredEventCallback<bool>(this, __value => SidebarToggle = __value, SidebarToggle));
        __builder.AddAttribute(889, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)(__builder2 =>
        {
            __builder2.OpenElement(890, "div");
            __builder2.AddAttribute(891, "class", "wl-sidebar__header d-flex justify-content-between");
            __builder2.OpenElement(892, "div");
            __builder2.AddAttribute(893, "class", "d-flex align-items-center pb-2");
            __builder2.OpenElement(894, "h3");
            __builder2.AddContent(895, Loc["FavoritesLabel"]);
            __builder2.CloseElement();
            __builder2.CloseElement();

            __builder2.AddMarkupContent(896, "\r\n\r\n                ");

            __builder2.OpenElement(897, "span");
            // The header's close icon calls Close.
            __builder2.AddAttribute(898, "onclick", EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, Close));
            __builder2.AddAttribute(899, "class", "icon-x text-lg");
            __builder2.CloseElement();

            __builder2.CloseElement(); // Header
            __builder2.AddMarkupContent(900, "\r\n            ");

            __builder2.OpenElement(901, "div");
            __builder2.AddAttribute(902, "class", "wl-sidebar__content");

            // Render Items
            if (Favorites is not null && Favorites.Count > 0)
            {
                // Favorites render as MlsItem rows in list mode. Each row reports checks to
                // HandleListItemChecked as a bool and deletions to HandleListItemDeleted with its
                // item. A null or empty Favorites leaves the content div empty. All rows share
                // sequence 903 and are matched by position, so removing one row passes the later
                // rows' items to the existing components.
                foreach (var item in Favorites)
                {
                    __builder2.OpenComponent<MlsItem>(903);
                    __builder2.AddAttribute(904, "OpenLink", EventCallback.Factory.Create<MlsList>(this, OpenNewTab));
                    __builder2.AddAttribute(905, "Type", "list");
                    __builder2.AddAttribute(906, "Item", item);
                    __builder2.AddAttribute(907, "OnListChecked", EventCallback.Factory.Create<bool>(this, HandleListItemChecked));
                    __builder2.AddAttribute(908, "OnItemDeleted", EventCallback.Factory.Create<MlsList>(this, HandleListItemDeleted));
                    __builder2.CloseComponent();
                }
            }
            __builder2.CloseElement(); // Content

            // Render Actions
            if (selectedListItemCount > 0)
            {
                // The footer with bulk buttons appears once selectedListItemCount is above zero.
                // That counter is a separate field and is not computed from Favorites in this
                // method.
                __builder2.OpenElement(909, "div");
                __builder2.AddAttribute(910, "class", "wl-sidebar__footer bulk-actions-bottom py-3 px-4");
                __builder2.OpenElement(911, "div");
                __builder2.AddAttribute(912, "class", "d-flex align-items-center justify-content-between pb-2");
                __builder2.AddMarkupContent(913, "<p class=\"weight-semibold\">2 selecionados</p>\r\n                        ");
                __builder2.OpenComponent<SfButton>(914);
                __builder2.AddAttribute(915, "CssClass", "btn btn-default btn-outline btn-icon");
                __builder2.AddAttribute(916, "IconCss", "icon-open-new-tab text-md");
                __builder2.AddAttribute(917, "IconPosition", IconPosition.Left);
                __builder2.AddAttribute(918, "title", Loc["OpenNewTabLabel"]);
                __builder2.CloseComponent();
                __builder2.CloseElement();
                __builder2.AddMarkupContent(919, "\r\n                    ");
                __builder2.OpenElement(920, "div");
                __builder2.AddAttribute(921, "class", "d-flex align-items-center justify-content-between");
                __builder2.OpenComponent<SfButton>(922);
                __builder2.AddAttribute(923, "CssClass", "btn btn-large btn-filled");
                __builder2.AddAttribute(924, "title", Loc["AssociateBusinessLabel"]);
                __builder2.AddAttribute(925, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)(__builder3 =>
                {
                    __builder3.AddContent(926, Loc["AssociateBusinessLabel"]);
                }));
                __builder2.CloseComponent();
                __builder2.AddMarkupContent(927, "\r\n                            ");
                __builder2.OpenComponent<SfButton>(928);
                __builder2.AddAttribute(929, "CssClass", "btn btn-large btn-filled");
                __builder2.AddAttribute(930, "title", Loc["SendToClientLabel"]);
                __builder2.AddAttribute(931, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)(__builder3 =>
                {
                    __builder3.AddContent(932, Loc["SendToClientLabel"]);
                }));
                __builder2.CloseComponent();
                __builder2.CloseElement(); // div
                __builder2.CloseElement(); // div
            }
        }));
        __builder.CloseComponent();
        // The filter component is created only once ReferenceData is set. Before that,
        // SidebarFilterToggle can still make the overlay appear, but there is no filter panel to
        // show.
        if (ReferenceData is not null)
        {
            // MlsFilters receives the page's FiltersModel, ActiveFilters, ReferenceData and the
            // SidebarFilterToggle flag. It reports back through ApplyFilters with a ListMlsRequest
            // to OnApplyFilters and through CloseFilters with an int to
            // CloseSidebarAndUpdateFiltersCount. The flag is passed one way, so the child cannot
            // close itself by changing it and must go through CloseFilters.
            __builder.OpenComponent<MlsFilters>(933);
            __builder.AddAttribute(934, "ActiveFilters", ActiveFilters);
            __builder.AddAttribute(935, "FiltersModel", FiltersModel);
            __builder.AddAttribute(936, "filterDisplay", "SidebarFilterToggle");
            __builder.AddAttribute(937, "ApplyFilters", EventCallback.Factory.Create<ListMlsRequest>(this, OnApplyFilters));
            __builder.AddAttribute(938, "CloseFilters", EventCallback.Factory.Create<int>(this, CloseSidebarAndUpdateFiltersCount));
            __builder.AddAttribute(939, "ReferenceData", ReferenceData);
            __builder.AddAttribute(940, "SidebarFilterToggle", SidebarFilterToggle);
            __builder.CloseComponent();
        }
        // Closes the root div opened at the start of the method; the dialogs, the favorites
        // sidebar and the filter component above all sit inside it.
        __builder.CloseElement();
    }
}
