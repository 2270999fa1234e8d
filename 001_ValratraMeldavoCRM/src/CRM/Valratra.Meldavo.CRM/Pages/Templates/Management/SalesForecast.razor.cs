/*
 * Renders a fixed sales forecast page that compares forecast and real invoicing, by building the
 * Blazor render tree by hand. BuildRenderTree writes a card that holds three things: a monthly
 * table whose header row starts with a year select, a quarterly table, and two column charts. The
 * table bodies are prebuilt once as static HTML strings through Row and Cell. Each chart comes
 * from ChartColumn, which combines Series and FontStyle fragments over one of the two instance
 * data lists. Nothing is loaded or computed at run time, because every figure is written in the
 * code.
 */
using System.Collections.Generic;
using System.Linq;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Syncfusion.Blazor.Charts;

namespace Valratra.Meldavo.CRM.Pages.Templates.Management;

[Route("/Templates/Management/SalesForecast")]
public class SalesForecast : ComponentBase
{
    /// <summary>
    /// Shared by the chart title, the tooltip text and the legend text, so changing it restyles all
    /// three.
    /// </summary>
    private const string ChartFont = "Fira Sans";
    /// <summary>
    /// Series fill colours: ForecastColor is used for the Y series and RealColor for the Y1 series,
    /// in both charts.
    /// </summary>
    private const string ForecastColor = "#7f8285";
    private const string RealColor = "#beaf87";

    /// <summary>
    /// Listed newest first. With no option marked selected, the browser shows the first entry,
    /// 2021.
    /// </summary>
    private static readonly string[] Years = { "2021", "2020", "2019", "2018", "2017" };

    /// <summary>
    /// Twelve month labels plus Total and Média, fourteen in all. Each MonthlyBody row passes
    /// exactly fourteen cells, so its values line up under these headers after the select column.
    /// </summary>
    private static readonly string[] MonthHeaders =
    {
        "jan", "fev", "mar", "abr", "mai", "jun", "jul", "ago", "set", "out", "nov", "dez", "Total", "Média"
    };

    /// <summary>
    /// Built once, when the type is initialized, by calling Row. A cell such as "-96 500 €" turns
    /// red through Cell, while a lone "-" stays plain. These strings are not derived from
    /// RealAndForecastComparation, so changing one leaves the other as it is.
    /// </summary>
    private static readonly string MonthlyBody =
        "<tbody>" +
        Row("Faturação prevista",
            "100 000 €", "100 000 €", "100 000 €", "100 000 €", "100 000 €", "100 000 €", "100 000 €",
            "100 000 €", "100 000 €", "100 000 €", "100 000 €", "100 000 €", "100 000 €", "100 000 €") +
        Row("Faturação real",
            "6 500 €", "10 000 €", "27 000 €", "-", "73 900 €", "-", "-",
            "10 692 €", "-", "-", "-", "-", "100 000 €", "10 000 €") +
        Row("Desvio mensal",
            "-96 500 €", "-96 500 €", "-96 500 €", "-", "-96 500 €", "-", "-",
            "-96 500 €", "-", "-", "-", "-", "-96 500 €", "-96 500 €") +
        Row("Em percentagem",
            "-96 500 €", "-96 500 €", "-96 500 €", "-", "-96 500 €", "-", "-",
            "-96 500 €", "-", "-", "-", "-", "-", "-96 500 €") +
        Row("Valor por reportar",
            "-", "-", "-", "-", "-", "-", "10 000 €",
            "-", "-", "-", "-", "-", "10 000 €", "10 000 €") +
        "</tbody>";

    /// <summary>
    /// A complete second table, header included, with one label column and four quarter columns.
    /// Each Row call therefore passes four cells.
    /// </summary>
    private static readonly string QuarterTable =
        "<div class=\"table-responsive\"><table class=\"table table-striped management-table fixed-table\">" +
        "<thead><tr class=\"bg-brand\"><th scope=\"col\" class=\"bg-white\"></th>" +
        "<th scope=\"col\">1º Trimestre</th><th scope=\"col\">2º Trimestre</th>" +
        "<th scope=\"col\">3º Trimestre</th><th scope=\"col\">4º Trimestre</th></tr></thead>" +
        "<tbody>" +
        Row("Trimestre previsto", "300 000 €", "300 000 €", "300 000 €", "300 000 €") +
        Row("Trimestre real", "49 000 €", "73 000 €", "10 000 €", "-") +
        Row("Desvio trimestral", "-296 500 €", "-296 500 €", "-286 500 €", "-") +
        Row("Em percentagem", "-96,40 %", "-75,40 %", "-96,40 %", "-") +
        "</tbody></table></div>";

