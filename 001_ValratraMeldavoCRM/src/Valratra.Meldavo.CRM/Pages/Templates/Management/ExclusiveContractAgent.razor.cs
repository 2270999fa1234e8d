/*
 * Renders a management page as a hand-built Blazor render tree: a card with a centered title, a
 * table of fixed per-person monthly counts with a year drop-down, and a Syncfusion column chart
 * below it. BuildRenderTree opens the card and content divs, then calls BuildTable and
 * BuildChartRow in that order, and each helper appends its elements inside the still-open content
 * div. The chart series is bound to the ExclusiveContracts list, the component's only instance
 * state. The table figures are literal strings and are not computed from that list. The year
 * selector has no change handler, so picking a year leaves the data as it is.
 */
using System.Collections.Generic;
using System.Linq;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Syncfusion.Blazor.Charts;

namespace Valratra.Meldavo.CRM.Pages.Templates.Management;

[Route("/Templates/Management/ExclusiveContractAgent")]
public class ExclusiveContractAgent : ComponentBase
{
    private const string ChartTitleText = "Mandatos de confiança de venda por consultor";
    private const string ChartFont = "Fira Sans";

    /// <summary>
    /// Only used to fill the option elements of the selector, so the first year listed shows as
    /// selected.
    /// </summary>
    private static readonly string[] Years = { "2021", "2020", "2019", "2018", "2017" };

    /// <summary>
    /// Twelve month headers followed by Total and Média; every row's cells array in BuildTable must
    /// hold 14 values in this same order to line up.
    /// </summary>
    private static readonly string[] ColumnHeaders =
    {
        "jan", "fev", "mar", "abr", "mai", "jun", "jul", "ago", "set", "out", "nov", "dez", "Total", "Média"
    };

