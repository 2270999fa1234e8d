using System.Collections.Generic;
using System.Threading.Tasks;
using BlazorPro.BlazorSize;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.JSInterop;
using Serilog;
using Syncfusion.Blazor.Maps;
using Syncfusion.Blazor.Popups;

namespace Valratra.Meldavo.CRM.Pages.Templates.Buyers
{
    [Route("/Templates/Buyers/ProspectDetail")]
    public class ProspectDetail : ComponentBase
    {
        private List<City> Cities = new List<City>
        {
            new City { Latitude = 38.77800813640523, Longitude = -9.14941677714103, Name = "Lisboa" }
        };

        [Inject] IJSRuntime jsRuntime { get; set; }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<MediaQueryList>(0);
            builder.AddAttribute(1, "ChildContent", (RenderFragment)(listBuilder =>
            {
                listBuilder.OpenComponent<MediaQuery>(2);
                listBuilder.AddAttribute(3, "Media", "(max-width: 767.98px)");
                listBuilder.AddAttribute(4, "Matched", (RenderFragment)(matchedBuilder =>
                {
                    matchedBuilder.AddMarkupContent(5, "<section><div style=\"min-height: 1000px\"></div></section>");
                }));
                listBuilder.AddAttribute(6, "Unmatched", (RenderFragment)BuildPage);
                listBuilder.CloseComponent();
            }));
            builder.CloseComponent();
        }

