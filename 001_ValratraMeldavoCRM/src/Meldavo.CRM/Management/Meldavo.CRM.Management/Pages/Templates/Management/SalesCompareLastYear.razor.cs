/*
 * Renders a Blazor page at a fixed route that compares monthly billing between two years, drawn as
 * a card with a header, a table and a Syncfusion column chart. BuildRenderTree writes the outer
 * markup by hand and passes the chart's inner setup to BuildChartContent as a RenderFragment.
 * BuildChartContent calls AddSeries once for each year. Both series read the same
 * LastYearComparation list and differ only in which property they plot, Y or Y1. The table body is
 * fixed HTML, and the year dropdown has no handler, so picking a year changes nothing shown.
 */
using System.Collections.Generic;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Syncfusion.Blazor.Charts;

namespace Valratra.Meldavo.CRM.Pages.Templates.Management
{
    [Route("/Templates/Management/SalesCompareLastYear")]
    public class SalesCompareLastYear : ComponentBase
    {
        /// <summary>
        /// Passed to AddMarkupContent, so Blazor treats the whole string as one raw HTML block and
        /// does not diff its inner elements.
        /// </summary>
        private const string HeaderMarkup =
            "<div class=\"card__header grid-header-page\"><div class=\"header-left\"></div>" +
            "<div class=\"text-center header-center\"><h1 class=\"page-title\">Comparação da facturação com o ano anterior</h1></div>" +
            "<div class=\"header-right\"></div></div>";

        /// <summary>
        /// Holds fourteen labels: twelve months, then Total and Média. With the year-select cell
        /// before them, the header row has fifteen cells, which matches each body row (one th plus
        /// fourteen td).
        /// </summary>
        private static readonly string[] MonthHeaders =
        {
            "jan", "fev", "mar", "abr", "mai", "jun", "jul", "ago", "set", "out", "nov", "dez", "Total", "Média"
        };

        /// <summary>
        /// The figures are literal text and are not computed from LastYearComparation, so editing
        /// the chart data leaves this table unchanged. Any new row must also keep one th and
        /// fourteen td to stay aligned with the header.
        /// </summary>
        private const string TableBodyMarkup =
            "<tbody>" +
            "<tr><th scope=\"row\">Ano 2020</th>" +
            "<td>-</td><td>-</td><td>-</td><td>150 000 €</td><td>9 000 €</td><td>-</td><td>-</td>" +
            "<td>-</td><td>11 000 €</td><td>-</td><td>27 000 €</td><td>-</td><td>197 000 €</td><td>49 000 €</td></tr>" +
            "<tr><th scope=\"row\">Ano 2021</th>" +
            "<td>6 500 €</td><td>10 000 €</td><td>27 000 €</td><td>-</td><td>73 900 €</td><td>-</td><td>-</td>" +
            "<td>10 692 €</td><td>-</td><td>-</td><td>-</td><td>-</td><td>100 000 €</td><td>10 000 €</td></tr>" +
            "<tr><th scope=\"row\">Desvio mensal</th>" +
            "<td>-</td><td>-</td><td>-</td><td>-</td><td>96 500 €</td><td>-</td><td>-</td>" +
            "<td>-</td><td>-</td><td>-</td><td>-</td><td>-</td>" +
            "<td class=\"text-danger\">-96 500 €</td><td class=\"text-danger\">-96 500 €</td></tr>" +
            "<tr><th scope=\"row\">Em percentagem</th>" +
            "<td>-</td><td>-</td><td>-</td><td>-</td><td>965.00 %</td><td>-</td><td>-</td>" +
            "<td>-</td><td>-</td><td>-</td><td>-</td><td>-</td><td>-</td>" +
            "<td class=\"text-danger\">-96 500 €</td></tr>" +
            "</tbody>";

        private const string PrintButtonMarkup =
            "<div class=\"chart-print-btn\"><a href=\"#\" class=\"btn btn-print-chart mr-3\"><span><i class=\"fal fa-print\"></i></span></a></div>";