 /// <summary>
 /// One point per month for the chart. The Y values repeat the monthly figures of the table's Total
 /// row, so a change to one has to be copied to the other by hand.
 /// </summary>
 public List<ChartExclusiveContractsData> ExclusiveContracts = new List<ChartExclusiveContractsData>()
    {
        new ChartExclusiveContractsData() { X = "Jan", Y = 1 },
        new ChartExclusiveContractsData() { X = "Fev", Y = 1 },
        new ChartExclusiveContractsData() { X = "Mar", Y = 0 },
        new ChartExclusiveContractsData() { X = "Abr", Y = 1 },
        new ChartExclusiveContractsData() { X = "Mai", Y = 2 },
        new ChartExclusiveContractsData() { X = "Jun", Y = 0 },
        new ChartExclusiveContractsData() { X = "Jul", Y = 0 },
        new ChartExclusiveContractsData() { X = "Ago", Y = 0 },
        new ChartExclusiveContractsData() { X = "Set", Y = 0 },
        new ChartExclusiveContractsData() { X = "Out", Y = 0 },
        new ChartExclusiveContractsData() { X = "Nov", Y = 0 },
        new ChartExclusiveContractsData() { X = "Dez", Y = 0 }
    };

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // Sequence numbers are fixed literals so the renderer can match elements between renders;
        // reusing or reordering them changes how diffs are applied.
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "card");
        builder.AddMarkupContent(2,
            "<div class=\"card__header grid-header-page\"><div class=\"header-left\"></div>" +
            "<div class=\"text-center header-center\"><h1 class=\"page-title\">" + ChartTitleText + "</h1></div>" +
            "<div class=\"header-right\"></div></div>");

        builder.OpenElement(3, "div");
        builder.AddAttribute(4, "class", "management-content m-4");

        // Both helpers close everything they open, so the two CloseElement calls below close the
        // content div and then the card.
        BuildTable(builder);
        BuildChartRow(builder);

        builder.CloseElement();
        builder.CloseElement();
        // Added after the card is closed, so it renders as a sibling of the card.
        builder.AddMarkupContent(5, "<br>");
    }

    private static void BuildTable(RenderTreeBuilder builder)
    {
        builder.OpenElement(10, "div");
        builder.AddAttribute(11, "class", "row");
        builder.OpenElement(12, "div");
        builder.AddAttribute(13, "class", "col-12");
        builder.OpenElement(14, "div");
        builder.AddAttribute(15, "class", "table-responsive");
        builder.OpenElement(16, "table");
        builder.AddAttribute(17, "class", "table table-striped management-table fixed-table");

        builder.OpenElement(18, "thead");
        builder.OpenElement(19, "tr");
        builder.AddAttribute(20, "class", "bg-brand");

        builder.OpenElement(21, "th");
        builder.AddAttribute(22, "scope", "col");
        builder.AddAttribute(23, "class", "bg-white");
        builder.OpenElement(24, "div");
        builder.AddAttribute(25, "class", "dropdown-container position-relative");
        builder.AddMarkupContent(26, "<i class=\"fal fa-chevron-down dropdown-arrow\"></i>");
        builder.OpenElement(27, "select");
        builder.AddAttribute(28, "class", "form-control");
        // Inside a loop the same sequence numbers repeat on every iteration, as loop-generated
        // content requires.
        foreach (var year in Years)
        {
            builder.OpenElement(29, "option");
            builder.AddContent(30, year);
            builder.CloseElement();
        }
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseElement();

        foreach (var header in ColumnHeaders)
        {
            // Inserted as raw markup inside the open header row, after the selector cell.
            builder.AddMarkupContent(31, $"<th scope=\"col\">{header}</th>");
        }

        builder.CloseElement();
        builder.CloseElement();

        // The body is a single markup string. The Total row is the sum of the two person rows,
        // e.g. May 1 + 1 = 2 and Total 1 + 4 = 5, and 1.25 equals 5 divided by the 4 months whose
        // total is not zero.
        builder.AddMarkupContent(32,
            "<tbody>" +
            TableRow("Carla Mendes", new[] { "-", "-", "-", "-", "1", "-", "-", "-", "-", "-", "-", "-", "1", "1" }) +
            TableRow("Rui Tavares", new[] { "1", "1", "-", "1", "1", "-", "-", "-", "-", "-", "-", "-", "4", "1" }) +
            TableRow("Total", new[] { "1", "1", "0", "1", "2", "0", "0", "0", "0", "0", "0", "0", "5", "1.25" }, "table-footer-results") +
            "</tbody>");

        // Closes table, table-responsive, col-12 and row, in that order.
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseElement();
    }

    /// <summary>
    /// When rowClass is null the row gets no class attribute. Name and cells are concatenated into
    /// the markup as given, so any text passed here is read as HTML.
    /// </summary>
    private static string TableRow(string name, string[] cells, string rowClass = null)
    {
        var open = rowClass == null ? "<tr>" : $"<tr class=\"{rowClass}\">";
        return open + $"<th scope=\"row\">{name}</th>" + string.Concat(cells.Select(c => $"<td>{c}</td>")) + "</tr>";
    }

    /// <summary>
    /// Not static because the chart content reads the instance field ExclusiveContracts.
    /// </summary>
    private void BuildChartRow(RenderTreeBuilder builder)
    {
        builder.OpenElement(40, "div");
        builder.AddAttribute(41, "class", "row my-4");
        builder.OpenElement(42, "div");
        builder.AddAttribute(43, "class", "col-12");

        builder.OpenComponent<SfChart>(44);
        builder.AddAttribute(45, "Title", ChartTitleText);
        // The chart calls this method group as its child content to add the configuration
        // components below.
        builder.AddAttribute(46, "ChildContent", (RenderFragment)BuildChartContent);
        builder.CloseComponent();

        // Print button markup only; no click handler is attached here.
        builder.AddMarkupContent(47,
            "<div class=\"chart-print-btn\"><a href=\"#\" class=\"btn btn-print-chart mr-3\"><span><i class=\"fal fa-print\"></i></span></a></div>");

        builder.CloseElement();
        builder.CloseElement();
    }

    private void BuildChartContent(RenderTreeBuilder builder)
    {
        builder.OpenComponent<ChartTitleStyle>(50);
        builder.AddAttribute(51, "Size", "15px");
        builder.AddAttribute(52, "Color", "#414142");
        builder.AddAttribute(53, "FontFamily", ChartFont);
        builder.AddAttribute(54, "FontWeight", "Medium");
        builder.CloseComponent();

        builder.OpenComponent<ChartPrimaryYAxis>(55);
        // A fixed range of 0 to 6 with a step of 1, not derived from the data; the largest current
        // monthly value is 2.
        builder.AddAttribute(56, "Minimum", (object)0);
        builder.AddAttribute(57, "Maximum", (object)6);
        builder.AddAttribute(58, "Interval", (object)1d);
        builder.CloseComponent();

        builder.OpenComponent<ChartPrimaryXAxis>(59);
        // Category axis, so the X strings become labels shown in list order.
        builder.AddAttribute(60, "ValueType", (object)Syncfusion.Blazor.Charts.ValueType.Category);
        builder.CloseComponent();

        builder.OpenComponent<ChartTooltipSettings>(61);
        builder.AddAttribute(62, "Enable", true);
        builder.AddAttribute(63, "ChildContent", (RenderFragment)(tooltip =>
        {
            tooltip.OpenComponent<ChartTooltipTextStyle>(64);
            tooltip.AddAttribute(65, "FontFamily", ChartFont);
            tooltip.CloseComponent();
        }));
        builder.CloseComponent();

        builder.OpenComponent<ChartSeriesCollection>(66);
        builder.AddAttribute(67, "ChildContent", (RenderFragment)(series =>
        {
            series.OpenComponent<ChartSeries>(68);
            // XName and YName must match the property names of ChartExclusiveContractsData, so
            // renaming X or Y needs these strings changed too.
            series.AddAttribute(69, "DataSource", (object)ExclusiveContracts);
            series.AddAttribute(70, "XName", "X");
            series.AddAttribute(71, "YName", "Y");
            series.AddAttribute(72, "Type", (object)ChartSeriesType.Column);
            series.AddAttribute(73, "Fill", "#beaf87");
            // Reusing the page title as the series name makes it the legend text.
            series.AddAttribute(74, "Name", ChartTitleText);
            series.AddAttribute(75, "LegendShape", (object)LegendShape.Circle);
            series.CloseComponent();
        }));
        builder.CloseComponent();

        builder.OpenComponent<ChartLegendSettings>(76);
        builder.AddAttribute(77, "Visible", true);
        builder.AddAttribute(78, "Position", (object)LegendPosition.Bottom);
        builder.AddAttribute(79, "ChildContent", (RenderFragment)(legend =>
        {
            legend.OpenComponent<ChartLegendTextStyle>(80);
            legend.AddAttribute(81, "FontFamily", ChartFont);
            legend.CloseComponent();
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// X holds the month label and Y the count for that month, as a double.
    /// </summary>
    public class ChartExclusiveContractsData
    {
        public string X { get; set; }
        public double Y { get; set; }
    }
}
