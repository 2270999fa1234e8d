/*
 * Renders a static mock-up of a buyer's property crossings page, and picks the layout by viewport
 * width through BlazorSize media queries. At 767.98px or narrower only a tall empty placeholder
 * section is shown. Wider screens get BuildWideLayout, which writes a breadcrumb, a header, a
 * favourites row and a list of new crossings. Card HTML is built as strings by PropertyCard, with
 * Indent adding line breaks and spacing, and each card gets one of two fixed dropdown menus. After
 * the first render a JavaScript carousel initializer runs through IJSRuntime.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using BlazorPro.BlazorSize;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.JSInterop;
using Valratra.Meldavo.SharedModel;
using Newtonsoft.Json;
using Serilog;
using Syncfusion.Blazor.DropDowns;

namespace Valratra.Meldavo.CRM.Pages.Templates.Buyers;

[Route("/Templates/Buyers/CrossingList")]
public class CrossingList : ComponentBase
{
    private const string ImageHost = "https://cdn.propertyapp.example";

    /// <summary>
    /// Menu for the favourite cards; Indent(60) puts each of its seven entries on its own line of
    /// the emitted markup.
    /// </summary>
    private static readonly string FullMenu =
        "<a class=\"dropdown-item\" href=\"#\">Enviar por email</a>"
        + Indent(60) + "<a class=\"dropdown-item\" href=\"#\">Enviar por whatsapp</a>"
        + Indent(60) + "<div class=\"dropdown-divider\"></div>"
        + Indent(60) + "<a class=\"dropdown-item\" href=\"#\">Marcar Visita</a>"
        + Indent(60) + "<a class=\"dropdown-item\" href=\"#\">Submeter Proposta</a>"
        + Indent(60) + "<div class=\"dropdown-divider\"></div>"
        + Indent(60) + "<a class=\"dropdown-item\" href=\"#\">Excluir</a>";

    private static readonly string DeleteOnlyMenu = "<a class=\"dropdown-item\" href=\"#\">Excluir</a>";

    private int currentCount;

    [Inject]
    private IJSRuntime jsRuntime { get; set; } = default!;

    private bool firstRender = true;
    /// <summary>
    /// Fixed dropdown options; the dropdown shows Text and uses the matching ID string as its
    /// value, as mapped by the field settings in BuildWideLayout.
    /// </summary>
    private List<Property> LocalData = new List<Property>
    {
        new Property { ID = "PropertyStatus1", Text = "Usado" },
        new Property { ID = "PropertyStatus2", Text = "Nova Construção" },
        new Property { ID = "PropertyStatus3", Text = "Bom estado" },
    };

    /// <summary>
    /// The property names are referenced by string in DropDownListFieldSettings, so renaming one
    /// needs the matching change there.
    /// </summary>
    public class Property
    {
        public string ID { get; set; }
        public string Text { get; set; }
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // Sequence numbers stay fixed per code location so Blazor's diff can match frames between
        // renders; keep them constant and unique, never computed.
        builder.OpenComponent<MediaQueryList>(0);
        builder.AddAttribute(1, "ChildContent", (RenderFragment)(listBuilder =>
        {
            listBuilder.OpenComponent<MediaQuery>(2);
            // Widths up to 767.98px render the Matched placeholder, and anything wider renders
            // BuildWideLayout through Unmatched.
            listBuilder.AddAttribute(3, "Media", "(max-width: 767.98px)");
            listBuilder.AddAttribute(4, "Matched", (RenderFragment)(matchedBuilder =>
                matchedBuilder.AddMarkupContent(5, "<section><div style=\"min-height: 1000px\"></div></section>")));
            // BuildWideLayout is cast to a RenderFragment and writes into the Unmatched fragment's
            // builder, continuing the numbering from 7.
            listBuilder.AddAttribute(6, "Unmatched", (RenderFragment)BuildWideLayout);
            listBuilder.CloseComponent();
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// Opens eight elements in order: two sections, the card body and content divs, a section, the
    /// m-4 div, the row and its col-12 column. The close after the dropdown ends col-12, and the
    /// seven closes at the end unwind the rest, so every added OpenElement needs a matching close.
    /// </summary>
    private void BuildWideLayout(RenderTreeBuilder builder)
    {
        builder.OpenElement(7, "section");
        builder.AddAttribute(8, "class", "card--center card--xl");
        builder.AddMarkupContent(9,
            "<section class=\"page-breadcrumb\"><div class=\"mt-2 page-breadcrumb__inner\"><span class=\"page-breadcrumb__item\"><a href=\"/Prospects/List\">Prospect Buyers</a></span>"
            + Indent(24) + "<span class=\"page-breadcrumb__item\"><a href=\"/Prospects/ProspectDetail\">id 135663</a></span></div></section>"
            + Indent(16));
        builder.OpenElement(10, "section");
        builder.AddAttribute(11, "class", "card");
        builder.AddMarkupContent(12,
            "<div class=\"card__header grid-header-page\"><div class=\"header-left\"><div class=\"header-left__inner\"></div></div>"
            + Indent(24) + "<div class=\"text-center header-center\"><h1 class=\"page-title\">Cruzamentos</h1></div>"
            + Indent(24) + "<div class=\"header-right\"><div class=\"header-right__inner\"></div></div></div>"
            + Indent(20) + "<div></div>"
            + Indent(20));
        builder.OpenElement(13, "div");
        builder.AddAttribute(14, "class", "card__body");
        builder.OpenElement(15, "div");
        builder.AddAttribute(16, "class", "card__content");
        builder.OpenElement(17, "section");
        builder.OpenElement(18, "div");
        builder.AddAttribute(19, "class", "m-4");
        builder.AddMarkupContent(20,
            "<div class=\"row\"><div class=\"col-12\"><h4 class=\"mb-2\">Favoritos</h4></div>\r\n"
            + Indent(40) + PropertyCard("col-6 col-md-4", FullMenu) + "\r\n"
            + Indent(40) + PropertyCard("col-6 col-md-4", FullMenu) + "</div>\r\n"
            + Indent(36));
        builder.OpenElement(21, "div");
        builder.AddAttribute(22, "class", "row mt-5");
        builder.OpenElement(23, "div");
        builder.AddAttribute(24, "class", "col-12");
        builder.AddMarkupContent(25, "<h4 class=\"mb-3\">Lista de novos cruzamentos</h4>" + Indent(44) + Indent(44));
        // TValue is string because the ID property is the value field, and TItem Property types
        // the DataSource.
        builder.OpenComponent<SfDropDownList<string, Property>>(26);
        builder.AddAttribute(27, "PopupHeight", "350px");
        builder.AddAttribute(28, "PopupWidth", "300px");
        builder.AddAttribute(29, "Width", "300px");
        builder.AddAttribute(30, "Placeholder", "Ver cruzamentos de hoje");
        builder.AddAttribute(31, "DataSource", (IEnumerable<Property>)LocalData);
        builder.AddAttribute(32, "ChildContent", (RenderFragment)(fieldsBuilder =>
        {
            fieldsBuilder.OpenComponent<DropDownListFieldSettings>(33);
            fieldsBuilder.AddAttribute(34, "Value", "ID");
            fieldsBuilder.AddAttribute(35, "Text", "Text");
            fieldsBuilder.CloseComponent();
        }));
        builder.CloseComponent();
        // Closes only the col-12 column, so the four cards that follow are its siblings inside the
        // row mt-5 div.
        builder.CloseElement();
        builder.AddMarkupContent(36, "\r\n" + Indent(40));
        builder.AddMarkupContent(37, PropertyCard("col-6 col-md-4 my-4", DeleteOnlyMenu) + "\r\n" + Indent(40));
        builder.AddMarkupContent(38, PropertyCard("col-6 col-md-4 my-4", DeleteOnlyMenu) + "\r\n" + Indent(40));
        builder.AddMarkupContent(39, PropertyCard("col-6 col-md-4 my-4", DeleteOnlyMenu) + "\r\n" + Indent(40));
        // The last card uses mb-4 rather than my-4, so it gets a bottom margin only.
        builder.AddMarkupContent(40, PropertyCard("col-6 col-md-4 mb-4", DeleteOnlyMenu));
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseElement();
    }

    /// <summary>
    /// Gives a CRLF followed by width spaces; for example Indent(4) is "\r\n" plus four spaces.
    /// </summary>
    private static string Indent(int width) => "\r\n" + new string(' ', width);

    /// <summary>
    /// columnClass becomes the outer div's class and menuItems is placed inside the dropdown-menu
    /// div, while every other text is identical for each card. Both arguments are joined in without
    /// encoding, so they must already be valid HTML.
    /// </summary>
    private static string PropertyCard(string columnClass, string menuItems) =>
        "<div class=\"" + columnClass + "\"><a href=\"javascript:void(0);\" class=\"card-btn card-btn--title card-btn--large property-card p-0 text-start\"><div class=\"property-top-details\"><div class=\"property-img\"><img src=\" " + ImageHost + "/assets/images/img-8517_da1b6c4f-6900-4410-beea-8088310c9f5c.jpg?width=560&h=429&mode=crop&scale=both&quality=85\"></div>"
        + Indent(52) + "<div class=\"property-info text-light\"><p>Apartamento T3 em zona residencial jhjhh kjhkjhkjhjk kjhkjh</p>"
        + Indent(56) + "<small>REF C23434342</small></div></div>"
        + Indent(48) + "<div class=\"property-details\"><div class=\"row\"><div class=\"col-9\"><h4 class=\"mb-0\">2 150 000 €</h4>"
        + Indent(60) + "<p><strong>T3 - 180m2</strong></p></div>"
        + Indent(56) + "<div class=\"col-3 text-end\"><img class=\"agent-img\" src=\"" + ImageHost + "/assets/images/agent-photo_e0596820-2fde-4e2e-944b-759be4a6a0a6.png?w=1000&format=jpg&quality=50\" alt=\"Ana Exemplo\" width=\"30px\"></div></div></div></a>"
        + Indent(44) + "<div class=\"property-actions\"><div class=\"favorite-btn\"><input type=\"checkbox\" id=\"favoriteCheckbox\">"
        + Indent(52) + "<label for=\"favoriteCheckbox\"><svg id=\"heart-svg\" viewBox=\"470 405 50 40\" xmlns=\"http://www.w3.org/2000/svg\"><g id=\"Group\" fill=\"none\" fill-rule=\"evenodd\" transform=\"translate(467 392)\"><path d=\"M29.144 20.773c-.063-.13-4.227-8.67-11.44-2.59C7.63 28.795 28.94 43.256 29.143 43.394c.204-.138 21.513-14.6 11.44-25.213-7.214-6.08-11.377 2.46-11.44 2.59z\" id=\"heart\" fill=\"#AAB8C2\"></path></g></svg></label></div>"
        + Indent(48) + "<div class><div class=\"dropdown show\"><a class=\"property-actions-dropdown\" href=\"#\" role=\"button\" id=\"dropdownActionsLink\" data-toggle=\"dropdown\" aria-haspopup=\"true\" aria-expanded=\"false\"><i class=\"fas fa-ellipsis-h\"></i></a>\r\n"
        + Indent(56) + "<div class=\"dropdown-menu\" aria-labelledby=\"dropdownActionsLink\">" + menuItems + "</div></div></div></div></div>";

    /// <summary>
    /// initializeCarousel is called only on the first render, once the cards are in the DOM, and
    /// its result is ignored; the two log calls run after every render.
    /// </summary>
    protected override async Task OnAfterRenderAsync(bool firstRender)
    {
        if (firstRender == true) await jsRuntime.InvokeAsync<object>("initializeCarousel");

        Log.Information("Some common Information level log message");
        // With no @ prefix, Serilog records the anonymous object filling {detail} in its string
        // form rather than as structured properties.
        Log.Warning("Sample of a structured Warning log message {detail}", new { id = 2, detail = "some warning!" });
    }
}
