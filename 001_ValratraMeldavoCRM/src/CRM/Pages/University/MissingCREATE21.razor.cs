/*
 * Renders a page by building the Blazor render tree by hand. The page has a header image, a fixed
 * photo block and two link rows, followed by an inline style block that lays them out in a
 * responsive grid. The header image's file name and alt text, the link address and the row
 * captions all come from localized resources. BuildRenderTree reads the address once and passes it
 * to RenderLinkRow for both rows, so both links point to the same place. Each row is wrapped in
 * its own region, which lets the helper reuse its internal sequence numbers.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.Extensions.Localization;
using Microsoft.JSInterop;

namespace Valratra.Meldavo.CRM.Pages.University;

[Route("/Univeristy/Access-Blocked")]
public class MissingCREATE21 : ComponentBase
{
    /// <summary>
    /// Constant markup is inserted as raw HTML without escaping, so it is emitted the same way on
    /// every render.
    /// </summary>
    private const string PhotoMarkup =
        "<div class=\"photo\"><figure><picture><img width=\"1000\" height=\"1017\" src=\"assets/authorization/consultor-c21-transparent-background.png\" alt=\"Brand agent with golden jacket\"></picture></figure></div>\r\n    ";

    private const string ProfileLinkImageMarkup =
        "<figure><picture><img width=\"150\" height=\"134\" src=\"assets/authorization/link-create-21-golden-edition.svg\" alt=\"Create 21 Golden edition\"></picture></figure>";

    private const string OnlineLinkImageMarkup =
        "<figure><picture><img width=\"150\" height=\"134\" src=\"assets/authorization/link-21online.svg\" alt=\"21Online\"></picture></figure>";

    /// <summary>
    /// By default the layout is one column with the areas title, buttons and photo stacked. From
    /// 1024px wide it becomes two columns: the title spans both, the buttons sit lower left and the
    /// photo spans the right. The photo's maximum width grows again at 1280px and at 1440px.
    /// </summary>
    private const string StyleMarkup =
        "<style>\r\n\r\n.grow { transition: all .2s ease-in-out; }\r\n.grow:hover { transform: scale(1.1); }\r\n.app-boxed-layout {\r\n  display: grid; \r\n  grid-template-columns: 1fr; \r\n  grid-template-rows: auto auto auto; \r\n  gap: 0 0; \r\n  grid-template-areas: \r\n    \"title\"\r\n    \"buttons\"\r\n    \"photo\"; \r\n}\r\np{\r\n    margin:  0;\r\n}\r\n.title { grid-area: title; padding-top: 2rem;}\r\n.photo { grid-area: photo; }\r\n.photo img { max-width: 450px; height: auto; } \r\n.buttons { grid-area: buttons;  margin-top: 2rem}\r\n.buttons > div{\r\n    display: flex;\r\n    align-items: center;\r\n    margin-bottom: 2rem;\r\n}\r\n\r\nfigure{\r\n    margin: 0;\r\n}\r\n\r\n.border{\r\n    border-color: #beaf87 !important;\r\n    padding: 2rem;\r\n    font-weight: 500;\r\n        max-width: 324px\r\n}\r\n\r\n.title img{\r\n   max-width: 100%;\r\n}\r\n\r\n.line-dot{\r\n    width: 50%;\r\n    border: 1px dashed #beaf87;\r\n    height: 1px;\r\n}\r\n\r\n\r\n.photo{\r\n        align-self: end;\r\n        margin-bottom: -2rem;\r\n        justify-self: end; \r\n    }\r\n    \r\n    @media only screen and (min-width: 901px){\r\n        .app-boxed-layout{\r\n            height: calc(100vh - 4.79rem);\r\n        }\r\n    }\r\n    \r\n    @media only screen and (min-width: 1024px) {\r\n      .app-boxed-layout { \r\n              display: grid;\r\n            grid-template-columns: 1fr 1fr;\r\n            grid-template-rows: auto 1fr;\r\n            gap: 0 0;\r\n            grid-auto-flow: row;\r\n          }\r\n              .title {\r\n                grid-area: 1 / 1 / 2 / 3;\r\n                margin-top: 2rem;\r\n              }\r\n              \r\n              .photo {\r\n                grid-area: 1 / 2 / 3 / 3; \r\n                margin-bottom: -2rem;\r\n              }\r\n              .photo img { max-width: 500px; height: auto; } \r\n              \r\n              .buttons { grid-area: 2 / 1 / 3 / 2; }\r\n              .buttons a{\r\n              background: #f6f2ef;\r\n              }\r\n    }\r\n    @media only screen and (min-width: 1280px){\r\n          .title {\r\n            max-width: 60%;\r\n          }\r\n            .photo img { max-width: 600px; height: auto; } \r\n    }\r\n        @media only screen and (min-width: 1440px){\r\n                .photo img { max-width: 700px; height: auto; } \r\n        }\r\n\r\n</style>";

    /// <summary>
    /// If a key is missing from the resources, the localizer returns the key name itself, and that
    /// text is rendered as is.
    /// </summary>
    [Inject]
    private IStringLocalizer<Valratra.Meldavo.CRM.Resources.University.MissingCREATE21> Loc { get; set; }

    [Inject]
    private IJSRuntime jsRuntime { get; set; }

    /// <summary>
    /// Sequence numbers are literal and fixed for each call site, so the diffing step can match
    /// frames between renders. Computing them at run time would break that matching.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        string profileUrl = Loc["C21UniveristyProfileUrl"];

        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "app-boxed-layout");

        builder.OpenElement(2, "div");
        builder.AddAttribute(3, "class", "title");
        builder.OpenElement(4, "figure");
        builder.OpenElement(5, "picture");
        builder.OpenElement(6, "img");
        builder.AddAttribute(7, "width", "1000");
        builder.AddAttribute(8, "height", "159");
        // Because the image file name is localized, each culture can show its own header. If the
        // key is missing, the src becomes the folder plus the key name.
        builder.AddAttribute(9, "src", "assets/authorization/" + (string)Loc["HeaderImageFilename"]);
        builder.AddAttribute(10, "alt", (string)Loc["InitialTrainingCREATE21"]);
        // These four closes end img, picture, figure and the title div, in that order. A wrong
        // count would nest every later element in the wrong parent.
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseElement();

        builder.AddMarkupContent(11, "\r\n    ");
        builder.AddMarkupContent(12, PhotoMarkup);

        builder.OpenElement(13, "div");
        builder.AddAttribute(14, "class", "buttons");
        // The rows start at sequences 15 and 17. These must differ, because each one opens a
        // separate region.
        RenderLinkRow(builder, 15, profileUrl, ProfileLinkImageMarkup, Loc["CREATE21Expired"]);
        builder.AddMarkupContent(16, "\r\n        ");
        RenderLinkRow(builder, 17, profileUrl, OnlineLinkImageMarkup, Loc["21OnlineEnable"]);
        builder.CloseElement();

        // This closes the layout div, so the style block is rendered after it as a sibling.
        builder.CloseElement();

        builder.AddMarkupContent(18, "\r\n\r\n\r\n");
        builder.AddMarkupContent(19, StyleMarkup);
    }

    private static void RenderLinkRow(RenderTreeBuilder builder, int sequence, string href, string imageMarkup, string text)
    {
        // A region starts a fresh sequence space, so both calls can use numbers 0 to 9 inside
        // without clashing with each other or with the caller.
        builder.OpenRegion(sequence);

        builder.OpenElement(0, "div");

        builder.OpenElement(1, "a");
        builder.AddAttribute(2, "href", href);
        builder.AddAttribute(3, "class", "grow");
        // The image markup is inserted raw, while the caption below goes through AddContent, which
        // HTML-encodes it.
        builder.AddMarkupContent(4, imageMarkup);
        builder.CloseElement();

        builder.AddMarkupContent(5, "\r\n            <span class=\"line-dot\"></span>\r\n            ");

        builder.OpenElement(6, "div");
        builder.AddAttribute(7, "class", "border");
        builder.OpenElement(8, "p");
        builder.AddContent(9, text);
        builder.CloseElement();
        builder.CloseElement();

        builder.CloseElement();

        // This must pair with OpenRegion. Without it, the caller's later frames would land inside
        // the region.
        builder.CloseRegion();
    }
}
