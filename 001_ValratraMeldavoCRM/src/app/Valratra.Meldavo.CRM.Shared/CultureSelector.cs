/*
 * Renders a culture dropdown offering pt-PT and es-ES. Picking a different culture passes its name
 * to a JavaScript function and reloads the current page so the app starts again in that culture.
 */
using System.Globalization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.JSInterop;

namespace Valratra.Meldavo.CRM.Shared
{
    public class CultureSelector : ComponentBase
    {
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.AddMarkupContent(0, "<strong>Culture:</strong>\r\n");
            builder.OpenElement(1, "select");
            builder.AddAttribute(2, "value", BindConverter.FormatValue<CultureInfo>(Culture));
            // The binder converts the chosen option's value back to a CultureInfo and routes it
            // through the Culture setter below.
            builder.AddAttribute(3, "onchange", EventCallback.Factory.CreateBinder<CultureInfo>(this, value => { Culture = value; }, Culture));
            // Marks value as an attribute the browser updates on change, so render diffing keeps
            // the select element's value consistent.
            builder.SetUpdatesAttributeName("value");
            foreach (var culture in supportedCultures)
            {
                builder.OpenElement(4, "option");
                builder.AddAttribute(5, "value", (object)culture);
                builder.AddContent(6, culture.DisplayName);
                builder.CloseElement();
            }
            builder.CloseElement();
        }

        [Inject] private NavigationManager Nav { get; set; }
        [Inject] private IJSRuntime JSRuntime { get; set; }

        private CultureInfo[] supportedCultures = new[]
        {
        new CultureInfo("pt-PT"),
        new CultureInfo("es-ES")
    };

        private CultureInfo Culture
        {
            // The getter reads CurrentCulture, so the dropdown shows the active culture. The
            // setter never assigns CurrentCulture; only the JS call and the forced reload act on
            // the new value.
            get => CultureInfo.CurrentCulture;
            set
            {
                // Choosing the culture that is already current does nothing, which avoids a
                // pointless reload.
                if (CultureInfo.CurrentCulture != value)
                {
                    // The synchronous in-process cast only works when the app runs in-process, as
                    // Blazor WebAssembly does.
                    var js = (IJSInProcessRuntime)JSRuntime;
                    js.InvokeVoid("uiCulture.set", value.Name);
                    Nav.NavigateTo(Nav.Uri, forceLoad: true);
                }
            }
        }
    }
}