        private void BuildPage(RenderTreeBuilder page)
        {
            page.OpenElement(7, "section");
            page.AddAttribute(8, "class", "card--center card--xl");
            page.AddMarkupContent(9, "<section class=\"page-breadcrumb\"><div class=\"mt-2 page-breadcrumb__inner\"><span class=\"page-breadcrumb__item\"><a href=\"/theme\">Prospeção de Compradores</a></span></div></section>\r\n                ");
            page.OpenElement(10, "section");
            page.AddAttribute(11, "class", "card");
            page.AddMarkupContent(12, "<div class=\"card__header grid-header-page\"><div class=\"header-left\"><div class=\"header-left__inner\"><button class=\"btn btn-primary btn--rounded btn-sm\"><i class=\"far fa-edit\"></i> Editar\r\n                                </button></div></div>\r\n                        <div class=\"text-center header-center\"><h1 class=\"page-title\">Prospeção de Compradores</h1></div>\r\n                        <div class=\"header-right\"><div class=\"header-right__inner\"><div class=\"dropdown\"><button class=\"btn btn-outline-primary dropdown-toggle btn-sm btn--rounded\" type=\"button\" id=\"dropdownMenuButton\" data-toggle=\"dropdown\" aria-haspopup=\"true\" aria-expanded=\"false\">\r\n                                        Mais Ações\r\n                                    </button>\r\n                                    <div class=\"dropdown-menu dropdown-menu-right\" aria-labelledby=\"dropdownMenuButton\"><a class=\"dropdown-item\" href=\"#\">Action</a>\r\n                                        <a class=\"dropdown-item\" href=\"#\">Another action</a>\r\n                                        <a class=\"dropdown-item\" href=\"#\">Something else here</a></div></div></div></div></div>\r\n                    ");
            page.OpenElement(13, "div");
            page.AddAttribute(14, "class", "card__body");
            page.OpenElement(15, "div");
            page.AddAttribute(16, "class", "card__content");
            page.OpenElement(17, "section");

            page.OpenElement(18, "div");
            page.AddAttribute(19, "class", "row");
            page.OpenElement(20, "div");
            page.AddAttribute(21, "class", "col-6 text-end pe-4 agent-side");
            page.OpenComponent<SfTooltip>(22);
            page.AddAttribute(23, "ID", "agentTooltip");
            page.AddAttribute(24, "Target", "#agentImg");
            page.AddAttribute(25, "IsSticky", true);
            page.AddAttribute(26, "ChildContent", (RenderFragment)(tooltipBuilder =>
            {
                tooltipBuilder.OpenComponent<TooltipTemplates>(27);
                tooltipBuilder.AddAttribute(28, "Content", (RenderFragment)(contentBuilder =>
                {
                    contentBuilder.AddMarkupContent(29, "<div id='tooltipContent' class='tooltip-content'><div class='row'><div class=\"col-4\"><img class=\"agent-img-tooltip\" src=\"assets/agent_photo.jpg\" alt=\"Rui Modelo\"></div>\r\n                                                            <div class=\"col-8\"><ul><li><a href=\"#\">Rui Modelo</a></li>\r\n                                                                    <li><a href=\"https://wa.me/910000000\" target=\"_blank\">910000001</a>\r\n                                                                        <i class=\"fab fa-whatsapp\"></i></li>\r\n                                                                    \r\n                                                                    <li><a href=\"mailto:rui.modelo@imobiliaria.example\">rui.modelo@imobiliaria.example</a></li></ul></div></div></div>");
                }));
                tooltipBuilder.CloseComponent();
                tooltipBuilder.AddMarkupContent(30, "\r\n                                            <img id=\"agentImg\" class=\"agent-img\" src=\"assets/agent_photo.jpg\" alt=\"Rui Modelo\">\r\n                                            ");
                tooltipBuilder.AddMarkupContent(31, "<button type=\"button\" class=\"button--add\"><i class=\"fa fa-plus\"></i></button>");
            }));
            page.CloseComponent();
            page.CloseElement();
            page.AddMarkupContent(32, "\r\n                                    ");
            page.AddMarkupContent(33, "<div class=\"col-6 pl-4 client-side\"><img class=\"agent-img\" src=\"assets/user_photo.jpg\" alt=\"Rui Modelo\">\r\n                                        <img class=\"agent-img\" src=\"https://cdn.imagens.example/assets/images/agent-photo_e0596820-2fde-4e2e-944b-759be4a6a0a6.png?w=125&h=125&scale=both&mode=crop&down.colorspace=linear&f.sharpen=50&s.roundcorners=150&quality=80\" alt=\"Rui Modelo\">\r\n                                        <button type=\"button\" class=\"button--add\"><i class=\"fa fa-plus\"></i></button></div>");
            page.CloseElement();

            page.AddMarkupContent(34, "\r\n\r\n\r\n                                \r\n                                ");
            page.AddMarkupContent(35, "<div class=\"row mt-4\"><div class=\"col-12\"><div class=\"container\"><div class=\"wizard-progress-horizontal\"><ul class=\"step-indicator\"><li class=\"complete active five\"><div class=\"step\"><i class=\"far fa-user\"></i></div>\r\n                                                        \r\n                                                        <p class=\"step-title\">Contacto Criado</p>\r\n                                                        <p class=\"step-description\">Inserir o contacto, adicionar o negócio de comprador</p></li>\r\n\r\n                                                    <li class=\"complete active five\"><div class=\"step\"><i class=\"far fa-search\"></i></div>\r\n                                                        \r\n                                                        <p class=\"step-title\">Prospecto</p>\r\n                                                        <p class=\"step-description\">Qualifique o que pretende comprar</p></li>\r\n\r\n                                                    <li class=\"complete active five\"><div class=\"step\"><i class=\"far fa-house-return\"></i></div>\r\n                                                        \r\n                                                        <p class=\"step-title\">Cliente</p>\r\n                                                        <p class=\"step-description\">Encontre imóveis, faça visitas e submeta uma proposta</p></li>\r\n\r\n                                                    <li class=\"complete five\"><div class=\"step\"><i class=\"far fa-handshake\"></i></div>\r\n                                                        \r\n                                                        <p class=\"step-title\">Transação</p>\r\n                                                        <p class=\"step-description\">Parabens! Já encontrou o imóvel, agora fará o CPCV e sua escritura</p></li>\r\n\r\n                                                    <li class=\"complete five\"><div class=\"step\"><i class=\"far fa-address-book\"></i></div>\r\n                                                        \r\n                                                        <p class=\"step-title\">Cliente para a Vida</p>\r\n                                                        <p class=\"step-description\">Tem um cliente para a vida, não se esqueça que ele agora é um proprietário atribua um plano de acompanhamento para nunca se esquecer dele</p></li></ul></div></div></div></div>\r\n                                \r\n\r\n\r\n                                ");

            page.OpenElement(36, "div");
            page.AddAttribute(37, "class", "prospect-details section-qualification-content");
            page.AddMarkupContent(38, "<div class=\"row mt-4\"><div class=\"col-12 position-relative\"><div class=\"section-title\"><span>Qualificação do Imóvel</span></div></div></div>\r\n\r\n                                    ");
            page.AddMarkupContent(39, "<div class=\"row m-5 mb-0\"><div class=\"col-9\"><table class=\"table borderless main-details\"><tbody><tr><td rowspan=\"2\" class=\"p-0\"><img src=\"assets/apartment.svg\" width=\"80px\"></td>\r\n                                                        <td><div class><h4>Apartamento</h4>\r\n                                                                <p>Duplex</p></div></td>\r\n                                                        <td><div class=\"mb-3\"><p>Preço Minimo</p>\r\n                                                                <h5>175.000€</h5></div></td>\r\n                                                        <td><div class=\"mb-3\"><p>Tipologia</p>\r\n                                                                <h5>T2 - T4</h5></div></td></tr>\r\n                                                    <tr><td rowspan=\"2\"><span class=\"statustemp--extra-small tag--danger\"><strong>A</strong></span></td>\r\n                                                        <td><div class><p>Preço Máximo</p>\r\n                                                                <h5>200.000€</h5></div></td>\r\n                                                        <td><div class><p>Area</p>\r\n                                                                <h5>100m2 - 150m2</h5></div></td></tr></tbody></table></div></div>\r\n\r\n                                    ");
            page.AddMarkupContent(40, "<div class=\"row m-5 mt-0 mb-4\"><div class=\"col-8\"><div class=\"mt-3\" style=\"color: #717171\"><p class=\"mb-0\">Zonas:</p>\r\n                                                <p class=\"m-0\">- Alta de lisboa - Alta de Lisboa - Portugal, Lisboa, Lisboa, Lumiar</p>\r\n                                                <p class=\"m-0\">- Alta de lisboa - Alta de Lisboa - Portugal, Lisboa, Lisboa, Lumiar</p>\r\n                                                <p class=\"m-0\">- Alta de lisboa - Alta de Lisboa - Portugal, Lisboa, Lisboa, Lumiar</p></div></div></div>\r\n\r\n                                    ");

            page.OpenElement(41, "div");
            page.AddAttribute(42, "class", "row m-5 mt-0");
            page.OpenElement(43, "div");
            page.AddAttribute(44, "class", "col-12");
            page.AddMarkupContent(45, "<a href=\"#\">Ver no Google Maps</a>\r\n                                            ");
            page.OpenElement(46, "div");
            page.AddAttribute(47, "class", "prospect-map");
            page.OpenComponent<SfMaps>(48);
            page.AddAttribute(49, "ChildContent", (RenderFragment)BuildMap);
            page.CloseComponent();
            page.CloseElement();
            page.CloseElement();
            page.CloseElement();

            page.AddMarkupContent(75, "\r\n\r\n                                    ");
            page.AddMarkupContent(76, "<div class=\"row m-5 mt-0\"><div class=\"col-12\"><table class=\"table borderless main-characteristics\"><tbody><tr><td style=\"width:200px\">Estado do Imóvel</td>\r\n                                                        <td>Excelente</td></tr>\r\n                                                    <tr><td>Orientação</td>\r\n                                                        <td>Norte/Sul</td></tr>\r\n                                                    <tr><td>Vista</td>\r\n                                                        <td>Desafogada</td></tr>\r\n                                                    <tr><td>Caractaristicas</td>\r\n                                                        <td><div class=\"prospect-features\"><span>Acesso a deficientes</span>\r\n                                                                <span>Alarme</span>\r\n                                                                <span>Ar Condicionado</span>\r\n                                                                <span>Mobilado</span>\r\n                                                                <span>Energia Solar</span></div></td></tr></tbody></table></div></div>\r\n\r\n                                    ");
            page.AddMarkupContent(77, "<div class=\"row\"><div class=\"col-12\"><div class=\"section-title\"><span>\r\n                                                    Ferramentas\r\n                                                </span></div></div></div>\r\n\r\n                                    ");
            page.AddMarkupContent(78, "<div class=\"container\"><div class=\"row section-tools-content my-5 mx-4\"><div class=\"col-12 col-md-6 col-lg-4\"><a href=\"/Buyers/{}/Matches\" class=\"card-btn card-btn--title h-100\"><table class=\"table tool-table text-center h-100\"><tbody><tr><td><header>Cruzamentos</header></td></tr>\r\n                                                            <tr class=\"h-100\"><td><div class=\"circle-icon-bg bg--yellow my-3\"><i class=\"far fa-exchange-alt\" aria-hidden=\"true\"></i></div>\r\n                                                                    Saiba quais são os imóveis qualificados para o seu cliente, ou conheça apenas os novos imóveis que estão a cruzar neste momento com o seu comprador\r\n                                                                </td></tr>\r\n                                                            <tr class=\"footer-table\"><td><div><strong>1</strong> Favorito</div>\r\n                                                                    <div><strong>1</strong> Cruzamentos</div></td></tr></tbody></table></a></div>\r\n                                            <div class=\"col-12 col-md-6 col-lg-4\"><a href=\"#\" class=\"card-btn card-btn--title h-100\"><table class=\"table tool-table text-center h-100\"><tbody><tr><td><header>Visitas</header></td></tr>\r\n                                                            <tr class=\"h-100\"><td><div class=\"circle-icon-bg bg--yellow my-3\"><i class=\"far fa-calendar-day\"></i></div>\r\n                                                                    Marca visitas sem perder tempo, conheça a disponibilidade do imóvel, envie convite da visita confirmada ao seu cliente e após a visita insira o feedback do seu cliente.\r\n                                                                </td></tr>\r\n                                                            <tr class=\"footer-table\"><td><div><strong>1</strong> Pendentes</div>\r\n                                                                    <div><strong>1</strong> Aprovadas</div>\r\n                                                                    <div><strong>1</strong> Pendente de Feedback</div></td></tr></tbody></table></a></div>\r\n                                            <div class=\"col-12 col-md-6 col-lg-4\"><a href=\"#\" class=\"card-btn card-btn--title h-100\"><table class=\"table tool-table text-center h-100\"><tbody><tr><td><header>Propostas</header></td></tr>\r\n                                                            <tr class=\"h-100\"><td><div class=\"circle-icon-bg bg--yellow my-3\"><i class=\"fas fa-file-invoice-dollar\" aria-hidden=\"true\"></i></div>\r\n                                                                    Submeta uma proposta ao imóvel pretendido, receba a decisão e caso necessite tem um espaço para negociação, faça contra-propostas e atinja o seu objectivo para entrar em transação.\r\n                                                                </td></tr>\r\n                                                            <tr class=\"footer-table\"><td><div><strong>1</strong> Aceites</div>\r\n                                                                    <div><strong>1</strong> Pendentes</div>\r\n                                                                    <div><strong>1</strong> Recusadas</div></td></tr></tbody></table></a></div>\r\n                                            <div class=\"col-12 col-md-6 col-lg-4\"><a href=\"#\" class=\"card-btn card-btn--title h-100\"><table class=\"table tool-table text-center h-100\"><tbody><tr><td><header>Transação</header></td></tr>\r\n                                                            <tr class=\"h-100\"><td><div class=\"circle-icon-bg bg--yellow my-3\"><i class=\"fas fa-hand-holding-usd\" aria-hidden=\"true\"></i></div>\r\n                                                                    Esta ferramenta mais vocacionada para a coordenação, controle as várias fazes da transação, saiba quando vai ser o CPCV, marque a escritura, aproveite o módulo de análise de branqueamento de capitais para estar de acordo com lei.\r\n                                                                </td></tr>\r\n                                                            <tr class=\"footer-table\"><td><div><strong>1</strong> Pendente</div>\r\n                                                                    <div><strong>1</strong> Pendente</div>\r\n                                                                    <div><strong>1</strong> Pendente</div></td></tr></tbody></table></a></div>\r\n                                            <div class=\"col-12 col-md-6 col-lg-4\"><a href=\"#\" class=\"card-btn card-btn--title h-100\"><table class=\"table tool-table text-center h-100\"><tbody><tr><td><header>Documentos</header></td></tr>\r\n                                                            <tr class=\"h-100\"><td><div class=\"circle-icon-bg bg--yellow my-3\"><i class=\"fas fa-file\" aria-hidden=\"true\"></i></div>\r\n                                                                    O local mais seguro para guardar todos os documentos pessoais e de negócio para este processo de compra.\r\n                                                                </td></tr>\r\n                                                            <tr class=\"footer-table\"><td><div><strong>2</strong> Documentos</div></td></tr></tbody></table></a></div>\r\n                                            <div class=\"col-12 col-md-6 col-lg-4\"><a href=\"#\" class=\"card-btn card-btn--title h-100\"><table class=\"table tool-table text-center h-100\"><tbody><tr><td><header>Histórico</header></td></tr>\r\n                                                            <tr class=\"h-100\"><td><div class=\"circle-icon-bg bg--yellow my-3\"><i class=\"fas fa-history\" aria-hidden=\"true\"></i></div>\r\n                                                                    Com uma linha do tempo reveja tudo o que aconteceu até agora com este negócio.\r\n                                                                </td></tr>\r\n                                                            <tr class=\"footer-table\"><td><div><strong>1</strong> Pendente</div>\r\n                                                                    <div><strong>1</strong> Pendente</div>\r\n                                                                    <div><strong>1</strong> Pendente</div></td></tr></tbody></table></a></div></div></div>");
            page.CloseElement();

            page.CloseElement();
            page.CloseElement();
            page.CloseElement();
            page.CloseElement();
            page.CloseElement();
        }

