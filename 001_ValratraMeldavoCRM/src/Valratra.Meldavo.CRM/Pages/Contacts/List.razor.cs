/*
 * Renders the contacts page header under the "/contacts/list" route: a loading spinner, a
 * localized title and a Syncfusion drop-down for choosing a sort order, followed by a stylesheet
 * link and CSS overrides for that drop-down. OnInitializedAsync flips the isLoaded and
 * displayPageSpinner flags, and BuildRenderTree reads them to decide whether the header is
 * emitted. The drop-down's open and close events reach OnOpenHandler and OnCloseHandler through a
 * component reference captured during rendering. Those handlers add or remove a CSS class that the
 * injected style block uses to rotate the arrow icon.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.Extensions.Localization;
using Microsoft.JSInterop;
using Valratra.Meldavo.CRM.Resources.Contacts;
using Valratra.Meldavo.CRM.Shared;
using Valratra.Meldavo.CRM.Shared.Components;
using Syncfusion.Blazor.DropDowns;

namespace Valratra.Meldavo.CRM.Pages.Contacts
{
    [Route("/contacts/list")]
    public class List : PageComponentBase
    {
        /// <summary>
        /// Emitted as raw markup at the end of every render, whether or not the header has loaded.
        /// </summary>
        private const string SyncfusionStyleLink =
            "<link href=\"https://cdn.syncfusion.com/blazor/20.4.48/styles/bootstrap5.css\" rel=\"stylesheet\">\r\n\r\n";

        /// <summary>
        /// The icon rules pair with OnOpenHandler: the "e-ddl-open" class it adds turns the arrow
        /// through -180deg, with a 0.3s transition.
        /// </summary>
        private const string DropDownStyle =
            "<style>\r\n   \r\n" +
            "   .e-ddl.e-input-group.e-control-wrapper .e-input {\r\n" +
            "       height: 28px !important;\r\n" +
            "       width: 165px !important;\r\n" +
            "       font-family: Fira Sans,Oxygen,Montserrat,Helvetica Neue,Arial,sans-serif !important;\r\n" +
            "       font-size: 14px;\r\n" +
            "       font-weight: 400;\r\n" +
            "   }\r\n   \r\n" +
            "   .e-ddl-icon::before {\r\n" +
            "       content: \"\\F282\";\r\n" +
            "       transition: transform 0.3s;\r\n" +
            "   }\r\n   \r\n" +
            "   .e-ddl-open .e-ddl-icon::before {\r\n" +
            "       transform: rotate(-180deg);\r\n" +
            "   }\r\n   \r\n" +
            "   .e-input-group:not(.e-success):not(.e-warning):not(.e-error), .e-input-group.e-control-wrapper:not(.e-success):not(.e-warning):not(.e-error) {\r\n" +
            "       height: 32px !important;\r\n" +
            "       width: 165px !important;\r\n" +
            "   }\r\n   \r\n" +
            "   .e-input-group.e-control-wrapper.e-ddl .e-input[readonly], .e-float-input.e-control-wrapper.e-ddl input[readonly] {\r\n" +
            "       height: 32px !important;\r\n" +
            "       width: 165px !important;\r\n" +
            "   }\r\n   \r\n" +
            "   .e-input-group .e-input-group-icon, .e-input-group.e-control-wrapper .e-input-group-icon {\r\n" +
            "       min-height: 20px !important;\r\n" +
            "   }\r\n   \r\n" +
            "   .e-outline.e-input-group.e-input-focus:hover:not(.e-success):not(.e-warning):not(.e-error):not(.e-disabled):not(.e-float-icon-left),.e-outline.e-input-group.e-input-focus.e-control-wrapper:hover:not(.e-success):not(.e-warning):not(.e-error):not(.e-disabled):not(.e-float-icon-left),.e-outline.e-input-group.e-input-focus:not(.e-success):not(.e-warning):not(.e-error):not(.e-disabled),.e-outline.e-input-group.e-control-wrapper.e-input-focus:not(.e-success):not(.e-warning):not(.e-error):not(.e-disabled) {\r\n" +
            "       border-color: #827359 !important;\r\n" +
            "       box-shadow: none !important;\r\n" +
            "   }\r\n\r\n   \r\n    \r\n" +
            "    .e-dropdownbase .e-list-item.e-active, .e-dropdownbase .e-list-item.e-active.e-hover {    \r\n" +
            "       color: #9b8f7a;  \r\n" +
            "        background-color: transparent; \r\n" +
            "        font-weight: bolder;\r\n" +
            "    }\r\n\r\n    \r\n" +
            "</style>";

        /// <summary>
        /// Stays null until the first render that includes the drop-down runs the reference capture
        /// in BuildRenderTree; both event handlers dereference it.
        /// </summary>
        SfDropDownList<string, string>? dropdownlist;

        /// <summary>
        /// Two-way bound to the drop-down's Value, so it starts on the first of the four options
        /// and follows the user's choice.
        /// </summary>
        private string filterOrder = "Mais Recentes";

        private string[] dropdownlistItems = new[] { "Mais Recentes", "Mais Antigos", "Nome Ascendente", "Nome Descendente" };

        [Inject]
        public IStringLocalizer<Resources.Contacts.Contacts> Loc { get; set; }

        [Inject]
        private IJSRuntime jsRuntime { get; set; }

        private bool displayPageSpinner;

        private bool isLoaded;

        /// <summary>
        /// isLoaded starts false, so the spinner is on for any render that happens while the base
        /// initialization is awaited. Once the await finishes, both flags flip and the next render
        /// shows the header instead.
        /// </summary>
        protected override async Task OnInitializedAsync()
        {
            displayPageSpinner = !isLoaded;

            await base.OnInitializedAsync();

            isLoaded = true;
            displayPageSpinner = !isLoaded;
        }

        private void OnOpenHandler()
        {
            // Replacing the dictionary sets the open-state class used by the CSS rotation rule.
            dropdownlist.HtmlAttributes = new Dictionary<string, object> { { "class", "e-ddl-open" } };
        }

        private void OnCloseHandler()
        {
            // Clearing the attributes removes "e-ddl-open", so the arrow rotates back. FocusOut
            // then drops the focused outline that the style block colors.
            dropdownlist.HtmlAttributes = new Dictionary<string, object>();
            dropdownlist.FocusOut();
        }

        /// <summary>
        /// Sequence numbers are fixed per source position rather than counted at run time, so
        /// Blazor's diff can match nodes across renders. Numbers 2 to 29 are skipped entirely while
        /// isLoaded is false.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // The spinner is always emitted; only its Display parameter changes between loading
            // and loaded.
            builder.OpenComponent<Spinner>(0);
            builder.AddAttribute(1, "Display", displayPageSpinner);
            builder.CloseComponent();

            if (isLoaded)
            {
                builder.OpenElement(2, "div");
                builder.AddAttribute(3, "class", "container");

                builder.OpenElement(4, "div");
                builder.AddAttribute(5, "class", "card p-2");

                builder.OpenElement(6, "div");
                builder.AddAttribute(7, "class", "row align-content-center p-2");
                // Empty left column, balancing the right-hand column so the title stays centered.
                builder.AddMarkupContent(8, "<div class=\"col d-flex justify-content-start align-content-center\"></div>\r\n                ");

                builder.OpenElement(9, "div");
                builder.AddAttribute(10, "class", "col text-center align-items-center");
                builder.OpenElement(11, "h4");
                builder.AddAttribute(12, "class", "mb-0");
                builder.AddContent(13, (string)Loc["ContactsPageTitle"]);
                builder.CloseElement();
                builder.CloseElement();

                builder.AddMarkupContent(14, "\r\n                ");

                builder.OpenElement(15, "div");
                builder.AddAttribute(16, "class", "col d-flex justify-content-end align-items-center");
                builder.OpenElement(17, "div");
                builder.AddAttribute(18, "class", "ddl_sizer d-flex");

                builder.OpenComponent<SfDropDownList<string, string>>(19);
                builder.AddAttribute(20, "DataSource", (IEnumerable<string>)dropdownlistItems);
                builder.AddAttribute(21, "CssClass", "mb-0 e-outline");
                // Value, ValueChanged and ValueExpression together form a two-way binding on
                // filterOrder. Because the callback is created with this as its receiver, each
                // selection also re-renders this component.
                builder.AddAttribute(22, "Value", filterOrder);
                builder.AddAttribute(23, "ValueChanged", EventCallback.Factory.Create<string>(this, value => filterOrder = value));
                builder.AddAttribute(24, "ValueExpression", (Expression<Func<string>>)(() => filterOrder));
                // The child content only hosts the events component, which routes the drop-down's
                // open and close events to the two handlers.
                builder.AddAttribute(25, "ChildContent", (RenderFragment)(eventsBuilder =>
                {
                    eventsBuilder.OpenComponent<DropDownListEvents<string, string>>(26);
                    eventsBuilder.AddAttribute(27, "OnOpen", EventCallback.Factory.Create<BeforeOpenEventArgs>(this, OnOpenHandler));
                    eventsBuilder.AddAttribute(28, "OnClose", EventCallback.Factory.Create<PopupEventArgs>(this, OnCloseHandler));
                    eventsBuilder.CloseComponent();
                }));
                // Assigns the field that OnOpenHandler and OnCloseHandler use.
                builder.AddComponentReferenceCapture(29, component => dropdownlist = (SfDropDownList<string, string>)component);
                builder.CloseComponent();

                // Closes the five elements opened above, innermost first: the sizer, the right
                // column, the row, the card and the container.
                builder.CloseElement();
                builder.CloseElement();
                builder.CloseElement();
                builder.CloseElement();
                builder.CloseElement();
            }

            // Both style blocks are added after the conditional content, outside isLoaded, so they
            // are present during loading as well.
            builder.AddMarkupContent(30, SyncfusionStyleLink);
            builder.AddMarkupContent(31, DropDownStyle);
        }
    }
}
