/*
 * Renders a buyer's proposal list as three fixed proposal cards inside a responsive wrapper. On
 * viewports up to 767.98px wide it shows only a tall empty placeholder; on wider ones it shows the
 * full page. Each card is built by joining a shared opening string, a status class and a shared
 * closing string. After the first render it calls a client-side initializeCarousel function
 * through JS interop, and after every render it writes two sample log entries.
 */
using BlazorPro.BlazorSize;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.JSInterop;
using Microsoft.AspNetCore.WebUtilities;

using Syncfusion.Blazor.Schedule;
using Microsoft.Extensions.Configuration;
using AutoMapper;
using Serilog;

namespace Valratra.Meldavo.CRM.Pages.Templates.Buyers
{
    
    [Route("/Templates/Buyers/ProposalList")]
    public class ProposalList : ComponentBase
    {
        [Inject] IJSRuntime jsRuntime { get; set; }

        int currentCount = 0;
        /// <summary>
        /// The parameter of OnAfterRenderAsync has the same name and shadows this field, so the
        /// check in that method reads the parameter, not this field.
        /// </summary>
        bool firstRender = true;

        /// <summary>
        /// Stops inside the status span's class attribute, so whatever text is placed after it
        /// becomes the last class name. It must be followed by ProposalCardEnd, whose leading quote
        /// and "&gt;" close that attribute and tag.
        /// </summary>
        private const string ProposalCardStart = @"<div class=""col-6 col-md-4""><a href=""javascript:void(0);"" class=""card-btn card-btn--title card-btn--large property-card p-0 text-start"">
    <div class=""property-top-details"">
        <div class=""property-img""><img src="" https://cdn.example/assets/images/property-1.jpg?width=560&h=429&mode=crop&scale=both&quality=85""></div>
        <div class=""property-info text-light""><p>Apartamento T3 em zona residencial jhjhh kjhkjhkjhjk kjhkjh</p>
            <small>REF C23434342</small></div>
        <div class=""property-status""><span class=""statustemp--small ";

        private const string ProposalCardEnd = @""">Aceite</span></div>
    </div>
    <div class=""property-details"">
        <div class=""row"">
            <div class=""col-9""><p><small>Proposta</small></p>
                <h4>2 150 000 €</h4>
                <p class=""mt-2""><small>Preço do Imóvel</small></p>
                <p><strong>2 200 000 €</strong></p>
                <p class=""mt-2""><small>Comissão</small></p>
                <p class=""text-success""><strong>50 000 €</strong></p></div>
            <div class=""col-3 text-end""><img class=""agent-img"" src=""https://cdn.example/assets/images/agent-photo-1.png?w=1000&format=jpg&quality=50"" alt=""Pedro Silva"" width=""30px""></div>
        </div>
    </div></a></div>
";

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // Sequence numbers 0 to 7 are unique across this method and its nested fragments,
            // which the diff needs in order to match frames between renders.
            builder.OpenComponent<MediaQueryList>(0);
            builder.AddAttribute(1, "ChildContent", (RenderFragment)(listBuilder =>
            {
                listBuilder.OpenComponent<MediaQuery>(2);
                // Below 768px wide the Matched fragment renders; at 768px or wider the Unmatched
                // fragment renders.
                listBuilder.AddAttribute(3, "Media", "(max-width: 767.98px)");
                listBuilder.AddAttribute(4, "Matched", (RenderFragment)(matchedBuilder =>
                {
                    matchedBuilder.AddMarkupContent(5, @"<section><div style=""min-height: 1000px""></div></section>");
                }));
                listBuilder.AddAttribute(6, "Unmatched", (RenderFragment)(unmatchedBuilder =>
                {
                    // For example, ProposalCardStart + "tag--success" + ProposalCardEnd gives
                    // class "statustemp--small tag--success". All three cards still read "Aceite"
                    // with the same figures; only the status class differs.
                    unmatchedBuilder.AddMarkupContent(7, @"<section class=""card--center card--xl"">
    <section class=""page-breadcrumb"">
        <div class=""mt-2 page-breadcrumb__inner"">
            <span class=""page-breadcrumb__item""><a href=""/Prospects/List"">Prospect Buyers</a></span>
            <span class=""page-breadcrumb__item""><a href=""/Prospects/ProspectDetail"">id 135663</a></span>
        </div>
    </section>
    <section class=""card"">
        <div class=""card__header grid-header-page"">
            <div class=""header-left""><div class=""header-left__inner""><button class=""btn btn-primary btn--rounded btn-sm""><i class=""far fa-plus""></i> Adicionar Proposta
                </button></div></div>
            <div class=""text-center header-center""><h1 class=""page-title"">Propostas</h1></div>
        </div>
        <div></div>
        <div class=""card__body""><div class=""card__content""><section><div class=""m-4""><div class=""row"">
"
                        + ProposalCardStart + "tag--warning" + ProposalCardEnd
                        + ProposalCardStart + "tag--success" + ProposalCardEnd
                        + ProposalCardStart + "tag--danger" + ProposalCardEnd
                        + @"</div></div></section></div></div>
    </section>
</section>");
                }));
                listBuilder.CloseComponent();
            }));
            builder.CloseComponent();
        }

        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            // Limits the interop call to the first render, after the DOM exists, so the script can
            // find the rendered elements. Later renders skip it.
            if (firstRender)
            {
                await jsRuntime.InvokeAsync<object>("initializeCarousel");
            }

            // These run after every render, not only the first. The anonymous object fills the
            // {detail} placeholder of the warning.
            Log.Information("Some common Information level log message");
            Log.Warning("Sample of a structured Warning log message {detail}", new { Number = 2, Text = "some warning!" });
        }
    }
}