    /// <summary>
    /// Appended by ChartColumn under each chart.
    /// </summary>
    private const string PrintButton =
        "<div class=\"chart-print-btn\"><a href=\"#\" class=\"btn btn-print-chart mr-3\"><span><i class=\"fal fa-print\"></i></span></a></div>";

    /// <summary>
    /// Elements are opened and closed in strict nesting: each OpenElement needs one matching
    /// CloseElement, in reverse order. The sequence numbers are fixed literals so that Blazor can
    /// match frames between renders.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "card");
        builder.AddMarkupContent(2,
            "<div class=\"card__header grid-header-page\"><div class=\"header-left\"></div>" +
            "<div class=\"text-center header-center\"><h1 class=\"page-title\">Comparação da facturação prevista com a real</h1></div>" +
            "<div class=\"header-right\"></div></div>");
        builder.OpenElement(3, "div");
        builder.AddAttribute(4, "class", "management-content m-4");

        builder.OpenElement(5, "div");
        builder.AddAttribute(6, "class", "row");
        builder.OpenElement(7, "div");
        builder.AddAttribute(8, "class", "col-12");
        builder.AddMarkupContent(9, "<p class=\"text-muted text-right mb-0\"><small>(Valores sem IVA)</small></p>");
        builder.OpenElement(10, "div");
        builder.AddAttribute(11, "class", "table-responsive");
        builder.OpenElement(12, "table");
        builder.AddAttribute(13, "class", "table table-striped management-table fixed-table");
        builder.OpenElement(14, "thead");
        builder.OpenElement(15, "tr");
        builder.AddAttribute(16, "class", "bg-brand");
        builder.OpenElement(17, "th");
        builder.AddAttribute(18, "scope", "col");
        builder.AddAttribute(19, "class", "bg-white");
        builder.OpenElement(20, "div");
        builder.AddAttribute(21, "class", "dropdown-container position-relative");
        builder.AddMarkupContent(22, "<i class=\"fal fa-chevron-down dropdown-arrow\"></i>");
        builder.OpenElement(23, "select");
        builder.AddAttribute(24, "class", "form-control");
        // The loop reuses sequence numbers 25 and 26 for every option, which is how Blazor expects
        // repeated frames from a loop to be numbered.
        foreach (var year in Years)
        {
            builder.OpenElement(25, "option");
            builder.AddContent(26, year);
            builder.CloseElement();
        }
        // These three calls close the select, then the dropdown div, then the first header cell.
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseElement();
        // The remaining header cells are added as one markup block after the select cell, giving
        // the year column plus fourteen month columns.
        builder.AddMarkupContent(27, string.Concat(MonthHeaders.Select(m => $"<th scope=\"col\">{m}</th>")));
        builder.CloseElement();
        builder.CloseElement();
        // Inserted as raw markup, so the prebuilt tbody goes straight into the table opened above.
        builder.AddMarkupContent(28, MonthlyBody);
        builder.CloseElement();
        builder.CloseElement();
        // The table and its responsive wrapper are closed first, so this table lands in the same
        // col-12 column, below the monthly one.
        builder.AddMarkupContent(29, QuarterTable);
        builder.CloseElement();
        builder.CloseElement();

        builder.OpenElement(30, "div");
        builder.AddAttribute(31, "class", "row my-4");
        // A maximum of 120000 with an interval of 20000 gives seven ticks from 0 to 120000, above
        // the monthly forecast of 100000. The quarterly chart runs from 0 to 350000 in steps of
        // 50000, against a forecast of 300000.
        builder.AddContent(32, ChartColumn("Comparação da facturação prevista com a real", 120000, 20000d, RealAndForecastComparation));
        builder.AddContent(33, ChartColumn("Comparação trimestral da facturação prevista com a real", 350000, 50000d, ExpectedQuarterValues));
        builder.CloseElement();

