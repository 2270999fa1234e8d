using Valratra.Meldavo.CRM.Shared;
using Valratra.Meldavo.CRM.Shared.Menu;
using Valratra.Meldavo.SharedModel.ResponseModels;
using Valratra.Meldavo.CRM.Sellers.View.Sellers.Prospect;
using Valratra.Meldavo.CRM.Services.Api.Sellers;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.JSInterop;

namespace Valratra.Meldavo.CRM.Pages.Templates.Authorization;

[Route("/Templates/Authorization/not-authorized")]

public class AuthorizationPage : ComponentBase
{
    [Inject] private IJSRuntime jsRuntime { get; set; }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.AddMarkupContent(0, "<div class=\"app-boxed-layout\"><div class=\"title\"><figure><picture><img width=\"1000\" height=\"159\" src=\"assets/authorization/titulo-nao-tem-permissoes.svg\" alt=\"formação inicial da marca NORTHGATE REALTY\"></picture></figure></div>\r\n    <div class=\"photo\"><figure><picture><img width=\"1000\" height=\"1017\" src=\"assets/authorization/consultor-c21.webp\" alt=\"NORTHGATE REALTY Agent with golden jacket\"></picture></figure></div>\r\n    <div class=\"buttons\"><div><a href=\"#\" class=\"grow\"><figure><picture><img width=\"150\" height=\"134\" src=\"assets/authorization/link-create-21-golden-edition.svg\" alt=\"Create 21 Golden edition\"></picture></figure></a>\r\n            <span class=\"line-dot\"></span>\r\n            <div class=\"border\"><p>O prazo para terminares o teu CREATE 21 expirou. Acede à Northgate University para concluir a formação.</p></div></div>\r\n        <div><a href=\"#\" class=\"grow\"><figure><picture><img width=\"150\" height=\"134\" src=\"assets/authorization/link-21online.svg\" alt=\"21Online\"></picture></figure></a>\r\n            <span class=\"line-dot\"></span>\r\n            <div class=\"border\"><p>Uma vez criado o CREATE 21 Golden edition, ficarás com a formação inicial da Marca concluída e com acesso a todas as ferramentas da NORTHGATE REALTY.</p></div></div></div></div>\r\n\r\n\r\n");
        builder.AddMarkupContent(1, "<style>\r\n\r\n.grow { transition: all .2s ease-in-out; }\r\n.grow:hover { transform: scale(1.1); }\r\n.app-boxed-layout {\r\n  display: grid; \r\n  grid-template-columns: 1fr; \r\n  grid-template-rows: auto auto auto; \r\n  gap: 0 0; \r\n  grid-template-areas: \r\n    \"title\"\r\n    \"buttons\"\r\n    \"photo\"; \r\n}\r\np{\r\n    margin:  0;\r\n}\r\n.title { grid-area: title; padding-top: 2rem;}\r\n.photo { grid-area: photo; }\r\n.photo img { max-width: 450px; height: auto; } \r\n.buttons { grid-area: buttons;  margin-top: 2rem}\r\n.buttons > div{\r\n    display: flex;\r\n    align-items: center;\r\n    margin-bottom: 2rem;\r\n}\r\n\r\nfigure{\r\n    margin: 0;\r\n}\r\n\r\n.border{\r\n    border-color: #beaf87 !important;\r\n    padding: 2rem;\r\n    font-weight: 500;\r\n        max-width: 324px\r\n}\r\n\r\n.title img{\r\n   max-width: 100%;\r\n}\r\n\r\n.line-dot{\r\n    width: 50%;\r\n    border: 1px dashed #beaf87;\r\n    height: 1px;\r\n}\r\n\r\n\r\n.photo{\r\n        align-self: end;\r\n        margin-bottom: -2rem;\r\n        justify-self: end; \r\n    }\r\n    \r\n    @media only screen and (min-width: 901px){\r\n        .app-boxed-layout{\r\n            height: calc(100vh - 4.79rem);\r\n        }\r\n    }\r\n    \r\n    @media only screen and (min-width: 1024px) {\r\n      .app-boxed-layout { \r\n              display: grid;\r\n            grid-template-columns: 1fr 1fr;\r\n            grid-template-rows: auto 1fr;\r\n            gap: 0 0;\r\n            grid-auto-flow: row;\r\n          }\r\n              .title {\r\n                grid-area: 1 / 1 / 2 / 3;\r\n                margin-top: 2rem;\r\n              }\r\n              \r\n              .photo {\r\n                grid-area: 1 / 2 / 3 / 3; \r\n                margin-bottom: -2rem;\r\n              }\r\n              .photo img { max-width: 500px; height: auto; } \r\n              \r\n              .buttons { grid-area: 2 / 1 / 3 / 2; }\r\n              .buttons a{\r\n              background: #f6f2ef;\r\n              }\r\n    }\r\n    @media only screen and (min-width: 1280px){\r\n          .title {\r\n            max-width: 60%;\r\n          }\r\n            .photo img { max-width: 600px; height: auto; } \r\n    }\r\n        @media only screen and (min-width: 1440px){\r\n                .photo img { max-width: 700px; height: auto; } \r\n        }\r\n\r\n/*.app-boxed-layout {*/\r\n/*    display: grid;*/\r\n/*    grid-template-columns: 1fr 1fr;*/\r\n/*    grid-template-rows: auto max-content;*/\r\n/*    gap: 0 0;*/\r\n/*    grid-auto-flow: row;*/\r\n/*    height: 100vh;*/\r\n/*}*/\r\n</style>");
    }
}
