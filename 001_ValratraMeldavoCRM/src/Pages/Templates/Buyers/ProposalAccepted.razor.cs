/*
 * Renders a static page for a buyer proposal that has been accepted. The page has a breadcrumb, a
 * header with a "Mais Ações" dropdown, the headline amount, the property price and commission, the
 * people involved, the property, payment terms, extra conditions and a comment thread. All of it
 * comes from one fixed HTML string, which the hand-written render method writes as a single frame.
 * No parameter, injected service or field feeds that output, so every render of every instance
 * yields the same page. The nested Actions type and its list of sort options are the only other
 * state the class holds.
 */
using BlazorPro.BlazorSize;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.JSInterop;
using Microsoft.AspNetCore.WebUtilities;

using Syncfusion.Blazor.Schedule;
using Microsoft.Extensions.Configuration;
using AutoMapper;

namespace Valratra.Meldavo.CRM.Pages.Templates.Buyers
{
    
    /// <summary>
    /// Makes the component routable at this fixed path. The class has no route parameter and reads
    /// no query string, so the "id 135663" in the breadcrumb is literal markup and stays the same
    /// whatever URL or data is in play.
    /// </summary>
    [Route("/Templates/Buyers/ProposalAccepted")]
    public class ProposalAccepted : ComponentBase
    {
        /// <summary>
        /// Plain holder for one sort option, made of two string auto-properties. Both start as null
        /// unless an object initializer sets them, as every entry in the list below does.
        /// </summary>
        public class Actions
        {
            /// <summary>
            /// Key that identifies the option, for example OrderPriceAsc. The four keys in the list
            /// below are all distinct, one for each pairing of recency or price with a direction.
            /// </summary>
            public string ID { get; set; }
            /// <summary>
            /// Label for the option, written in Portuguese. For example, "Preço Ascendente" is
            /// paired with the OrderPriceAsc key.
            /// </summary>
            public string Text { get; set; }
        }

        /// <summary>
        /// Four options, created once per component instance by this field initializer. They run
        /// newest first and oldest first, then price ascending and price descending. The list keeps
        /// the initializer's order, so anything that reads it sees the two recency options before
        /// the two price options.
        /// </summary>
        private List<Actions> ActionsData = new List<Actions>()
        {
            new Actions { ID= "OrderRecent", Text = "Mais Recentes"},
            new Actions { ID= "OrderOlder", Text = "Mais Antigos"},
            new Actions { ID= "OrderPriceAsc", Text = "Preço Ascendente"},
            new Actions { ID= "OrderPriceDesc", Text = "Preço Descendente"},
        };