        private void BuildMap(RenderTreeBuilder map)
        {
            map.OpenComponent<MapsZoomSettings>(50);
            map.AddAttribute(51, "ZoomFactor", 15d);
            map.CloseComponent();
            map.AddMarkupContent(52, "\r\n                                                    ");
            map.OpenComponent<MapsCenterPosition>(53);
            map.AddAttribute(54, "Latitude", 38.77800813640523);
            map.AddAttribute(55, "Longitude", -9.14941677714103);
            map.CloseComponent();
            map.AddMarkupContent(56, "\r\n                                                    ");
            map.OpenComponent<MapsLayers>(57);
            map.AddAttribute(58, "ChildContent", (RenderFragment)(layersBuilder =>
            {
                layersBuilder.OpenComponent<MapsLayer<string>>(59);
                layersBuilder.AddAttribute(60, "LayerType", ShapeLayerType.OSM);
                layersBuilder.AddAttribute(61, "UrlTemplate", "http://mt1.google.com/vt/lyrs=m@129&hl=en&x=tileX&y=tileY&z=level");
                layersBuilder.AddAttribute(62, "ChildContent", (RenderFragment)(layerBuilder =>
                {
                    layerBuilder.OpenComponent<MapsMarkerSettings>(63);
                    layerBuilder.AddAttribute(64, "ChildContent", (RenderFragment)(settingsBuilder =>
                    {
                        settingsBuilder.OpenComponent<MapsMarker<City>>(65);
                        settingsBuilder.AddAttribute(66, "Visible", true);
                        settingsBuilder.AddAttribute(67, "Shape", MarkerType.Circle);
                        settingsBuilder.AddAttribute(68, "Fill", "rgb(187 26 30 / 43%)");
                        settingsBuilder.AddAttribute(69, "Width", 200d);
                        settingsBuilder.AddAttribute(70, "DataSource", (IEnumerable<object>)Cities);
                        settingsBuilder.AddAttribute(71, "ChildContent", (RenderFragment)(markerBuilder =>
                        {
                            markerBuilder.OpenComponent<MapsMarkerBorder>(72);
                            markerBuilder.AddAttribute(73, "Width", 2d);
                            markerBuilder.AddAttribute(74, "Color", "#c41c1e");
                            markerBuilder.CloseComponent();
                        }));
                        settingsBuilder.CloseComponent();
                    }));
                    layerBuilder.CloseComponent();
                }));
                layersBuilder.CloseComponent();
            }));
            map.CloseComponent();
        }

        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            if (firstRender)
            {
                await jsRuntime.InvokeAsync<object>("initializeCarousel");
            }
            Log.Information("Some common Information level log message");
            Log.Warning("Sample of a structured Warning log message {detail}", new { Id = 2, Detail = "some warning!" });
        }

        public class City
        {
            public double Latitude { get; set; }
            public double Longitude { get; set; }
            public string Name { get; set; }
        }
    }
}