        // Closes management-content and then the card, so the trailing br sits outside the card.
        builder.CloseElement();
        builder.CloseElement();
        builder.AddMarkupContent(34, "<br>");
    }

    /// <summary>
    /// Values are interpolated without encoding, so the title and cells must already be valid HTML
    /// text.
    /// </summary>
    private static string Row(string title, params string[] cells) =>
        $"<tr><th scope=\"row\">{title}</th>" + string.Concat(cells.Select(Cell)) + "</tr>";

    /// <summary>
    /// For example, "-96 500 €" starts with a minus and is more than one character long, so it gets
    /// text-danger. A lone "-" stays unstyled, and "6 500 €" is plain.
    /// </summary>
    private static string Cell(string value) =>
        value.StartsWith("-") && value != "-"
            ? $"<td class=\"text-danger\">{value}</td>"
            : $"<td>{value}</td>";

    /// <summary>
    /// Returns a fragment that, when rendered, writes a half-width column holding one SfChart and a
    /// print button. A fragment passed to AddContent is rendered in its own region, so its sequence
    /// numbers can restart at 0 without clashing with BuildRenderTree. The items in data must have
    /// X, Y and Y1 properties.
    /// </summary>
    private static RenderFragment ChartColumn(string title, object maximum, double interval, IEnumerable<object> data) => builder =>
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "col-12 col-md-6");
        builder.OpenComponent<SfChart>(2);
        builder.AddAttribute(3, "Title", title);
        // The chart's settings are child components of SfChart, so they go in the ChildContent
        // fragment rather than as attributes.
        builder.AddAttribute(4, "ChildContent", (RenderFragment)(chart =>
        {
            chart.OpenComponent<ChartTitleStyle>(0);
            chart.AddAttribute(1, "Size", "15px");
            chart.AddAttribute(2, "Color", "#414142");
            chart.AddAttribute(3, "FontFamily", ChartFont);
            chart.AddAttribute(4, "FontWeight", "Medium");
            chart.CloseComponent();

            // The Y axis always starts at 0 and ends at the caller's maximum, stepping by the
            // caller's interval.
            chart.OpenComponent<ChartPrimaryYAxis>(5);
            chart.AddAttribute(6, "LabelFormat", "{value}€");
            chart.AddAttribute(7, "Minimum", (object)0);
            chart.AddAttribute(8, "Maximum", maximum);
            chart.AddAttribute(9, "Interval", (object)interval);
            chart.CloseComponent();

            chart.OpenComponent<ChartPrimaryXAxis>(10);
            // Category treats each X string as a label, shown in the order of the data list.
            chart.AddAttribute(11, "ValueType", (object)Syncfusion.Blazor.Charts.ValueType.Category);
            chart.CloseComponent();

            chart.OpenComponent<ChartTooltipSettings>(12);
            chart.AddAttribute(13, "Enable", true);
            chart.AddAttribute(14, "ChildContent", FontStyle<ChartTooltipTextStyle>());
            chart.CloseComponent();

            // Both series read the same list: Y is drawn as the forecast column and Y1 as the real
            // column beside it.
            chart.OpenComponent<ChartSeriesCollection>(15);
            chart.AddAttribute(16, "ChildContent", (RenderFragment)(series =>
            {
                series.AddContent(0, Series(data, "Y", ForecastColor, "Facturação Prevista"));
                series.AddContent(1, Series(data, "Y1", RealColor, "Facturação Real"));
            }));
            chart.CloseComponent();

            chart.OpenComponent<ChartLegendSettings>(17);
            chart.AddAttribute(18, "Visible", true);
            chart.AddAttribute(19, "Position", (object)LegendPosition.Left);
            chart.AddAttribute(20, "ChildContent", FontStyle<ChartLegendTextStyle>());
            chart.CloseComponent();
        }));
        builder.CloseComponent();
        builder.AddMarkupContent(5, PrintButton);
        builder.CloseElement();
    };

    /// <summary>
    /// XName and YName must match property names on the data items. They are plain strings, so the
    /// compiler does not check them.
    /// </summary>
    private static RenderFragment Series(IEnumerable<object> data, string yName, string fill, string name) => builder =>
    {
        builder.OpenComponent<ChartSeries>(0);
        builder.AddAttribute(1, "DataSource", (object)data);
        builder.AddAttribute(2, "XName", "X");
        builder.AddAttribute(3, "YName", yName);
        builder.AddAttribute(4, "Type", (object)ChartSeriesType.Column);
        builder.AddAttribute(5, "Fill", fill);
        builder.AddAttribute(6, "Name", name);
        builder.AddAttribute(7, "LegendShape", (object)LegendShape.Circle);
        builder.CloseComponent();
    };

    /// <summary>
    /// Sets only FontFamily on the given text-style component, so tooltip and legend text share
    /// ChartFont. The IComponent constraint is what lets OpenComponent accept TStyle.
    /// </summary>
    private static RenderFragment FontStyle<TStyle>() where TStyle : IComponent => builder =>
    {
        builder.OpenComponent<TStyle>(0);
        builder.AddAttribute(1, "FontFamily", ChartFont);
        builder.CloseComponent();
    };

    /// <summary>
    /// X is the category label, Y the forecast amount and Y1 the real amount; Series binds to these
    /// names.
    /// </summary>
    public class ChartRealAndForecastComparationData
    {
        public string? X { get; set; }
        public double Y { get; set; }
        public double Y1 { get; set; }
    }
    /// <summary>
    /// Same shape as ChartRealAndForecastComparationData, used for the quarterly chart.
    /// </summary>
    public class ChartExpectedQuarterValuesData
    {
        public string? X { get; set; }
        public double Y { get; set; }
        public double Y1 { get; set; }
    }
    /// <summary>
    /// One entry per month, in display order. Months with Y1 = 0 get a real column of zero height.
    /// </summary>
    public List<ChartRealAndForecastComparationData> RealAndForecastComparation = new()
    {
        new ChartRealAndForecastComparationData { X = "Jan", Y = 100000, Y1 = 10000 },
        new ChartRealAndForecastComparationData { X = "Fev", Y = 100000, Y1 = 18000 },
        new ChartRealAndForecastComparationData { X = "Mar", Y = 100000, Y1 = 25000 },
        new ChartRealAndForecastComparationData { X = "Abr", Y = 100000, Y1 = 0 },
        new ChartRealAndForecastComparationData { X = "Mai", Y = 100000, Y1 = 70000 },
        new ChartRealAndForecastComparationData { X = "Jun", Y = 100000, Y1 = 0 },
        new ChartRealAndForecastComparationData { X = "Jul", Y = 100000, Y1 = 0 },
        new ChartRealAndForecastComparationData { X = "Ago", Y = 100000, Y1 = 10000 },
        new ChartRealAndForecastComparationData { X = "Set", Y = 100000, Y1 = 0 },
        new ChartRealAndForecastComparationData { X = "Out", Y = 100000, Y1 = 0 },
        new ChartRealAndForecastComparationData { X = "Nov", Y = 100000, Y1 = 0 },
        new ChartRealAndForecastComparationData { X = "Dez", Y = 100000, Y1 = 0 },
    };

    /// <summary>
    /// Four quarters, each with a forecast of 300000, plotted against the 0 to 350000 axis set in
    /// BuildRenderTree.
    /// </summary>
    public List<ChartExpectedQuarterValuesData> ExpectedQuarterValues = new()
    {
        new ChartExpectedQuarterValuesData { X = "1º Trimestre", Y = 300000, Y1 = 50000 },
        new ChartExpectedQuarterValuesData { X = "2º Trimestre", Y = 300000, Y1 = 55000 },
        new ChartExpectedQuarterValuesData { X = "3º Trimestre", Y = 300000, Y1 = 15000 },
        new ChartExpectedQuarterValuesData { X = "4º Trimestre", Y = 300000, Y1 = 0 }
    };
}