        /// <summary>
        /// Holds one entry per month in display order. X is the category label, Y feeds the "Ano
        /// 2020" series and Y1 feeds the "Ano 2021" series. Both series get this same list
        /// instance, and changes to it show only after a re-render.
        /// </summary>
        public List<ChartLastYearComparationData> LastYearComparation = new List<ChartLastYearComparationData>
        {
            new ChartLastYearComparationData { X= "Jan", Y = 0, Y1 = 10000 },
            new ChartLastYearComparationData { X= "Fev", Y = 0, Y1 = 18000 },
            new ChartLastYearComparationData { X= "Mar", Y = 0, Y1 = 25000 },
            new ChartLastYearComparationData { X= "Abr", Y = 150000, Y1 = 0 },
            new ChartLastYearComparationData { X= "Mai", Y = 10000, Y1 = 70000 },
            new ChartLastYearComparationData { X= "Jun", Y = 0, Y1 = 0 },
            new ChartLastYearComparationData { X= "Jul", Y = 0, Y1 = 0 },
            new ChartLastYearComparationData { X= "Ago", Y = 0, Y1 = 10000 },
            new ChartLastYearComparationData { X= "Set", Y = 100000, Y1 = 0 },
            new ChartLastYearComparationData { X= "Out", Y = 0, Y1 = 0 },
            new ChartLastYearComparationData { X= "Nov", Y = 30000, Y1 = 0 },
            new ChartLastYearComparationData { X= "Dez", Y = 0, Y1 = 0 }
        };

        /// <summary>
        /// The sequence numbers are literal constants so Blazor's diff can match frames to source
        /// positions between renders. Every OpenElement must be paired with a CloseElement in
        /// nesting order, or the tree is malformed.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "card");
            builder.AddMarkupContent(2, HeaderMarkup);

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
            // Emits five options, 2021 down to 2017. Every iteration reuses sequences 25 and 26,
            // which is allowed because they mark the source position, not the item. With no
            // selected attribute, the browser shows the first option, 2021.
            for (int year = 2021; year >= 2017; year--)
            {
                builder.OpenElement(25, "option");
                builder.AddContent(26, year.ToString());
                builder.CloseElement();
            }
            // Closes the select, then the dropdown div, then the first header cell.
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();

            // Each label becomes its own markup block under sequence 27. The labels are constants,
            // so the interpolated HTML needs no escaping.
            foreach (string header in MonthHeaders)
            {
                builder.AddMarkupContent(27, $"<th scope=\"col\">{header}</th>");
            }

            // Closes the header row, then the thead, so the body markup that follows is a sibling
            // inside the table.
            builder.CloseElement();
            builder.CloseElement();

            builder.AddMarkupContent(28, TableBodyMarkup);

            // Closes the table, the table-responsive div, the col-12 div and the row, in that
            // order.
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();

            builder.OpenElement(29, "div");
            builder.AddAttribute(30, "class", "row my-4");
            builder.OpenElement(31, "div");
            builder.AddAttribute(32, "class", "col-12");

            // SfChart takes its titles, axes, tooltip, series and legend as child components
            // supplied through ChildContent.
            builder.OpenComponent<SfChart>(33);
            builder.AddAttribute(34, "Title", "Comparação da facturação prevista com a real");
            builder.AddAttribute(35, "ChildContent", (RenderFragment)BuildChartContent);
            builder.CloseComponent();

            builder.AddMarkupContent(36, PrintButtonMarkup);

            builder.CloseElement();
            builder.CloseElement();

            // Closes the management-content div, then the outer card div. The line break after
            // them sits outside the card.
            builder.CloseElement();
            builder.CloseElement();

            builder.AddMarkupContent(37, "<br>");
        }

