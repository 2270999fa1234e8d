/*
 * Renders a routed Blazor page for creating a property record, with a breadcrumb, a multi-section
 * form card and a footer row, shown only when the viewport is at least 768 pixels wide.
 * BuildRenderTree lays out the whole page on every render, and the only state it reads is three
 * private boolean flags and the LocalData list. Each flag drives the Visible parameter of one
 * Syncfusion modal dialog; an "Adicionar" button sets it, and CloseDialog or the dialog's own
 * VisibleChanged callback clears it. Each dropdown on the page draws its entries from LocalData,
 * and no form input is bound to a field, so entered values stay in the browser. After the first
 * render, OnAfterRenderAsync calls the JavaScript function initializeSlicker once through the
 * injected jsRuntime.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.JSInterop;

namespace Valratra.Meldavo.CRM.Pages.Templates.Sellers
{
    /// <summary>
    /// The Route attribute lets the router open this class as a page at /Sellers/CreateProperty
    /// with no route parameters. Each visit therefore builds a fresh instance in which the three
    /// dialog flags start false and LocalData holds its three entries. The base class ComponentBase
    /// supplies the render cycle, the lifecycle callbacks and the automatic re-render after an
    /// event handler, and the open and close methods below depend on that re-render.
    /// </summary>
    [Route("/Sellers/CreateProperty")]
    public class CreateProperty : ComponentBase
    {
        /// <summary>
        /// Runs on every render, including the one after each handled click, and rebuilds the full
        /// frame tree; the renderer then diffs it against the previous tree. The first argument of
        /// every Open/Add call is a sequence number, and the diff matches frames by it. Each call
        /// site needs its own fixed literal, and the literals must rise in source order. Any frame
        /// inserted later needs a number that keeps that order, which usually means renumbering
        /// every call after the insertion point.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder __builder)
        {
            {
                // The page sits under one BlazorSize MediaQueryList whose ChildContent holds a
                // single MediaQuery. Every frame below lives inside nested RenderFragment lambdas.
                // Each lambda receives its own builder (__builder2, __builder3 and so on) when the
                // owning component renders that fragment, so a frame must be written with the
                // builder of the lambda it sits in, not an outer one.
                __builder.OpenComponent<global::BlazorPro.BlazorSize.MediaQueryList>(0);
                __builder.AddAttribute(1, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder2) =>
                {
                    __builder2.OpenComponent<global::BlazorPro.BlazorSize.MediaQuery>(2);
                    // The query matches viewports narrower than 768 pixels. The .98 keeps it from
                    // overlapping a min-width: 768px rule at fractional widths, so a 767-pixel
                    // window matches and a 768-pixel window does not.
                    __builder2.AddAttribute(3, "Media", "(max-width: 767.98px)");
                    // Matched adds no frames, so the page body is empty on a viewport that matches
                    // the query, and every field of the form exists only in the Unmatched
                    // fragment.
                    __builder2.AddAttribute(4, "Matched", (Microsoft.AspNetCore.Components.RenderFragment)((__builder3) =>
                    {
                    }
                    ));
                    // Unmatched holds the whole page: breadcrumb, form card and footer links. If
                    // the viewport narrows past the breakpoint, MediaQuery renders the empty
                    // Matched fragment and these elements are removed. Because no input is bound
                    // to a field, anything typed into them is not kept when they are built again.
                    __builder2.AddAttribute(5, "Unmatched", (Microsoft.AspNetCore.Components.RenderFragment)((__builder3) =>
                    {
                        // This outer section (sequence 6) stays open until the last CloseElement
                        // in the fragment. The breadcrumb, the card section and the footer row
                        // after the card are all its children.
                        __builder3.OpenElement(6, "section");
                        __builder3.AddAttribute(7, "class", "card--center card--xxl");
                        // A markup content frame inserts its HTML as one static block that the
                        // renderer does not diff inside, so nothing in it can follow component
                        // state, and changing it means editing the string. Doubled quotes are
                        // verbatim-string escapes for a single quote. The first breadcrumb item
                        // toggles the div whose id is collapseExample through
                        // data-toggle="collapse". That depends on Bootstrap's script on the page,
                        // because no C# handles the click. Of the six buttons inside it, only the
                        // Prospeção button carries the active class.
                        __builder3.AddMarkupContent(8, @"<section class=""page-breadcrumb""><div class=""mt-2 page-breadcrumb__inner""><span class=""page-breadcrumb__item""><a data-toggle=""collapse"" href=""#collapseExample"" role=""button"" aria-expanded=""true"" aria-controls=""collapseExample"" class><i class=""fas fa-th-large mr-1"" aria-hidden=""true""></i></a></span>
                            <span class=""page-breadcrumb__item""><a href=""#"">Proprietários</a></span>
                            <span class=""page-breadcrumb__item""><a href=""#"">Prospeções</a></span>
                            <span class=""page-breadcrumb__item""><a>Criar Imóvel</a></span></div>

                        <div class=""collapse"" id=""collapseExample""><div class=""d-flex flex-wrap justify-content-center area-btn-group my-2""><button class=""d-flex flex-column btn align-items-center radius-4px""><small>Pipeline</small>
                                    <img height=""38"" width=""38"" src=""/assets/c-icons/c-pipeline.svg"" class=""mx-auto"" alt></button>
                                <button class=""d-flex flex-column btn align-items-center active radius-4px""><small>Prospeção</small>
                                    <img height=""38"" width=""38"" src=""/assets/c-icons/c-prospect-buyer.svg"" class=""mx-auto"" alt></button>
                                <button class=""d-flex flex-column btn align-items-center radius-4px""><small>Visitas</small>
                                    <img height=""38"" width=""38"" src=""/assets/c-icons/c-visits.svg"" class=""mx-auto"" alt></button>
                                <button class=""d-flex flex-column btn align-items-center radius-4px""><small>Propostas</small>
                                    <img height=""38"" width=""38"" src=""/assets/c-icons/c-proposal.svg"" class=""mx-auto"" alt></button>
                                <button class=""d-flex flex-column btn align-items-center radius-4px""><small>Cruzamentos</small>
                                    <img height=""38"" width=""38"" src=""/assets/c-icons/c-matches.svg"" class=""mx-auto"" alt></button>
                                <button class=""d-flex flex-column btn align-items-center radius-4px""><small>Referências</small>
                                    <img height=""38"" width=""38"" src=""/assets/c-icons/c-references.svg"" class=""mx-auto"" alt></button></div></div></section>


                ");
                        // The card section (sequence 9) wraps the page heading and the card body.
                        // It is closed right after the Portais markup, before the footer row is
                        // added to the outer section.
                        __builder3.OpenElement(9, "section");
                        __builder3.AddAttribute(10, "class", "card");
                        // Empty header-left and header-right divs sit either side of the
                        // header-center cell that holds the "Criar Imóvel" heading inside the
                        // grid-header-page container.
                        __builder3.AddMarkupContent(11, @"<div class=""card__header grid-header-page""><div class=""header-left""></div>
                        <div class=""text-center header-center""><h1 class=""page-title"">Criar Imóvel</h1></div>
                        <div class=""header-right""></div></div>
                    ");
                        // Six nested divs open here: card__body, card__content, the
                        // prospect-edit-content property-form wrapper, row, col-12 and form-group.
                        // The first three stay open across every form section and close together
                        // just before the card section. The last three close as soon as the Classe
                        // group and its note are added.
                        __builder3.OpenElement(12, "div");
                        __builder3.AddAttribute(13, "class", "card__body px-4");
                        __builder3.OpenElement(14, "div");
                        __builder3.AddAttribute(15, "class", "card__content");
                        __builder3.OpenElement(16, "div");
                        __builder3.AddAttribute(17, "class", "prospect-edit-content property-form");
                        // The row, the col-12 and the form-group opened on the next pair hold the
                        // type, subtype, business and class fields. The three CloseElement calls
                        // after the small note close them innermost first: form-group, then
                        // col-12, then row.
                        __builder3.OpenElement(18, "div");
                        __builder3.AddAttribute(19, "class", "row");
                        __builder3.OpenElement(20, "div");
                        __builder3.AddAttribute(21, "class", "col-12 p-lg-0");
                        __builder3.OpenElement(22, "div");
                        __builder3.AddAttribute(23, "class", "form-group mx-5 mx-lg-0");
                        // Both "Tipo de Imóvel" radios use the name "type", so the browser allows
                        // only one of them to be checked, and residential starts checked. Each
                        // label's for attribute equals its input's id, so a click on the icon or
                        // text selects the input. Nothing in this class reads the choice.
                        __builder3.AddMarkupContent(24, @"<div class=""form-item""><label class=""item-name"">Tipo de Imóvel</label>
                                                <div class=""btn-group"" role=""group""><label for=""residential"" class=""btn button--check-icon""><i class=""fal fa-home-lg"" aria-hidden=""true""></i>
                                                        <p class=""my-1"">Residencial</p>
                                                        <input type=""radio"" name=""type"" class=""button--check-icon-input"" id=""residential"" checked>
                                                        <span class=""checkmark""></span></label>

                                                    <label for=""commercial"" class=""btn button--check-icon""><i class=""fal fa-store"" aria-hidden=""true""></i>
                                                        <p class=""my-1"">Comercial</p>
                                                        <input type=""radio"" name=""type"" class=""button--check-icon-input"" id=""commercial"">
                                                        <span class=""checkmark""></span></label></div></div>

                                            ");
                        // All seven radios share the group name "propertyYype", spelled the same
                        // on every input, and that shared name is what makes them mutually
                        // exclusive; checkApartment starts checked. A new option needs a
                        // label/input pair with a new id used in both for and id, and the same
                        // name. A different name would form a separate group that can be checked
                        // alongside these.
                        __builder3.AddMarkupContent(25, @"<div class=""form-item""><label class=""item-name"">Tipo de Propriedade*</label>
                                                <div class=""btn-group d-flex flex-wrap"" role=""group""><label for=""checkApartment"" class=""btn button--check-icon""><i class=""fal fa-city"" aria-hidden=""true""></i>
                                                        <p class=""my-1"">Apartamento</p>
                                                        <input type=""radio"" name=""propertyYype"" class=""button--check-icon-input"" id=""checkApartment"" checked>
                                                        <span class=""checkmark""></span></label>

                                                    <label for=""checkSingleHabitation"" class=""btn button--check-icon""><i class=""fal fa-home-lg"" aria-hidden=""true""></i>
                                                        <p class=""my-1"">Moradia</p>
                                                        <input type=""radio"" name=""propertyYype"" class=""button--check-icon-input"" id=""checkSingleHabitation"">
                                                        <span class=""checkmark""></span></label>

                                                    <label for=""checkLand"" class=""btn button--check-icon""><i class=""fal fa-map-marked-alt"" aria-hidden=""true""></i>
                                                        <p class=""my-1"">Terreno</p>
                                                        <input type=""radio"" name=""propertyYype"" class=""button--check-icon-input"" id=""checkLand"">
                                                        <span class=""checkmark""></span></label>

                                                    <label for=""checkGarage"" class=""btn button--check-icon""><i class=""fal fa-garage-car"" aria-hidden=""true""></i>
                                                        <p class=""my-1"">Garagem</p>
                                                        <input type=""radio"" name=""propertyYype"" class=""button--check-icon-input"" id=""checkGarage"">
                                                        <span class=""checkmark""></span></label>

                                                    <label for=""checkFarmsEstates"" class=""btn button--check-icon""><i class=""fal fa-farm"" aria-hidden=""true""></i>
                                                        <p class=""my-1"">Quinta/Herdade</p>
                                                        <input type=""radio"" name=""propertyYype"" class=""button--check-icon-input"" id=""checkFarmsEstates"">
                                                        <span class=""checkmark""></span></label>

                                                    <label for=""checkBuilding"" class=""btn button--check-icon""><i class=""fal fa-building"" aria-hidden=""true""></i>
                                                        <p class=""my-1"">Prédio</p>
                                                        <input type=""radio"" name=""propertyYype"" class=""button--check-icon-input"" id=""checkBuilding"">
                                                        <span class=""checkmark""></span></label>

                                                    <label for=""checkStorageRoom"" class=""btn button--check-icon""><i class=""fal fa-warehouse-alt"" aria-hidden=""true""></i>
                                                        <p class=""my-1"">Arrecadação</p>
                                                        <input type=""radio"" name=""propertyYype"" class=""button--check-icon-input"" id=""checkStorageRoom"">
                                                        <span class=""checkmark""></span></label></div></div>

                                            ");
                        // Each dropdown field follows one pattern: a form-item div, its label as
                        // markup, then an SfDropDownList closed before the div. The dropdown's
                        // first type argument, string, matches the type of PropertySubType.ID, the
                        // property mapped as Value below, so a selected item's value is its ID
                        // string.
                        __builder3.OpenElement(26, "div");
                        __builder3.AddAttribute(27, "class", "form-item");
                        __builder3.AddMarkupContent(28, @"<label class=""item-name"">Subtipo de Propriedade*</label>
                                                
                                                ");
                        // No Value or ValueChanged is passed, so the selection stays inside the
                        // Syncfusion component and this class never reads it. Width and PopupWidth
                        // are both 300px so the popup is as wide as the box, and PopupHeight caps
                        // the list at 350px before it scrolls.
                        __builder3.OpenComponent<global::Syncfusion.Blazor.DropDowns.SfDropDownList<string, PropertySubType>>(29);
                        __builder3.AddAttribute(30, "PopupHeight", "350px");
                        __builder3.AddAttribute(31, "PopupWidth", "300px");
                        __builder3.AddAttribute(32, "Width", "300px");
                        __builder3.AddAttribute(33, "Placeholder", "Selecionar");
                        // RuntimeHelpers.TypeCheck<T> returns its argument unchanged. It only
                        // makes the compiler confirm that LocalData is an
                        // IEnumerable<PropertySubType>, so changing LocalData's element type
                        // breaks the build here instead of failing at run time. Every dropdown on
                        // the page passes the same LocalData list.
                        __builder3.AddAttribute(34, "DataSource", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::System.Collections.Generic.IEnumerable<global::Valratra.Meldavo.CRM.Pages.Templates.Sellers.CreateProperty.PropertySubType>>(LocalData));
                        // The dropdown's ChildContent carries only a DropDownListFieldSettings
                        // component, which names the item properties the list uses for each
                        // entry's value and its shown text.
                        __builder3.AddAttribute(35, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) =>
                        {
                            __builder4.OpenComponent<global::Syncfusion.Blazor.DropDowns.DropDownListFieldSettings>(36);
                            // "ID" and "Text" are property names looked up by string, and the
                            // compiler does not check them. Renaming PropertySubType.ID or Text
                            // without changing these strings leaves the list unable to find them.
                            // With this mapping, picking the entry whose ID is "PropertySubType2"
                            // shows "Duplex" in the box and yields "PropertySubType2" as the
                            // value.
                            __builder4.AddAttribute(37, "Value", "ID");
                            __builder4.AddAttribute(38, "Text", "Text");
                            __builder4.CloseComponent();
                        }
                        ));
                        // The dropdown component closes first and then its form-item div (sequence
                        // 26). Pairs must close innermost first, or the frames that follow would
                        // nest under the wrong parent.
                        __builder3.CloseComponent();
                        __builder3.CloseElement();
                        __builder3.AddMarkupContent(39, "\r\n\r\n                                            ");
                        __builder3.OpenElement(40, "div");
                        __builder3.AddAttribute(41, "class", "form-item");
                        __builder3.AddMarkupContent(42, @"<label class=""item-name"">Tipo de Negócio*</label>
                                                
                                                ");
                        // The "Tipo de Negócio" dropdown repeats the subtype dropdown with the
                        // same item type, the same LocalData source and the same 300px sizes. Only
                        // its label and sequence numbers differ, so it lists the same three
                        // entries.
                        __builder3.OpenComponent<global::Syncfusion.Blazor.DropDowns.SfDropDownList<string, PropertySubType>>(43);
                        __builder3.AddAttribute(44, "PopupHeight", "350px");
                        __builder3.AddAttribute(45, "PopupWidth", "300px");
                        __builder3.AddAttribute(46, "Width", "300px");
                        __builder3.AddAttribute(47, "Placeholder", "Selecionar");
                        __builder3.AddAttribute(48, "DataSource", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::System.Collections.Generic.IEnumerable<global::Valratra.Meldavo.CRM.Pages.Templates.Sellers.CreateProperty.PropertySubType>>(LocalData));
                        __builder3.AddAttribute(49, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) =>
                        {
                            __builder4.OpenComponent<global::Syncfusion.Blazor.DropDowns.DropDownListFieldSettings>(50);
                            __builder4.AddAttribute(51, "Value", "ID");
                            __builder4.AddAttribute(52, "Text", "Text");
                            __builder4.CloseComponent();
                        }
                        ));
                        __builder3.CloseComponent();
                        __builder3.CloseElement();
                        __builder3.AddMarkupContent(53, "\r\n\r\n                                            ");
                        // The three "Classe" radios share the name "class" and none starts
                        // checked, so nothing is selected until the user clicks. Once one is
                        // picked, the group cannot be cleared by clicking it again, only changed
                        // to another option. The leading space in one class attribute has no
                        // effect, because class lists are split on whitespace.
                        __builder3.AddMarkupContent(54, @"<div class=""form-item form-item-border""><label class=""item-name"">Classe*</label>
                                                <div class=""form-check-inline mr-4""><label for=""classA"" class=""form-check""><input type=""radio"" name=""class"" id=""classA"" class=""form-check-input"">
                                                        
                                                        <span>A</span></label></div>
                                                <div class="" form-check-inline mr-4""><label for=""classB"" class=""form-check""><input type=""radio"" name=""class"" id=""classB"" class=""form-check-input"">
                                                        
                                                        <span>B</span></label></div>
                                                <div class=""form-check-inline""><label for=""classC"" class=""form-check""><input type=""radio"" name=""class"" id=""classC"" class=""form-check-input"">
                                                        
                                                        <span>C</span></label></div></div>
                                            ");
                        // The note is added while form-group is still open, so it renders under
                        // the Classe group, before the three closes that end this block.
                        __builder3.AddMarkupContent(55, "<small class=\"text-primary\"> Lorem ipsum dolor sit amet</small>");
                        __builder3.CloseElement();
                        __builder3.CloseElement();
                        __builder3.CloseElement();
                        // Horizontal rules split the form into sections. Each section after this
                        // one opens a row mx-4 div with a col-12 inside and closes both at its
                        // end.
                        __builder3.AddMarkupContent(56, "\r\n\r\n                                <hr style=\"color:#D8D8D8\" class=\"my-5\">\r\n\r\n                                ");
                        __builder3.OpenElement(57, "div");
                        __builder3.AddAttribute(58, "class", "row mx-4");
                        __builder3.OpenElement(59, "div");
                        __builder3.AddAttribute(60, "class", "col-12");
                        // The flag image and the "Português" label head the title and description
                        // inputs that follow, marking them as the Portuguese text.
                        __builder3.AddMarkupContent(61, "<div class=\"lang-form\"><img class=\"flag mr-2\" src=\"https://lipis.github.io/flag-icon-css/flags/4x3/pt.svg\" alt=\"Portugal Flag\" width=\"20px\">Português\r\n                                        </div>\r\n\r\n                                        ");
                        __builder3.OpenElement(62, "div");
                        __builder3.AddAttribute(63, "class", "form-group");
                        __builder3.OpenElement(64, "div");
                        __builder3.AddAttribute(65, "class", "form-item");
                        // The title input and the description textarea carry the ids titleInput
                        // and descriptionTextarea but have no binding, so their content lives only
                        // in the DOM; rows="3" gives the textarea a three-line visible height.
                        __builder3.AddMarkupContent(66, @"<label class=""item-name"">Titulo</label>
                                                <input type=""text"" class=""form-control"" id=""titleInput"">

                                                
                                                ");
                        __builder3.AddMarkupContent(67, @"<label class=""item-name"">Descrição</label>
                                                <textarea class=""form-control"" id=""descriptionTextarea"" rows=""3""></textarea>

                                                ");
                        // The add-language section holds a prompt paragraph and the button that
                        // opens the language dialog defined just after it.
                        __builder3.OpenElement(68, "section");
                        __builder3.AddAttribute(69, "class", "add-language");
                        __builder3.AddMarkupContent(70, "<p class=\"m-0\">Adicionar novo idioma para titulo e descrição</p>\r\n                                                    ");
                        // SfButton is a Syncfusion component, so the lowercase onclick is passed
                        // to it as an attribute carrying an EventCallback, not as a plain HTML
                        // attribute.
                        __builder3.OpenComponent<global::Syncfusion.Blazor.Buttons.SfButton>(71);
                        // EventCallback.Factory.Create with this as receiver makes ComponentBase
                        // re-render this page after AddNewLang returns. That render passes Visible
                        // = true to the SfDialog below and opens it, so the handler needs no
                        // explicit StateHasChanged call.
                        __builder3.AddAttribute(72, "onclick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, AddNewLang));
                        __builder3.AddAttribute(73, "CssClass", "btn-add-lang");
                        __builder3.AddAttribute(74, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) =>
                        {
                            // AddContent writes escaped text as a plain text node, unlike
                            // AddMarkupContent, which inserts raw HTML.
                            __builder4.AddContent(75, "Adicionar");
                        }
                        ));
                        __builder3.CloseComponent();
                        __builder3.CloseElement();
                        __builder3.AddMarkupContent(76, "\r\n                                                \r\n                                                ");
                        // The language dialog is 400px wide, modal and has a close icon. It is
                        // rendered on every pass, and its Visible parameter decides whether it
                        // shows.
                        __builder3.OpenComponent<global::Syncfusion.Blazor.Popups.SfDialog>(77);
                        __builder3.AddAttribute(78, "Width", "400px");
                        __builder3.AddAttribute(79, "ShowCloseIcon", true);
                        __builder3.AddAttribute(80, "IsModal", true);
                        // Visible reads NewLangModalShow on each render, so the dialog's open
                        // state follows the flag whenever this page re-renders.
                        __builder3.AddAttribute(81, "Visible", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(NewLangModalShow));
                        // VisibleChanged writes the dialog's new visibility back into
                        // NewLangModalShow, which together with Visible forms a two-way binding.
                        // For example, with the flag true the user clicks the close icon: the
                        // dialog raises false, the lambda sets the flag to false, and the next
                        // render passes false. A later click on the open button is then a real
                        // false-to-true change.
                        __builder3.AddAttribute(82, "VisibleChanged", Microsoft.AspNetCore.Components.EventCallback.Factory.Create(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => NewLangModalShow = __value, NewLangModalShow)));
                        // DialogTemplates supplies the Header and Content fragments. DialogButtons
                        // is added after it as a sibling inside the same ChildContent.
                        __builder3.AddAttribute(83, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) =>
                        {
                            __builder4.OpenComponent<global::Syncfusion.Blazor.Popups.DialogTemplates>(84);
                            __builder4.AddAttribute(85, "Header", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) =>
                            {
                                // The header is inserted as a markup frame, so HTML inside the
                                // string would be rendered, not escaped.
                                __builder5.AddMarkupContent(86, " Adicionar Divisão ");
                            }
                            ));
                            __builder4.AddAttribute(87, "Content", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) =>
                            {
                                // The dialog body is a label followed by a language dropdown.
                                __builder5.AddMarkupContent(88, "<label class=\"item-name\">Selecionar Idioma</label>\r\n                                                            \r\n                                                            ");
                                // This dropdown sets no Width or PopupWidth, so it keeps the
                                // component's default sizing inside the 400px dialog, and it lists
                                // the same LocalData entries as every other dropdown.
                                __builder5.OpenComponent<global::Syncfusion.Blazor.DropDowns.SfDropDownList<string, PropertySubType>>(89);
                                __builder5.AddAttribute(90, "PopupHeight", "350px");
                                __builder5.AddAttribute(91, "Placeholder", "Selecionar");
                                __builder5.AddAttribute(92, "DataSource", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::System.Collections.Generic.IEnumerable<global::Valratra.Meldavo.CRM.Pages.Templates.Sellers.CreateProperty.PropertySubType>>(LocalData));
                                __builder5.AddAttribute(93, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) =>
                                {
                                    __builder6.OpenComponent<global::Syncfusion.Blazor.DropDowns.DropDownListFieldSettings>(94);
                                    __builder6.AddAttribute(95, "Value", "ID");
                                    __builder6.AddAttribute(96, "Text", "Text");
                                    __builder6.CloseComponent();
                                }
                                ));
                                __builder5.CloseComponent();
                            }
                            ));
                            // DialogTemplates closes here, before DialogButtons opens, because the
                            // two must be siblings, not nested.
                            __builder4.CloseComponent();
                            __builder4.AddMarkupContent(97, "\r\n                                                    ");
                            // DialogButtons holds the dialog's footer buttons, and each
                            // DialogButton takes its OnClick as a typed
                            // EventCallback<MouseEventArgs>.
                            __builder4.OpenComponent<global::Syncfusion.Blazor.Popups.DialogButtons>(98);
                            __builder4.AddAttribute(99, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) =>
                            {
                                // "Cancelar" calls CloseDialog, which clears all three flags; the
                                // re-render after the callback passes Visible = false and hides
                                // this dialog.
                                __builder5.OpenComponent<global::Syncfusion.Blazor.Popups.DialogButton>(100);
                                __builder5.AddAttribute(101, "Content", "Cancelar");
                                __builder5.AddAttribute(102, "OnClick", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<Microsoft.AspNetCore.Components.Web.MouseEventArgs>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, CloseDialog)));
                                __builder5.AddAttribute(103, "CssClass", "btn btn-outline-primary btn--rounded");
                                __builder5.CloseComponent();
                                __builder5.AddMarkupContent(104, "\r\n                                                        ");
                                __builder5.OpenComponent<global::Syncfusion.Blazor.Popups.DialogButton>(105);
                                __builder5.AddAttribute(106, "Content", "Adicionar");
                                // "Adicionar" is wired to the same CloseDialog as "Cancelar", so
                                // both buttons only hide the dialog, and nothing reads the chosen
                                // language.
                                __builder5.AddAttribute(107, "OnClick", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<Microsoft.AspNetCore.Components.Web.MouseEventArgs>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, CloseDialog)));
                                __builder5.AddAttribute(108, "CssClass", "btn btn-primary");
                                __builder5.CloseComponent();
                            }
                            ));
                            __builder4.CloseComponent();
                        }
                        ));
                        // After the SfDialog component closes, four CloseElement calls close the
                        // form-item (64), form-group (62), col-12 (59) and row (57) of the
                        // language section, innermost first.
                        __builder3.CloseComponent();
                        __builder3.CloseElement();
                        __builder3.CloseElement();
                        __builder3.CloseElement();
                        __builder3.CloseElement();
                        // A rule separates the title section from the Divisões (rooms) section,
                        // which opens its own row mx-4 and col-12 below.
                        __builder3.AddMarkupContent(109, "\r\n\r\n                                <hr style=\"color:#D8D8D8\" class=\"my-5\">\r\n\r\n                                ");
                        __builder3.OpenElement(110, "div");
                        __builder3.AddAttribute(111, "class", "row mx-4");
                        __builder3.OpenElement(112, "div");
                        __builder3.AddAttribute(113, "class", "col-12");
                        __builder3.AddMarkupContent(114, @"<div class=""section-title-seller mb-2"">
                                            Divisões
                                        </div>
                                        ");
                        // The rooms table has three labelled columns and a fourth for a trash
                        // icon, and its five body rows are fixed markup with no link to component
                        // state. The icons are <i> elements with no handler, so a click on them
                        // does not reach the component.
                        __builder3.AddMarkupContent(115, @"<table class=""table table-create-property""><thead><tr><th>Divisão</th>
                                                    <th>Área</th>
                                                    <th>Descrição</th>
                                                    <th></th></tr></thead>
                                            <tbody><tr><td>Sala</td>
                                                    <td>30 m<sup>2</sup></td>
                                                    <td>Lorem ipsum dolor sit amen</td>
                                                    <td><i value=""Delete"" type=""button"" alt=""Delete"" class=""deleteIcon fa fa-trash""></i></td></tr>
                                                <tr><td>Quarto</td>
                                                    <td>13 m<sup>2</sup></td>
                                                    <td>Lorem ipsum dolor sit amen</td>
                                                    <td><i value=""Delete"" type=""button"" alt=""Delete"" class=""deleteIcon fa fa-trash""></i></td></tr>
                                                <tr><td>Quarto</td>
                                                    <td>17 m<sup>2</sup></td>
                                                    <td>Lorem ipsum dolor sit amen</td>
                                                    <td><i value=""Delete"" type=""button"" alt=""Delete"" class=""deleteIcon fa fa-trash""></i></td></tr>
                                                <tr><td>Hall</td>
                                                    <td>10 m<sup>2</sup></td>
                                                    <td>Lorem ipsum dolor sit amen</td>
                                                    <td><i value=""Delete"" type=""button"" alt=""Delete"" class=""deleteIcon fa fa-trash""></i></td></tr>
                                                <tr><td>Casa de Banho</td>
                                                    <td>6 m<sup>2</sup></td>
                                                    <td>Lorem ipsum dolor sit amen</td>
                                                    <td><i value=""Delete"" type=""button"" alt=""Delete"" class=""deleteIcon fa fa-trash""></i></td></tr></tbody></table>
                                        ");
                        // This right-floated button opens the room dialog. It follows the same
                        // receiver pattern as the language button, so the page re-renders after
                        // AddPropertyRoom runs.
                        __builder3.OpenComponent<global::Syncfusion.Blazor.Buttons.SfButton>(116);
                        // Clicking runs AddPropertyRoom, which only sets PropertyRoomModalShow;
                        // the following render is what shows the dialog.
                        __builder3.AddAttribute(117, "onclick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, AddPropertyRoom));
                        __builder3.AddAttribute(118, "CssClass", "btn btn-primary btn--rounded float-right");
                        __builder3.AddAttribute(119, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) =>
                        {
                            __builder4.AddContent(120, "Adicionar");
                        }
                        ));
                        __builder3.CloseComponent();
                        __builder3.AddMarkupContent(121, "\r\n                                        \r\n                                        ");
                        // The room dialog is 800px wide, twice the language dialog's 400px, to fit
                        // two columns of fields side by side on large screens.
                        __builder3.OpenComponent<global::Syncfusion.Blazor.Popups.SfDialog>(122);
                        __builder3.AddAttribute(123, "Width", "800px");
                        __builder3.AddAttribute(124, "ShowCloseIcon", true);
                        __builder3.AddAttribute(125, "IsModal", true);
                        // Visible reads PropertyRoomModalShow, so this dialog opens only while
                        // that flag is true.
                        __builder3.AddAttribute(126, "Visible", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(PropertyRoomModalShow));
                        // This lambda writes the room dialog's visibility back into
                        // PropertyRoomModalShow when the dialog closes itself, for example from
                        // its close icon, so the flag does not stay true after the dialog is gone.
                        __builder3.AddAttribute(127, "VisibleChanged", Microsoft.AspNetCore.Components.EventCallback.Factory.Create(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => PropertyRoomModalShow = __value, PropertyRoomModalShow)));
                        __builder3.AddAttribute(128, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) =>
                        {
                            __builder4.OpenComponent<global::Syncfusion.Blazor.Popups.DialogTemplates>(129);
                            __builder4.AddAttribute(130, "Header", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) =>
                            {
                                __builder5.AddMarkupContent(131, " Adicionar Divisão ");
                            }
                            ));
                            __builder4.AddAttribute(132, "Content", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) =>
                            {
                                // The body row holds two col-12 col-lg-6 cells and one col-12
                                // cell. From the lg breakpoint up, 6 + 6 = 12 columns fill one
                                // line, so Divisão and Área sit side by side with Descrição below.
                                // Under lg each cell spans 12 and all three stack.
                                __builder5.OpenElement(133, "div");
                                __builder5.AddAttribute(134, "class", "row");
                                __builder5.OpenElement(135, "div");
                                __builder5.AddAttribute(136, "class", "col-12 col-lg-6");
                                __builder5.AddMarkupContent(137, "<label class=\"item-name mt-3\"> Divisão</label>\r\n                                                            \r\n                                                            ");
                                __builder5.OpenComponent<global::Syncfusion.Blazor.DropDowns.SfDropDownList<string, PropertySubType>>(138);
                                __builder5.AddAttribute(139, "PopupHeight", "350px");
                                __builder5.AddAttribute(140, "Placeholder", "Selecionar");
                                __builder5.AddAttribute(141, "DataSource", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::System.Collections.Generic.IEnumerable<global::Valratra.Meldavo.CRM.Pages.Templates.Sellers.CreateProperty.PropertySubType>>(LocalData));
                                __builder5.AddAttribute(142, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) =>
                                {
                                    __builder6.OpenComponent<global::Syncfusion.Blazor.DropDowns.DropDownListFieldSettings>(143);
                                    __builder6.AddAttribute(144, "Value", "ID");
                                    __builder6.AddAttribute(145, "Text", "Text");
                                    __builder6.CloseComponent();
                                }
                                ));
                                __builder5.CloseComponent();
                                __builder5.CloseElement();
                                __builder5.AddMarkupContent(146, "\r\n                                                        ");
                                __builder5.OpenElement(147, "div");
                                __builder5.AddAttribute(148, "class", "col-12 col-lg-6");
                                __builder5.AddMarkupContent(149, "<label class=\"item-name mt-3\">Área</label>\r\n                                                            ");
                                // The numeric box is typed int? so it can be empty, which gives
                                // null, instead of forcing a number.
                                __builder5.OpenComponent<global::Syncfusion.Blazor.Inputs.SfNumericTextBox<System.Nullable<System.Int32>>>(150);
                                // Value is the constant 10 with no ValueChanged, so the box opens
                                // at 10 and the number the user types is not stored in this
                                // component.
                                __builder5.AddAttribute(151, "Value", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Nullable<System.Int32>>(10));
                                __builder5.CloseComponent();
                                __builder5.CloseElement();
                                __builder5.AddMarkupContent(152, "\r\n                                                        ");
                                __builder5.OpenElement(153, "div");
                                __builder5.AddAttribute(154, "class", "col-12");
                                __builder5.AddMarkupContent(155, "<label class=\"item-name mt-3\">Descrição</label>\r\n                                                            ");
                                // The description SfTextBox gets no attributes, so it has default
                                // width, no placeholder and no binding.
                                __builder5.OpenComponent<global::Syncfusion.Blazor.Inputs.SfTextBox>(156);
                                __builder5.CloseComponent();
                                __builder5.CloseElement();
                                __builder5.CloseElement();
                            }
                            ));
                            // Both footer buttons of the room dialog call CloseDialog, so either
                            // one only hides the dialog; the division, area and description
                            // entered are not read.
                            __builder4.CloseComponent();
                            __builder4.AddMarkupContent(157, "\r\n                                            ");
                            __builder4.OpenComponent<global::Syncfusion.Blazor.Popups.DialogButtons>(158);
                            __builder4.AddAttribute(159, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) =>
                            {
                                // As in the language dialog, "Adicionar" shares CloseDialog with
                                // "Cancelar".
                                __builder5.OpenComponent<global::Syncfusion.Blazor.Popups.DialogButton>(160);
                                __builder5.AddAttribute(161, "Content", "Cancelar");
                                __builder5.AddAttribute(162, "OnClick", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<Microsoft.AspNetCore.Components.Web.MouseEventArgs>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, CloseDialog)));
                                __builder5.AddAttribute(163, "CssClass", "btn btn-outline-primary btn--rounded");
                                __builder5.CloseComponent();
                                __builder5.AddMarkupContent(164, "\r\n                                                ");
                                __builder5.OpenComponent<global::Syncfusion.Blazor.Popups.DialogButton>(165);
                                __builder5.AddAttribute(166, "Content", "Adicionar");
                                __builder5.AddAttribute(167, "OnClick", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<Microsoft.AspNetCore.Components.Web.MouseEventArgs>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, CloseDialog)));
                                __builder5.AddAttribute(168, "CssClass", "btn btn-primary");
                                __builder5.CloseComponent();
                            }
                            ));
                            __builder4.CloseComponent();
                        }
                        ));
                        __builder3.CloseComponent();
                        // These two closes end the rooms section's col-12 (112) and row (110)
                        // after its dialog component.
                        __builder3.CloseElement();
                        __builder3.CloseElement();
                        __builder3.AddMarkupContent(169, "\r\n\r\n                                <hr style=\"color:#D8D8D8\" class=\"my-5\">\r\n\r\n                                ");
                        __builder3.OpenElement(170, "div");
                        __builder3.AddAttribute(171, "class", "row mx-4");
                        __builder3.OpenElement(172, "div");
                        __builder3.AddAttribute(173, "class", "col-12");
                        __builder3.AddMarkupContent(174, @"<div class=""section-title-seller mb-2"">
                                            Zona Envolvente
                                        </div>
                                        ");
                        // The surroundings table lists type, distance and name plus a trash-icon
                        // column, with two fixed rows and no handlers on the icons.
                        __builder3.AddMarkupContent(175, @"<table class=""table table-create-property""><thead><tr><th>Tipo</th>
                                                    <th>Distância</th>
                                                    <th>Nome</th>
                                                    <th></th></tr></thead>
                                            <tbody><tr><td>Aeroporto</td>
                                                    <td>30 m</td>
                                                    <td>Lorem ipsum dolor sit amen</td>
                                                    <td><i value=""Delete"" type=""button"" alt=""Delete"" class=""deleteIcon fa fa-trash""></i></td></tr>
                                                <tr><td>Campo</td>
                                                    <td>13 m</td>
                                                    <td>Lorem ipsum dolor sit amen</td>
                                                    <td><i value=""Delete"" type=""button"" alt=""Delete"" class=""deleteIcon fa fa-trash""></i></td></tr></tbody></table>
                                        ");
                        // Opens the surroundings dialog through AddPropertySurrounding, again with
                        // this page as the receiver so it re-renders afterwards.
                        __builder3.OpenComponent<global::Syncfusion.Blazor.Buttons.SfButton>(176);
                        __builder3.AddAttribute(177, "onclick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, AddPropertySurrounding));
                        __builder3.AddAttribute(178, "CssClass", "btn btn-primary btn--rounded float-right");
                        __builder3.AddAttribute(179, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) =>
                        {
                            __builder4.AddContent(180, "Adicionar");
                        }
                        ));
                        __builder3.CloseComponent();
                        __builder3.AddMarkupContent(181, "\r\n                                        \r\n                                        ");
                        // The surroundings dialog has the same 800px modal shape as the room
                        // dialog and its own flag.
                        __builder3.OpenComponent<global::Syncfusion.Blazor.Popups.SfDialog>(182);
                        __builder3.AddAttribute(183, "Width", "800px");
                        __builder3.AddAttribute(184, "ShowCloseIcon", true);
                        __builder3.AddAttribute(185, "IsModal", true);
                        // Visible reads PropertySurroundingModalShow, kept apart from the other
                        // two flags so each dialog opens only from its own button.
                        __builder3.AddAttribute(186, "Visible", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(PropertySurroundingModalShow));
                        __builder3.AddAttribute(187, "VisibleChanged", Microsoft.AspNetCore.Components.EventCallback.Factory.Create(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => PropertySurroundingModalShow = __value, PropertySurroundingModalShow)));
                        __builder3.AddAttribute(188, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) =>
                        {
                            __builder4.OpenComponent<global::Syncfusion.Blazor.Popups.DialogTemplates>(189);
                            __builder4.AddAttribute(190, "Header", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) =>
                            {
                                // This header uses AddContent, an escaped text node, where the
                                // other two dialogs use markup frames; for plain text both render
                                // the same.
                                __builder5.AddContent(191, " Adicionar Zona");
                            }
                            ));
                            __builder4.AddAttribute(192, "Content", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) =>
                            {
                                __builder5.OpenElement(193, "div");
                                __builder5.AddAttribute(194, "class", "row");
                                __builder5.OpenElement(195, "div");
                                __builder5.AddAttribute(196, "class", "col-12 col-lg-6");
                                // The Tipo, Distância and Nome cells repeat the room dialog's
                                // layout: two lg-half cells with a full-width cell below.
                                __builder5.AddMarkupContent(197, "<label class=\"item-name mt-3\">Tipo</label>\r\n                                                            \r\n                                                            ");
                                __builder5.OpenComponent<global::Syncfusion.Blazor.DropDowns.SfDropDownList<string, PropertySubType>>(198);
                                __builder5.AddAttribute(199, "PopupHeight", "350px");
                                __builder5.AddAttribute(200, "Placeholder", "Selecionar");
                                __builder5.AddAttribute(201, "DataSource", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::System.Collections.Generic.IEnumerable<global::Valratra.Meldavo.CRM.Pages.Templates.Sellers.CreateProperty.PropertySubType>>(LocalData));
                                __builder5.AddAttribute(202, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) =>
                                {
                                    __builder6.OpenComponent<global::Syncfusion.Blazor.DropDowns.DropDownListFieldSettings>(203);
                                    __builder6.AddAttribute(204, "Value", "ID");
                                    __builder6.AddAttribute(205, "Text", "Text");
                                    __builder6.CloseComponent();
                                }
                                ));
                                __builder5.CloseComponent();
                                __builder5.CloseElement();
                                __builder5.AddMarkupContent(206, "\r\n                                                        ");
                                __builder5.OpenElement(207, "div");
                                __builder5.AddAttribute(208, "class", "col-12 col-lg-6");
                                __builder5.AddMarkupContent(209, "<label class=\"item-name mt-3\">Distância</label>\r\n                                                            ");
                                // As with the room area, the distance box is int? and starts at
                                // the fixed value 10 with nothing written back.
                                __builder5.OpenComponent<global::Syncfusion.Blazor.Inputs.SfNumericTextBox<System.Nullable<System.Int32>>>(210);
                                __builder5.AddAttribute(211, "Value", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Nullable<System.Int32>>(10));
                                __builder5.CloseComponent();
                                __builder5.CloseElement();
                                __builder5.AddMarkupContent(212, "\r\n                                                        ");
                                __builder5.OpenElement(213, "div");
                                __builder5.AddAttribute(214, "class", "col-12");
                                __builder5.AddMarkupContent(215, "<label class=\"item-name mt-3\">Nome</label>\r\n                                                            ");
                                // The name box is an SfTextBox with no attributes, so it has
                                // default width and no binding.
                                __builder5.OpenComponent<global::Syncfusion.Blazor.Inputs.SfTextBox>(216);
                                __builder5.CloseComponent();
                                __builder5.CloseElement();
                                __builder5.CloseElement();
                            }
                            ));
                            __builder4.CloseComponent();
                            __builder4.AddMarkupContent(217, "\r\n                                            ");
                            // Both buttons of this dialog call CloseDialog, so each one only
                            // clears the flags and hides the dialog.
                            __builder4.OpenComponent<global::Syncfusion.Blazor.Popups.DialogButtons>(218);
                            __builder4.AddAttribute(219, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) =>
                            {
                                __builder5.OpenComponent<global::Syncfusion.Blazor.Popups.DialogButton>(220);
                                __builder5.AddAttribute(221, "Content", "Cancelar");
                                __builder5.AddAttribute(222, "OnClick", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<Microsoft.AspNetCore.Components.Web.MouseEventArgs>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, CloseDialog)));
                                __builder5.AddAttribute(223, "CssClass", "btn btn-outline-primary btn--rounded");
                                __builder5.CloseComponent();
                                __builder5.AddMarkupContent(224, "\r\n                                                ");
                                __builder5.OpenComponent<global::Syncfusion.Blazor.Popups.DialogButton>(225);
                                __builder5.AddAttribute(226, "Content", "Adicionar");
                                __builder5.AddAttribute(227, "OnClick", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<Microsoft.AspNetCore.Components.Web.MouseEventArgs>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, CloseDialog)));
                                __builder5.AddAttribute(228, "CssClass", "btn btn-primary");
                                __builder5.CloseComponent();
                            }
                            ));
                            __builder4.CloseComponent();
                        }
                        ));
                        // The dialog closes here, then the surroundings section's col-12 (172) and
                        // row (170) close in the next two calls.
                        __builder3.CloseComponent();
                        __builder3.CloseElement();
                        __builder3.CloseElement();
                        // A rule, then the Morada (address) section, the longest section of the
                        // form.
                        __builder3.AddMarkupContent(229, "\r\n\r\n                                <hr style=\"color:#D8D8D8\" class=\"my-5\">\r\n\r\n                                ");
                        __builder3.OpenElement(230, "div");
                        __builder3.AddAttribute(231, "class", "row mx-4");
                        __builder3.OpenElement(232, "div");
                        __builder3.AddAttribute(233, "class", "col-12");
                        __builder3.AddMarkupContent(234, @"<div class=""section-title-seller mb-2"">
                                            Morada
                                        </div>
                                        ");
                        // This form-group holds every address field and the coordinates. It stays
                        // open until after the latitude/longitude row and closes there with its
                        // col-12 and row.
                        __builder3.OpenElement(235, "div");
                        __builder3.AddAttribute(236, "class", "form-group");
                        __builder3.OpenElement(237, "div");
                        __builder3.AddAttribute(238, "class", "form-item");
                        __builder3.AddMarkupContent(239, @"<label class=""item-name pt-0"">País</label>
                                                
                                                ");
                        // The five address dropdowns (País, Distrito, Concelho, Freguesia, Zona)
                        // share the 500px sizes and the LocalData source. No value is bound and no
                        // change handler is attached, so none of them filters another.
                        __builder3.OpenComponent<global::Syncfusion.Blazor.DropDowns.SfDropDownList<string, PropertySubType>>(240);
                        __builder3.AddAttribute(241, "PopupHeight", "350px");
                        __builder3.AddAttribute(242, "PopupWidth", "500px");
                        __builder3.AddAttribute(243, "Width", "500px");
                        __builder3.AddAttribute(244, "Placeholder", "Selecionar");
                        __builder3.AddAttribute(245, "DataSource", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::System.Collections.Generic.IEnumerable<global::Valratra.Meldavo.CRM.Pages.Templates.Sellers.CreateProperty.PropertySubType>>(LocalData));
                        __builder3.AddAttribute(246, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) =>
                        {
                            __builder4.OpenComponent<global::Syncfusion.Blazor.DropDowns.DropDownListFieldSettings>(247);
                            __builder4.AddAttribute(248, "Value", "ID");
                            __builder4.AddAttribute(249, "Text", "Text");
                            __builder4.CloseComponent();
                        }
                        ));
                        __builder3.CloseComponent();
                        __builder3.CloseElement();
                        __builder3.AddMarkupContent(250, "\r\n                                            ");
                        __builder3.OpenElement(251, "div");
                        __builder3.AddAttribute(252, "class", "form-item");
                        __builder3.AddMarkupContent(253, @"<label class=""item-name pt-0"">Distrito</label>
                                                
                                                ");
                        // The Distrito dropdown copies the País dropdown exactly apart from its
                        // label and sequence numbers.
                        __builder3.OpenComponent<global::Syncfusion.Blazor.DropDowns.SfDropDownList<string, PropertySubType>>(254);
                        __builder3.AddAttribute(255, "PopupHeight", "350px");
                        __builder3.AddAttribute(256, "PopupWidth", "500px");
                        __builder3.AddAttribute(257, "Width", "500px");
                        __builder3.AddAttribute(258, "Placeholder", "Selecionar");
                        __builder3.AddAttribute(259, "DataSource", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::System.Collections.Generic.IEnumerable<global::Valratra.Meldavo.CRM.Pages.Templates.Sellers.CreateProperty.PropertySubType>>(LocalData));
                        __builder3.AddAttribute(260, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) =>
                        {
                            __builder4.OpenComponent<global::Syncfusion.Blazor.DropDowns.DropDownListFieldSettings>(261);
                            __builder4.AddAttribute(262, "Value", "ID");
                            __builder4.AddAttribute(263, "Text", "Text");
                            __builder4.CloseComponent();
                        }
                        ));
                        __builder3.CloseComponent();
                        __builder3.CloseElement();
                        __builder3.AddMarkupContent(264, "\r\n                                            ");
                        __builder3.OpenElement(265, "div");
                        __builder3.AddAttribute(266, "class", "form-item");
                        __builder3.AddMarkupContent(267, @"<label class=""item-name pt-0"">Concelho</label>
                                                
                                                ");
                        // The Concelho dropdown is the same pattern again, with the same three
                        // LocalData entries.
                        __builder3.OpenComponent<global::Syncfusion.Blazor.DropDowns.SfDropDownList<string, PropertySubType>>(268);
                        __builder3.AddAttribute(269, "PopupHeight", "350px");
                        __builder3.AddAttribute(270, "PopupWidth", "500px");
                        __builder3.AddAttribute(271, "Width", "500px");
                        __builder3.AddAttribute(272, "Placeholder", "Selecionar");
                        __builder3.AddAttribute(273, "DataSource", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::System.Collections.Generic.IEnumerable<global::Valratra.Meldavo.CRM.Pages.Templates.Sellers.CreateProperty.PropertySubType>>(LocalData));
                        __builder3.AddAttribute(274, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) =>
                        {
                            __builder4.OpenComponent<global::Syncfusion.Blazor.DropDowns.DropDownListFieldSettings>(275);
                            __builder4.AddAttribute(276, "Value", "ID");
                            __builder4.AddAttribute(277, "Text", "Text");
                            __builder4.CloseComponent();
                        }
                        ));
                        __builder3.CloseComponent();
                        __builder3.CloseElement();
                        __builder3.AddMarkupContent(278, "\r\n                                            ");
                        __builder3.OpenElement(279, "div");
                        __builder3.AddAttribute(280, "class", "form-item");
                        __builder3.AddMarkupContent(281, @"<label class=""item-name pt-0"">Freguesia</label>
                                                
                                                ");
                        // The Freguesia dropdown is a further copy, sized 500px to line up with
                        // the fields above.
                        __builder3.OpenComponent<global::Syncfusion.Blazor.DropDowns.SfDropDownList<string, PropertySubType>>(282);
                        __builder3.AddAttribute(283, "PopupHeight", "350px");
                        __builder3.AddAttribute(284, "PopupWidth", "500px");
                        __builder3.AddAttribute(285, "Width", "500px");
                        __builder3.AddAttribute(286, "Placeholder", "Selecionar");
                        __builder3.AddAttribute(287, "DataSource", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::System.Collections.Generic.IEnumerable<global::Valratra.Meldavo.CRM.Pages.Templates.Sellers.CreateProperty.PropertySubType>>(LocalData));
                        __builder3.AddAttribute(288, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) =>
                        {
                            __builder4.OpenComponent<global::Syncfusion.Blazor.DropDowns.DropDownListFieldSettings>(289);
                            __builder4.AddAttribute(290, "Value", "ID");
                            __builder4.AddAttribute(291, "Text", "Text");
                            __builder4.CloseComponent();
                        }
                        ));
                        __builder3.CloseComponent();
                        __builder3.CloseElement();
                        __builder3.AddMarkupContent(292, "\r\n                                            ");
                        __builder3.OpenElement(293, "div");
                        __builder3.AddAttribute(294, "class", "form-item");
                        __builder3.AddMarkupContent(295, "<label class=\"item-name pt-0\">Zona</label>\r\n                                                \r\n                                                ");
                        // The Zona dropdown is the last of the five address dropdowns built on
                        // this pattern.
                        __builder3.OpenComponent<global::Syncfusion.Blazor.DropDowns.SfDropDownList<string, PropertySubType>>(296);
                        __builder3.AddAttribute(297, "PopupHeight", "350px");
                        __builder3.AddAttribute(298, "PopupWidth", "500px");
                        __builder3.AddAttribute(299, "Width", "500px");
                        __builder3.AddAttribute(300, "Placeholder", "Selecionar");
                        __builder3.AddAttribute(301, "DataSource", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::System.Collections.Generic.IEnumerable<global::Valratra.Meldavo.CRM.Pages.Templates.Sellers.CreateProperty.PropertySubType>>(LocalData));
                        __builder3.AddAttribute(302, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) =>
                        {
                            __builder4.OpenComponent<global::Syncfusion.Blazor.DropDowns.DropDownListFieldSettings>(303);
                            __builder4.AddAttribute(304, "Value", "ID");
                            __builder4.AddAttribute(305, "Text", "Text");
                            __builder4.CloseComponent();
                        }
                        ));
                        __builder3.CloseComponent();
                        __builder3.CloseElement();
                        __builder3.AddMarkupContent(306, "\r\n                                            ");
                        __builder3.OpenElement(307, "div");
                        __builder3.AddAttribute(308, "class", "form-item");
                        // The Rua field has a label but no placeholder, unlike the split rows
                        // below, which rely on placeholders alone.
                        __builder3.AddMarkupContent(309, "<label class=\"item-name pt-0\">Rua</label>\r\n                                                ");
                        // A width of 500px matches the dropdowns above, so the left and right
                        // edges of the address fields line up.
                        __builder3.OpenComponent<global::Syncfusion.Blazor.Inputs.SfTextBox>(310);
                        __builder3.AddAttribute(311, "Width", "500px");
                        __builder3.CloseComponent();
                        __builder3.CloseElement();
                        __builder3.AddMarkupContent(312, "\r\n                                            ");
                        // A flex row capped at 500px with justify-content-between. Its three
                        // children are 180 + 150 + 150 = 480px wide, so the remaining 20px becomes
                        // two 10px gaps. Widening any child past a total of 500px would make them
                        // overflow or shrink.
                        __builder3.OpenElement(313, "div");
                        __builder3.AddAttribute(314, "class", "form-item d-flex justify-content-between");
                        __builder3.AddAttribute(315, "style", "max-width: 500px;");
                        // This dropdown has no label, only the placeholder "Escolha o tipo", and
                        // its 180px width is part of the 480px total in this row.
                        __builder3.OpenComponent<global::Syncfusion.Blazor.DropDowns.SfDropDownList<string, PropertySubType>>(316);
                        __builder3.AddAttribute(317, "PopupHeight", "350px");
                        __builder3.AddAttribute(318, "PopupWidth", "180px");
                        __builder3.AddAttribute(319, "Width", "180px");
                        __builder3.AddAttribute(320, "Placeholder", "Escolha o tipo");
                        __builder3.AddAttribute(321, "DataSource", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::System.Collections.Generic.IEnumerable<global::Valratra.Meldavo.CRM.Pages.Templates.Sellers.CreateProperty.PropertySubType>>(LocalData));
                        __builder3.AddAttribute(322, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) =>
                        {
                            __builder4.OpenComponent<global::Syncfusion.Blazor.DropDowns.DropDownListFieldSettings>(323);
                            __builder4.AddAttribute(324, "Value", "ID");
                            __builder4.AddAttribute(325, "Text", "Text");
                            __builder4.CloseComponent();
                        }
                        ));
                        __builder3.CloseComponent();
                        __builder3.AddMarkupContent(326, "\r\n                                                \r\n                                                ");
                        // Two 150px text boxes with placeholders only follow the type dropdown in
                        // the same flex row.
                        __builder3.OpenComponent<global::Syncfusion.Blazor.Inputs.SfTextBox>(327);
                        __builder3.AddAttribute(328, "Width", "150px");
                        __builder3.AddAttribute(329, "Placeholder", "Nº/Lote/Bloco");
                        __builder3.CloseComponent();
                        __builder3.AddMarkupContent(330, "\r\n                                                ");
                        __builder3.OpenComponent<global::Syncfusion.Blazor.Inputs.SfTextBox>(331);
                        __builder3.AddAttribute(332, "Width", "150px");
                        __builder3.AddAttribute(333, "Placeholder", "Andar");
                        __builder3.CloseComponent();
                        __builder3.CloseElement();
                        __builder3.AddMarkupContent(334, "\r\n                                            ");
                        __builder3.OpenElement(335, "div");
                        __builder3.AddAttribute(336, "class", "form-item d-flex justify-content-between");
                        __builder3.AddAttribute(337, "style", "max-width: 500px;");
                        // Same flex layout: 245 + 245 = 490px inside the 500px cap, which leaves
                        // one 10px gap between postcode and locality.
                        __builder3.OpenComponent<global::Syncfusion.Blazor.Inputs.SfTextBox>(338);
                        __builder3.AddAttribute(339, "Width", "245px");
                        __builder3.AddAttribute(340, "Placeholder", "Código-Postal");
                        __builder3.CloseComponent();
                        __builder3.AddMarkupContent(341, "\r\n                                                ");
                        __builder3.OpenComponent<global::Syncfusion.Blazor.Inputs.SfTextBox>(342);
                        __builder3.AddAttribute(343, "Width", "245px");
                        __builder3.AddAttribute(344, "Placeholder", "Localidade");
                        __builder3.CloseComponent();
                        __builder3.CloseElement();
                        __builder3.AddMarkupContent(345, "\r\n                                            ");
                        __builder3.OpenElement(346, "div");
                        __builder3.AddAttribute(347, "class", "form-item");
                        // The Cidade box fills the full 500px, matching Rua.
                        __builder3.OpenComponent<global::Syncfusion.Blazor.Inputs.SfTextBox>(348);
                        __builder3.AddAttribute(349, "Width", "500px");
                        __builder3.AddAttribute(350, "Placeholder", "Cidade");
                        __builder3.CloseComponent();
                        __builder3.CloseElement();
                        __builder3.AddMarkupContent(351, "\r\n                                            ");
                        // The map block is static markup. The div text is just "Mapa", and nothing
                        // in this class writes into it.
                        __builder3.AddMarkupContent(352, @"<div class=""form-item mt-4""><label class=""item-name"">Mapa</label>
                                                <div class=""prospect-map bg-danger"">
                                                    Mapa
                                                </div></div>
                                            ");
                        // The coordinate row has two col-12 col-md-6 cells. From md up, 6 + 6 = 12
                        // columns put Latitude and Longitude side by side, and below md they
                        // stack.
                        __builder3.OpenElement(353, "div");
                        __builder3.AddAttribute(354, "class", "form-item");
                        __builder3.OpenElement(355, "div");
                        __builder3.AddAttribute(356, "class", "row");
                        __builder3.OpenElement(357, "div");
                        __builder3.AddAttribute(358, "class", "col-12 col-md-6");
                        __builder3.AddMarkupContent(359, "<label class=\"item-name pt-0\">Latitude</label>\r\n                                                        ");
                        __builder3.OpenComponent<global::Syncfusion.Blazor.Inputs.SfTextBox>(360);
                        // Width 100% makes the Latitude box fill its column. The Longitude box
                        // below sets no Width and keeps its default.
                        __builder3.AddAttribute(361, "Width", "100%");
                        __builder3.CloseComponent();
                        __builder3.CloseElement();
                        __builder3.AddMarkupContent(362, "\r\n                                                    ");
                        __builder3.OpenElement(363, "div");
                        __builder3.AddAttribute(364, "class", "col-12 col-md-6");
                        __builder3.AddMarkupContent(365, "<label class=\"item-name pt-0\">Longitude</label>\r\n                                                        ");
                        __builder3.OpenComponent<global::Syncfusion.Blazor.Inputs.SfTextBox>(366);
                        __builder3.CloseComponent();
                        __builder3.CloseElement();
                        // Five closes end the address section innermost first: the coordinate row
                        // (355), its form-item (353), the form-group (235), col-12 (232) and row
                        // (230).
                        __builder3.CloseElement();
                        __builder3.CloseElement();
                        __builder3.CloseElement();
                        __builder3.CloseElement();
                        __builder3.CloseElement();
                        __builder3.AddMarkupContent(367, "\r\n\r\n                                <hr style=\"color:#D8D8D8\" class=\"my-5\">\r\n\r\n                                ");
                        // The Características block has an Exterior row and an Interior row. Each
                        // holds a col-md-2 heading and two col-md-5 checkbox columns, and 2 + 5 +
                        // 5 = 12 fills one line from md up. The checkboxes have no shared name, so
                        // any number can be ticked, and nothing reads them. The rule at the end of
                        // the string separates this block from Portais.
                        __builder3.AddMarkupContent(368, @"<div class=""row mx-4""><div class=""col-12""><div class=""section-title-seller mb-2"">
                                            Características
                                        </div>

                                        <div class=""row""><div class=""col-12 col-md-2"">
                                                Exterior
                                            </div>
                                            <div class=""col-12 col-md-5""><label for=""checkAmenitiesGarage"" class=""form-check""><input type=""checkbox"" id=""checkAmenitiesGarage"" class=""form-check-input"">
                                                    
                                                    <span>Garagem</span></label>

                                                <label for=""checkAmenitiesGarden"" class=""form-check""><input type=""checkbox"" id=""checkAmenitiesGarden"" class=""form-check-input"">
                                                    
                                                    <span>Jardim</span></label>

                                                <label for=""checkAmenitiesTerrace"" class=""form-check""><input type=""checkbox"" id=""checkAmenitiesTerrace"" class=""form-check-input"">
                                                    
                                                    <span>Terraço</span></label>

                                                <label for=""checkAmenitiesGarage"" class=""form-check""><input type=""checkbox"" id=""checkAmenitiesGarage"" class=""form-check-input"">
                                                    
                                                    <span>Campo de Ténis</span></label>

                                                <label for=""checkAmenitiesBarbecue"" class=""form-check""><input type=""checkbox"" id=""checkAmenitiesBarbecue"" class=""form-check-input"">
                                                    
                                                    <span>Churrasco</span></label>

                                                <label for=""checkAmenitiesIndoorParking"" class=""form-check""><input type=""checkbox"" id=""checkAmenitiesIndoorParking"" class=""form-check-input"">
                                                    
                                                    <span>Estacionamento Coberto</span></label>

                                                <label for=""checkAmenitiesCourtyard"" class=""form-check""><input type=""checkbox"" id=""checkAmenitiesCourtyard"" class=""form-check-input"">
                                                    
                                                    <span>Pátio</span></label>

                                                <label for=""checkAmenitiesPrivatePool"" class=""form-check""><input type=""checkbox"" id=""checkAmenitiesPrivatePool"" class=""form-check-input"">
                                                    
                                                    <span>Piscina Privada</span></label>

                                                <label for=""checkAmenitiesHeatedPool"" class=""form-check""><input type=""checkbox"" id=""checkAmenitiesHeatedPool"" class=""form-check-input"">
                                                    
                                                    <span>Piscina Aquecida</span></label>

                                                <label for=""checkAmenitiesCollectivePool"" class=""form-check""><input type=""checkbox"" id=""checkAmenitiesCollectivePool"" class=""form-check-input"">
                                                    
                                                    <span>Piscina Colectiva</span></label></div>
                                            <div class=""col-12 col-md-5""><label for=""checkAmenitiesSecurity"" class=""form-check""><input type=""checkbox"" id=""checkAmenitiesSecurity"" class=""form-check-input"">
                                                    
                                                    <span>Segurança</span></label>

                                                <label for=""checkAmenitiesVideoSurveillance"" class=""form-check""><input type=""checkbox"" id=""checkAmenitiesVideoSurveillance"" class=""form-check-input"">
                                                    
                                                    <span>Video Vigilância</span></label>

                                                <label for=""checkAmenitiesTennisCourt"" class=""form-check""><input type=""checkbox"" id=""checkAmenitiesTennisCourt"" class=""form-check-input"">
                                                    
                                                    <span>Campo de Ténis</span></label>

                                                <label for=""checkAmenitiesPineTrees"" class=""form-check""><input type=""checkbox"" id=""checkAmenitiesPineTrees"" class=""form-check-input"">
                                                    
                                                    <span>Pinheiros</span></label></div></div>

                                        <div class=""row mt-4""><div class=""col-12 col-md-2"">
                                                Interior
                                            </div>
                                            <div class=""col-12 col-md-5""><label for=""checkAmenitiesGarage"" class=""form-check""><input type=""checkbox"" id=""checkAmenitiesGarage"" class=""form-check-input"">
                                                    
                                                    <span>Garagem</span></label>

                                                <label for=""checkAmenitiesGarden"" class=""form-check""><input type=""checkbox"" id=""checkAmenitiesGarden"" class=""form-check-input"">
                                                    
                                                    <span>Jardim</span></label>

                                                <label for=""checkAmenitiesTerrace"" class=""form-check""><input type=""checkbox"" id=""checkAmenitiesTerrace"" class=""form-check-input"">
                                                    
                                                    <span>Terraço</span></label>

                                                <label for=""checkAmenitiesGarage"" class=""form-check""><input type=""checkbox"" id=""checkAmenitiesGarage"" class=""form-check-input"">
                                                    
                                                    <span>Campo de Ténis</span></label>

                                                <label for=""checkAmenitiesBarbecue"" class=""form-check""><input type=""checkbox"" id=""checkAmenitiesBarbecue"" class=""form-check-input"">
                                                    
                                                    <span>Churrasco</span></label>

                                                <label for=""checkAmenitiesIndoorParking"" class=""form-check""><input type=""checkbox"" id=""checkAmenitiesIndoorParking"" class=""form-check-input"">
                                                    
                                                    <span>Estacionamento Coberto</span></label>

                                                <label for=""checkAmenitiesCourtyard"" class=""form-check""><input type=""checkbox"" id=""checkAmenitiesCourtyard"" class=""form-check-input"">
                                                    
                                                    <span>Pátio</span></label>

                                                <label for=""checkAmenitiesPrivatePool"" class=""form-check""><input type=""checkbox"" id=""checkAmenitiesPrivatePool"" class=""form-check-input"">
                                                    
                                                    <span>Piscina Privada</span></label>

                                                <label for=""checkAmenitiesHeatedPool"" class=""form-check""><input type=""checkbox"" id=""checkAmenitiesHeatedPool"" class=""form-check-input"">
                                                    
                                                    <span>Piscina Aquecida</span></label>

                                                <label for=""checkAmenitiesCollectivePool"" class=""form-check""><input type=""checkbox"" id=""checkAmenitiesCollectivePool"" class=""form-check-input"">
                                                    
                                                    <span>Piscina Colectiva</span></label></div>
                                            <div class=""col-12 col-md-5""><label for=""checkAmenitiesSecurity"" class=""form-check""><input type=""checkbox"" id=""checkAmenitiesSecurity"" class=""form-check-input"">
                                                    
                                                    <span>Segurança</span></label>

                                                <label for=""checkAmenitiesVideoSurveillance"" class=""form-check""><input type=""checkbox"" id=""checkAmenitiesVideoSurveillance"" class=""form-check-input"">
                                                    
                                                    <span>Video Vigilância</span></label>

                                                <label for=""checkAmenitiesTennisCourt"" class=""form-check""><input type=""checkbox"" id=""checkAmenitiesTennisCourt"" class=""form-check-input"">
                                                    
                                                    <span>Campo de Ténis</span></label>

                                                <label for=""checkAmenitiesPineTrees"" class=""form-check""><input type=""checkbox"" id=""checkAmenitiesPineTrees"" class=""form-check-input"">
                                                    
                                                    <span>Pinheiros</span></label></div></div></div></div>

                                <hr style=""color:#D8D8D8"" class=""my-5"">

                                ");
                        // The Portais table has four rows, each a checkbox whose label for matches
                        // its id, checkPortal1 to checkPortal4, so clicking the cell toggles the
                        // box.
                        __builder3.AddMarkupContent(369, @"<div class=""row mx-4""><div class=""col-12""><div class=""section-title-seller mb-2"">
                                            Portais
                                        </div>
                                        <table class=""table table-create-property table-portal""><tbody><tr><td>Portal 1</td>
                                                    <td class=""text-right""><label for=""checkPortal1"" class=""form-check""><input type=""checkbox"" id=""checkPortal1"" class=""form-check-input""></label></td></tr>
                                                <tr><td>Portal 2</td>
                                                    <td class=""text-right""><label for=""checkPortal2"" class=""form-check""><input type=""checkbox"" id=""checkPortal2"" class=""form-check-input""></label></td></tr>
                                                <tr><td>Portal 3</td>
                                                    <td class=""text-right""><label for=""checkPortal3"" class=""form-check""><input type=""checkbox"" id=""checkPortal3"" class=""form-check-input""></label></td></tr>
                                                <tr><td>Portal 4</td>
                                                    <td class=""text-right""><label for=""checkPortal4"" class=""form-check""><input type=""checkbox"" id=""checkPortal4"" class=""form-check-input""></label></td></tr></tbody></table></div></div>");
                        // Four closes end the card: prospect-edit-content (16), card__content
                        // (14), card__body (12) and the card section (9). The footer markup after
                        // them therefore lands in the outer section, below the card.
                        __builder3.CloseElement();
                        __builder3.CloseElement();
                        __builder3.CloseElement();
                        __builder3.CloseElement();
                        __builder3.AddMarkupContent(370, "\r\n                ");
                        // The footer row holds two right-aligned anchors with href "#" and no C#
                        // handler. Clicking them does not call into this component.
                        __builder3.AddMarkupContent(371, @"<div class=""row my-4 text-right""><div class=""col-12""><a href=""#"" class=""btn btn-outline-primary btn--rounded"">Cancelar</a>
                        
                        <a href=""#"" class=""btn btn-primary btn--rounded mr-3"">Criar e adicionar fotos</a></div></div>");
                        // Closes the outer section (sequence 6), the last frame of the Unmatched
                        // fragment.
                        __builder3.CloseElement();
                    }
                    ));
                    // Closes the MediaQuery here and the MediaQueryList three lines down, which
                    // balances the two OpenComponent calls at the top of BuildRenderTree.
                    __builder2.CloseComponent();
                }
                ));
                __builder.CloseComponent();
            }
        }

        /// <summary>
        /// Runs after every render. The JavaScript call is guarded because JS interop needs the
        /// rendered page and should not repeat on later renders.
        /// </summary>
        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            // firstRender is true only on the first render of this instance, whichever MediaQuery
            // branch was shown, so the call runs once even if the form appears later when the
            // window widens.
            if (firstRender)
            {
                // Invokes the global JavaScript function initializeSlicker and discards its
                // result. If no such function is defined, the await throws a JSException out of
                // this method.
                await jsRuntime.InvokeAsync<object>("initializeSlicker");
            }
        }

        /// <summary>
        /// Each auto-property defaults to false, so no dialog is open on the first render. Each
        /// flag is read by one dialog's Visible and written by its open method, by CloseDialog and
        /// by that dialog's VisibleChanged lambda.
        /// </summary>
        bool NewLangModalShow { get; set;  }
        bool PropertyRoomModalShow { get; set; }
        bool PropertySurroundingModalShow { get; set; }

        /// <summary>
        /// Only sets the flag. The page then re-renders because the handler was created with this
        /// as receiver, and that render passes Visible = true to the language dialog. A second
        /// click while it is open sets true again and changes nothing.
        /// </summary>
        void AddNewLang()
        {
            NewLangModalShow = true;
        }

        /// <summary>
        /// Sets PropertyRoomModalShow; the next render opens the room dialog the same way.
        /// </summary>
        void AddPropertyRoom()
        {
            PropertyRoomModalShow = true;
        }

        /// <summary>
        /// Sets PropertySurroundingModalShow; the next render opens the surroundings dialog.
        /// </summary>
        void AddPropertySurrounding()
        {
            PropertySurroundingModalShow = true;
        }
        /// <summary>
        /// Clears all three flags, so one method can serve the footer buttons of every dialog
        /// without knowing which one is open. For example, with PropertyRoomModalShow true and the
        /// others false, all three end false, and the re-render passes Visible = false to the room
        /// dialog while the other two stay closed.
        /// </summary>
        void CloseDialog()
        {
            NewLangModalShow = false;
            PropertyRoomModalShow = false;
            PropertySurroundingModalShow = false;
        }

        /// <summary>
        /// The Inject attribute makes the framework set this property from dependency injection
        /// before the lifecycle methods run, so it holds an IJSRuntime by the time
        /// OnAfterRenderAsync uses it.
        /// </summary>
        [global::Microsoft.AspNetCore.Components.InjectAttribute] private global::Microsoft.JSInterop.IJSRuntime jsRuntime { get; set; }
        /// <summary>
        /// The item type for every dropdown on the page. Its ID and Text property names must stay
        /// equal to the strings in each DropDownListFieldSettings, which find them by name.
        /// </summary>
        public class PropertySubType
        {
            public string ID { get; set; }
            public string Text { get; set; }
        }


        /// <summary>
        /// This instance field is filled at construction, so DataSource is never null on the first
        /// render. Every dropdown refers to this one list, so an entry added here appears in all of
        /// them. For example, a fourth item would make each dropdown show four entries, with Text
        /// as the label and ID as the selected value.
        /// </summary>
        private List<PropertySubType> LocalData = new List<PropertySubType>
        {
            new PropertySubType { ID = "PropertySubType1", Text = "Apartamento" },
            new PropertySubType { ID = "PropertySubType2", Text = "Duplex" },
            new PropertySubType { ID = "PropertySubType3", Text = "Estúdio" }
        };
    }
}