        /// <summary>
        /// Supplies the component's entire output and does not call the base method, so nothing is
        /// rendered beyond what this writes into the builder. Only one markup frame is added, so
        /// there is no element or component to open and close and no nesting to balance. Any frame
        /// added here later needs its own constant sequence number, distinct from 0.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // Sequence number 0 must stay a literal constant, because the diffing engine matches
            // frames across renders by it. The string never changes, so after the first render the
            // diff finds nothing to update. Markup content is inserted as raw HTML, and Blazor
            // wires no event handlers to the dropdown button or the links; the dropdown depends on
            // client script acting on data-toggle. All amounts are literal text, not computed. The
            // 20 000 € deposit equals the 10 000 € due at contract plus the 10 000 € due at
            // completion, and nothing keeps these in step if one is edited.
            builder.AddMarkupContent(0, @"<section class=""card--center card--xl"">
    <section class=""page-breadcrumb"">
        <div class=""mt-2 page-breadcrumb__inner"">
            <span class=""page-breadcrumb__item""><a href=""/Prospects/List"">Compradores</a></span>
            <span class=""page-breadcrumb__item""><a href=""/Prospects/ProspectDetail"">id 135663</a></span>
            <span class=""page-breadcrumb__item""><a href=""/Prospects/ProposalList"">Propostas</a></span>
        </div>
    </section>
    <section class=""card"">
        <div class=""card__header grid-header-page"">
            <div class=""header-left""><div class=""header-left__inner""></div></div>
            <div class=""text-center header-center""><h1 class=""page-title"">Proposta Aceite</h1></div>
            <div class=""header-right"">
                <div class=""header-right__inner"">
                    <div class=""dropdown"">
                        <button class=""btn btn-outline-primary dropdown-toggle btn-sm btn--rounded"" type=""button"" id=""dropdownMenuButton"" data-toggle=""dropdown"" aria-haspopup=""true"" aria-expanded=""false"">
                            Mais Ações
                        </button>
                        <div class=""dropdown-menu dropdown-menu-right"" aria-labelledby=""dropdownMenuButton"">
                            <a class=""dropdown-item"" href=""#"">Action</a>
                            <a class=""dropdown-item"" href=""#"">Another action</a>
                            <a class=""dropdown-item"" href=""#"">Something else here</a>
                        </div>
                    </div>
                </div>
            </div>
        </div>
        <div></div>
        <div class=""card__body"">
            <div class=""card__content"">
                <section class=""mx-3"">
                    <div class=""container"">
                        <div class=""row mb-4 proposal-details"">
                            <div class=""col-4 text-end"">
                                <div class=""proposal-pending-img""></div>
                                <div class=""proposal-refused-img""></div>
                                <div class=""proposal-accepted-img""></div>
                            </div>
                            <div class=""col-8"">
                                <h1 class=""page-title m-0""> 2 150 000 €</h1>
                                <div class=""row"">
                                    <div class=""col-md-5 col-12"">
                                        <table class=""table borderless table-proposal-details"" border=""0"">
                                            <tbody>
                                                <tr>
                                                    <td><div><p><small>Preço do Imóvel</small></p>
                                                        <p><strong>1 200 000 €</strong></p></div></td>
                                                    <td><div><p><small>Comissão</small></p>
                                                        <p class=""text-success""><strong>75 000 €</strong></p></div></td>
                                                </tr>
                                            </tbody>
                                        </table>
                                    </div>
                                </div>
                                <div class=""row""><div class=""col-12""><a href=""#"" class=""btn btn-outline-primary btn--rounded btn-sm""><i class=""far fa-folder-upload mr-2""></i>Carregar Proposta</a></div></div>
                                <div class=""row""><div class=""col-12 mt-2""><a href=""#"" class=""label-link"">Ver ficheiro da proposta </a></div></div>
                            </div>
                            <div class=""col-12"">
                                <table class=""table table-visit-detail"">
                                    <tbody>
                                        <tr>
                                            <th>Pessoas envolvidas</th>
                                            <td colspan=""3""><small>Comprador</small>
                                                <div class=""d-flex my-1""><img class=""agent-small-img"" src=""https://cdn.example/assets/images/agent-photo-1.png?w=125&h=125&scale=both&mode=crop&down.colorspace=linear&f.sharpen=50&s.roundcorners=150&quality=80"" alt=""Pedro Silva"">
                                                    <p class=""my-auto ml-2"">Ana Costa - Agência Central</p></div>
                                                <small>Vendedor</small>
                                                <div class=""d-flex my-1""><img class=""agent-small-img"" src=""https://cdn.example/assets/images/agent-photo-1.png?w=125&h=125&scale=both&mode=crop&down.colorspace=linear&f.sharpen=50&s.roundcorners=150&quality=80"" alt=""Pedro Silva"">
                                                    <p class=""my-auto ml-2"">Ana Costa - Agência Central</p></div>
                                            </td>
                                        </tr>
                                        <tr>
                                            <th>Imóvel</th>
                                            <td width=""60px""><img src="" https://cdn.example/assets/images/property-1.jpg?width=560&h=429&mode=crop&scale=both&quality=85"" width=""60px""></td>
                                            <td><div>4 Assoalhadas nas Paivas - Amoras</div>
                                                <div><small>Ref: 0651-120932</small></div></td>
                                        </tr>
                                        <tr><th>Financiamento</th>
                                            <td colspan=""3"">Sem financiamento</td></tr>
                                        <tr><th>Valor da Caução</th>
                                            <td colspan=""3"">20 000 €</td></tr>
                                        <tr><th>Valor a entregar no contrato</th>
                                            <td colspan=""3"">10 000 €</td></tr>
                                        <tr><th>Valor a entregar na conclusão do negócio</th>
                                            <td colspan=""3"">10 000 €</td></tr>
                                        <tr><th>Condições Complementares</th>
                                            <td colspan=""3"">
                                                Lorem ipsum dolor sit amet, consectetur adipiscing elit, sed
                                                do eiusmod tempor incididunt ut labore et dolore magna aliqua. Ut enim
                                                ad minim veniam, quis nostrud exercitation ullamco laboris nisi ut
                                                aliquip ex ea commodo consequat. Duis aute irure dolor in reprehenderit
                                                in voluptate velit esse cillum dolore eu fugiat nulla pariatur.
                                                Excepteur sint occaecat cupidatat non proident, sunt in culpa qui
                                                officia deserunt mollit anim id est laborum.
                                            </td></tr>
                                        <tr><th>Comentários</th>
                                            <td colspan=""3"">
                                                <div class=""row justify-content-center h-100"">
                                                    <div class=""col-md-12 chat"">
                                                        <div class=""msg_card"">
                                                            <div class=""card-body msg_card_body"">
                                                                <div class=""d-flex justify-content-start mb-4"">
                                                                    <div class=""img_cont_msg""><img src=""https://cdn.example/assets/images/agent-photo-2.png?w=1000&format=jpg&quality=50"" class=""rounded-circle user_img_msg""></div>
                                                                    <div class=""msg_container"">
                                                                        Bom dia, aceita baixar para o valor acima?
                                                                        <span class=""msg_time"">15/02/2021, 19:31</span></div>
                                                                </div>
                                                                <div class=""d-flex justify-content-end mb-4"">
                                                                    <div class=""msg_container_send"">
                                                                        Olá, terei de confirmar com o meu cliente.
                                                                        <span class=""msg_time_send"">15/02/2021, 19:31</span></div>
                                                                    <div class=""img_cont_msg""><img src=""https://cdn.example/assets/images/agent-photo-1.png?w=125&h=125&scale=both&mode=crop&down.colorspace=linear&f.sharpen=50&s.roundcorners=150&quality=80"" class=""rounded-circle user_img_msg""></div>
                                                                </div>
                                                                <div class=""d-flex justify-content-start mb-4"">
                                                                    <div class=""img_cont_msg""><img src=""https://cdn.example/assets/images/agent-photo-2.png?w=1000&format=jpg&quality=50"" class=""rounded-circle user_img_msg""></div>
                                                                    <div class=""msg_container"">
                                                                        Ok, fico a aguardar.
                                                                        <span class=""msg_time"">15/02/2021, 19:31</span></div>
                                                                </div>
                                                                <div class=""d-flex justify-content-end mb-4"">
                                                                    <div class=""msg_container_send"">
                                                                        Ok, podemos avançar com esse valor
                                                                        <span class=""msg_time_send"">15/02/2021, 19:31</span></div>
                                                                    <div class=""img_cont_msg""><img src=""https://cdn.example/assets/images/agent-photo-1.png?w=125&h=125&scale=both&mode=crop&down.colorspace=linear&f.sharpen=50&s.roundcorners=150&quality=80"" class=""rounded-circle user_img_msg""></div>
                                                                </div>
                                                            </div>
                                                        </div>
                                                    </div>
                                                </div>
                                            </td></tr>
                                    </tbody>
                                </table>
                            </div>
                        </div>
                    </div>
                </section>
            </div>
        </div>
    </section>
</section>");
        }
    }
}