        /// <summary>
        /// Uses its own builder frame, so sequence numbers start again at 0 here and inside each
        /// nested lambda.
        /// </summary>
        private void BuildChartContent(RenderTreeBuilder chart)
        {
            chart.OpenComponent<ChartTitleStyle>(0);
            chart.AddAttribute(1, "Size", "15px");
            chart.AddAttribute(2, "Color", "#414142");
            chart.AddAttribute(3, "FontFamily", "Fira Sans");
            chart.AddAttribute(4, "FontWeight", "Medium");
            chart.CloseComponent();

            chart.OpenComponent<ChartPrimaryYAxis>(5);
            chart.AddAttribute(6, "LabelFormat", "{value}€");
            // The axis runs from 0 to 180000 in steps of 20000, giving ten ticks. The largest data
            // value, 150000 in Abr, stays within the range, but larger values would not fit.
            chart.AddAttribute(7, "Minimum", (object)0);
            chart.AddAttribute(8, "Maximum", (object)180000);
            chart.AddAttribute(9, "Interval", 20000d);
            chart.CloseComponent();

            chart.OpenComponent<ChartPrimaryXAxis>(10);
            // With a category axis, each X string gets its own slot in list order instead of a
            // numeric position.
            chart.AddAttribute(11, "ValueType", Syncfusion.Blazor.Charts.ValueType.Category);
            chart.CloseComponent();

            chart.OpenComponent<ChartTooltipSettings>(12);
            chart.AddAttribute(13, "Enable", true);
            chart.AddAttribute(14, "ChildContent", (RenderFragment)(tooltip =>
            {
                tooltip.OpenComponent<ChartTooltipTextStyle>(0);
                tooltip.AddAttribute(1, "FontFamily", "Fira Sans");
                tooltip.CloseComponent();
            }));
            chart.CloseComponent();

            // Two series are drawn side by side as columns for each month, one per year.
            chart.OpenComponent<ChartSeriesCollection>(15);
            chart.AddAttribute(16, "ChildContent", (RenderFragment)(series =>
            {
                AddSeries(series, 0, "Y", "#7f8285", "Ano 2020");
                AddSeries(series, 1, "Y1", "#beaf87", "Ano 2021");
            }));
            chart.CloseComponent();

            chart.OpenComponent<ChartLegendSettings>(17);
            chart.AddAttribute(18, "Visible", true);
            chart.AddAttribute(19, "Position", LegendPosition.Left);
            chart.AddAttribute(20, "ChildContent", (RenderFragment)(legend =>
            {
                legend.OpenComponent<ChartLegendTextStyle>(0);
                legend.AddAttribute(1, "FontFamily", "Fira Sans");
                legend.CloseComponent();
            }));
            chart.CloseComponent();
        }

        /// <summary>
        /// The distinct keys 0 and 1 let the diff keep each series paired with its component,
        /// because both open at the same sequence number 0. The list is passed as
        /// IEnumerable&lt;object&gt;, which works through covariance over reference types. YName
        /// names a property of ChartLastYearComparationData, so renaming Y or Y1 also requires
        /// changing the strings passed here.
        /// </summary>
        private void AddSeries(RenderTreeBuilder series, int key, string yName, string fill, string name)
        {
            series.OpenComponent<ChartSeries>(0);
            series.SetKey(key);
            series.AddAttribute(1, "DataSource", (IEnumerable<object>)LastYearComparation);
            series.AddAttribute(2, "XName", "X");
            series.AddAttribute(3, "YName", yName);
            series.AddAttribute(4, "Type", ChartSeriesType.Column);
            series.AddAttribute(5, "Fill", fill);
            series.AddAttribute(6, "Name", name);
            series.AddAttribute(7, "LegendShape", LegendShape.Circle);
            series.CloseComponent();
        }

        /// <summary>
        /// A plain row type for the chart. X may be null, and Y and Y1 default to 0 when unset,
        /// which shows as an empty column.
        /// </summary>
        public class ChartLastYearComparationData
        {
            public string? X { get; set; }
            public double Y { get; set; }
            public double Y1 { get; set; }
        }
    }
}
