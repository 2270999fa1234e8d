/*
 * Renders a static page that asks whether to request automatic collection of a client's documents.
 * The page is a card with a title, an explanatory header, three side-by-side panels for the tax
 * authority, social security and Banco de Portugal, each listing the documents it covers, and a
 * button to send the collection invite. Everything is emitted as two raw markup frames, the page
 * HTML followed by a style block, so the component holds no state and nothing on it changes
 * between renders.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.JSInterop;

namespace Valratra.Meldavo.CRM.Pages.Templates.Components
{
    /// <summary>
    /// The Route attribute makes the class a routable page, and the router matches it on this exact
    /// path whatever namespace the class sits in.
    /// </summary>
    [Route("/Templates/Components/documentsdownload")]
    public class AutomaticDocumentsDownload : ComponentBase
    {
        [Inject]
        private IJSRuntime jsRuntime { get; set; }

        /// <summary>
        /// Builds the render tree by hand rather than from a .razor template. Sequence numbers 0
        /// and 1 stay fixed per call so the renderer's diff can pair each frame with its previous
        /// version. Because both strings are constants, later renders compare equal and leave the
        /// DOM untouched.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // The verbatim string's doubled quotes become single quotes in the emitted HTML, and
            // the string is inserted as markup without HTML encoding. No Blazor event handler is
            // attached to the send button here, so pressing it raises nothing in this component.
            builder.AddMarkupContent(0, @"<section class=""card card--center card--xl"">
    <div class=""card__header grid-header-page"">
        <div class=""header-left"">
        </div>
        <div class=""text-center header-center"">
            <h1 class=""page-title"">Theme Blend Producer</h1>
        </div>
        <div class=""header-right"">
        </div>
    </div>

    <div class=""card__body"">
        <div class=""card__content pb-5"">
            <section class=""m-4 my-0 text-center"">
                <article class=""documentdownload"">
                    <div class=""documentdownload__header"">
                        <h2>Quer solicitar a recolha automática de documentos?</h2>
                        <p>Será enviado um email ao seu cliente para que ele aceda à nossa página para introdução dos dados de acesso para recolha automática dos seus documentos.</p>
                    </div>
                    <div class=""documentdownload__body"">
                        <div>
                            <figure>
                                <picture>
                                    <img src=""/assets/logos/logo-AT.png"" alt=""AT - Autoridade Tributária e Aduaneira"" width=""190""
                                         height=""58"">
                                </picture>
                            </figure>
                            <ul>
                                <li>
                                    Comprovativo de morada
                                </li>
                                <li>
                                    IRS (último)
                                </li>
                                <li>
                                    Nota Liquidação
                                </li>
                                <li>
                                    Certidão de Não Dívida às Finanças
                                </li>
                            </ul>
                        </div>
                        <div>
                            <figure>
                                <picture>
                                    <img src=""/assets/logos/logo-SS.png"" alt=""Segurança Social"" width=""87""
                                         height=""58"">
                                </picture>
                            </figure>
                            <ul>
                                <li>
                                    Primeiro Salário na empresa atual
                                </li>
                                <li>
                                    Último salário na empresa atual
                                </li>
                            </ul>
                        </div>
                        <div>
                            <figure>
                                <picture>
                                    <img class=""img-fluid"" src=""/assets/logos/logo-BancoPortugal.png""
                                         alt=""Banco Portugal"" width=""263"" height=""58"">
                                </picture>
                            </figure>
                            <ul>
                                <li>
                                    Centralização de Riscos do Banco de Portugal (acesso com a password do portal das finanças)
                                </li>
                            </ul>
                        </div>
                    </div>
                    <div class=""documentdownload__footer"">
                        <button class=""btn btn-primary""><i class=""far fa-paper-plane""></i>
                            Enviar convite de recolha
                        </button>
                    </div>
                </article>
            </section>

        </div>
    </div>
</section>

");
            // This inline style block is not scoped to the component, so its rules, including the
            // :root variables, apply to the whole document while the page is rendered. The three
            // panels share one flex row. Each is 32% wide, and the second and third get a 1% left
            // margin because the first-child rule removes the first one's, so 3 × 32% + 2 × 1% =
            // 98% of the row is used and 2% is left over.
            builder.AddMarkupContent(1, @"<style>
    /*VARS*/
    :root {
      --border-radius: 4px;
      --border-color: #eee;
      --text-muted: #999999;
    }
    
    /*main div*/
    .documentdownload{
        border: 1px solid var(--border-color);
        border-radius: var(--border-radius, 0);
        padding: 1.5rem;
        text-align: left;
        font-size: 0.9rem;
        font-weight: 300;
    }
    
    /*header*/
    .documentdownload__header h2{
        font-size: 1rem;
    }
    .documentdownload__header p{
        color: var(--text-muted);
    }
    
    /*body*/
    .documentdownload__body{
        display: flex;
    }
    
    /*footer*/
    .documentdownload__footer{
        text-align: center;
        margin-top: 1.5rem;
    }
    
    /*commun components */
    .documentdownload img{
        max-width: 100%;
        height:auto;
    }
    .documentdownload ul{
        padding-left: 1.2rem;
    }
    
    /*3 cards*/
    .documentdownload__body > div{
        width: 32%;
        margin-left: 1%;
        border: 1px solid var(--border-color);
        border-radius: var(--border-radius, 0);
        color: var(--text-muted);
        padding: 0.75rem;
    }
    /*Remove first card margin*/
    .documentdownload__body > div:first-child{
        margin-left: 0;
    }
</style>");
        }
    }
}
