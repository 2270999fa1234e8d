/*
 * Renders a routable Blazor management page with a monthly table for exclusive sales mandates and
 * six Syncfusion charts below it, all with hard-coded figures. BuildRenderTree opens the card and
 * content containers and calls BuildTable for the year selector and the rows. It then calls
 * BuildChart six times, inside three Bootstrap rows of two columns each. The table mixes raw HTML
 * strings, built by the static Row, Cells and DangerCell helpers, with real tooltip components
 * added by BuildTooltipRow. The charts read the public month lists through property names passed
 * as strings. Every Open call must be matched by a Close in reverse order, and each table row must
 * produce fourteen cells to line up with the header.
 */
using System.Collections.Generic;
using System.Linq;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Syncfusion.Blazor.Buttons;
using Syncfusion.Blazor.Charts;

namespace Valratra.Meldavo.CRM.Pages.Templates.Management
{
    /// <summary>
    /// The markup is built in code rather than in a .razor template, so this attribute is what lets
    /// the Blazor router match the path to the component.
    /// </summary>
    [Route("/Templates/Management/ExclusiveContractForecast")]
    public class ExclusiveContractForecast : ComponentBase
    {
        /// <summary>
        /// Injected as one raw markup block at the top of the card; the empty left and right divs
        /// flank the centred page title.
        /// </summary>
        private const string HeaderMarkup =
            "<div class=\"card__header grid-header-page\"><div class=\"header-left\"></div>" +
            "<div class=\"text-center header-center\"><h1 class=\"page-title\">Forecast mandatos de confiança de vendas</h1></div>" +
            "<div class=\"header-right\"></div></div>";

        /// <summary>
        /// Appended after each chart inside that chart's column, so every chart gets its own print
        /// icon link beside it.
        /// </summary>
        private const string PrintButtonMarkup =
            "<div class=\"chart-print-btn\"><a href=\"#\" class=\"btn btn-print-chart mr-3\"><span><i class=\"fal fa-print\"></i></span></a></div>";

        /// <summary>
        /// Shared by the chart title, the tooltip text and the legend text, so all three use the
        /// same font.
        /// </summary>
        private const string ChartFont = "Fira Sans";

        /// <summary>
        /// Rendered as options in array order. With no option marked as selected, a browser shows
        /// the first entry, 2021, by default.
        /// </summary>
        private static readonly string[] Years = { "2021", "2020", "2019", "2018", "2017" };

        /// <summary>
        /// Twelve month abbreviations plus Total and Média give fourteen data columns after the
        /// label column. Each body row must supply exactly fourteen td cells, or its values shift
        /// against these headers.
        /// </summary>
        private static readonly string[] ColumnHeaders =
        {
            "jan", "fev", "mar", "abr", "mai", "jun", "jul", "ago", "set", "out", "nov", "dez", "Total", "Média"
        };

        /// <summary>
        /// These four strings are the tooltip contents handed to BuildTooltipRow, and each one is
        /// used by exactly one table row.
        /// </summary>
        private string DifferentialTooltip = "Comissão média captada - Comissão média vendidos";
    
        private string SoldTooltip = "Considera-se a data de notário";

        private string AverageDurationTooltip = "Número médio de dias decorridos entre a angariação e a venda.";

        private string AverageByAngentTooltip = "Mandatos acumulados - Consultores ativos";

        /// <summary>
        /// Data for the first chart: Y is drawn as the Previsão column series and Y1 as the
        /// exclusive mandates series. Every list here has twelve entries, Jan to Dez, and these
        /// become the category axis in list order.
        /// </summary>
        public List<ChartRealAndExclusiveContractComparationData> RealAndExclusiveContractComparation = new List<ChartRealAndExclusiveContractComparationData>()
        {
            new ChartRealAndExclusiveContractComparationData() {X = "Jan", Y = 15, Y1 = 1},
            new ChartRealAndExclusiveContractComparationData() {X = "Fev", Y = 15, Y1 = 1},
            new ChartRealAndExclusiveContractComparationData() {X = "Mar", Y = 15, Y1 = 0},
            new ChartRealAndExclusiveContractComparationData() {X = "Abr", Y = 15, Y1 = 1},
            new ChartRealAndExclusiveContractComparationData() {X = "Mai", Y = 15, Y1 = 2},
            new ChartRealAndExclusiveContractComparationData() {X = "Jun", Y = 15, Y1 = 0},
            new ChartRealAndExclusiveContractComparationData() {X = "Jul", Y = 15, Y1 = 0},
            new ChartRealAndExclusiveContractComparationData() {X = "Ago", Y = 15, Y1 = 0},
            new ChartRealAndExclusiveContractComparationData() {X = "Set", Y = 15, Y1 = 0},
            new ChartRealAndExclusiveContractComparationData() {X = "Out", Y = 15, Y1 = 0},
            new ChartRealAndExclusiveContractComparationData() {X = "Nov", Y = 15, Y1 = 0},
            new ChartRealAndExclusiveContractComparationData() {X = "Dez", Y = 15, Y1 = 0}
        };

        /// <summary>
        /// Feeds the single line of the Comissão média captada chart. Its axis runs from 0 to 6 in
        /// steps of 1 with a percent suffix, so a value of 5 is drawn at the 5% tick.
        /// </summary>
        public List<ChartPercentageAverageCommissionRaisedListData> PercentageAverageCommissionRaisedList = new List<ChartPercentageAverageCommissionRaisedListData>()
        {
            new ChartPercentageAverageCommissionRaisedListData() {X = "Jan", Y = 5},
            new ChartPercentageAverageCommissionRaisedListData() {X = "Fev", Y = 5},
            new ChartPercentageAverageCommissionRaisedListData() {X = "Mar", Y = 0},
            new ChartPercentageAverageCommissionRaisedListData() {X = "Abr", Y = 5},
            new ChartPercentageAverageCommissionRaisedListData() {X = "Mai", Y = 5},
            new ChartPercentageAverageCommissionRaisedListData() {X = "Jun", Y = 0},
            new ChartPercentageAverageCommissionRaisedListData() {X = "Jul", Y = 0},
            new ChartPercentageAverageCommissionRaisedListData() {X = "Ago", Y = 0},
            new ChartPercentageAverageCommissionRaisedListData() {X = "Set", Y = 0},
            new ChartPercentageAverageCommissionRaisedListData() {X = "Out", Y = 0},
            new ChartPercentageAverageCommissionRaisedListData() {X = "Nov", Y = 0},
            new ChartPercentageAverageCommissionRaisedListData() {X = "Dez", Y = 0}
        };

        /// <summary>
        /// The three properties feed three line series of the Total de mandatos chart: Y as sold,
        /// Y1 as suppressed and Y2 as price drops. The axis tops out at 5, so the Mai value of 4
        /// for Y2 still fits.
        /// </summary>
        public List<ChartExclusiveContractsData> ExclusiveContracts = new List<ChartExclusiveContractsData>()
        {
            new ChartExclusiveContractsData() {X = "Jan", Y = 2, Y1 = 0, Y2 = 2},
            new ChartExclusiveContractsData() {X = "Fev", Y = 2, Y1 = 0, Y2 = 2},
            new ChartExclusiveContractsData() {X = "Mar", Y = 2, Y1 = 0, Y2 = 0},
            new ChartExclusiveContractsData() {X = "Abr", Y = 0, Y1 = 0, Y2 = 0},
            new ChartExclusiveContractsData() {X = "Mai", Y = 2, Y1 = 0, Y2 = 4},
            new ChartExclusiveContractsData() {X = "Jun", Y = 0, Y1 = 0, Y2 = 0},
            new ChartExclusiveContractsData() {X = "Jul", Y = 0, Y1 = 0, Y2 = 0},
            new ChartExclusiveContractsData() {X = "Ago", Y = 0, Y1 = 0, Y2 = 0},
            new ChartExclusiveContractsData() {X = "Set", Y = 0, Y1 = 0, Y2 = 0},
            new ChartExclusiveContractsData() {X = "Out", Y = 0, Y1 = 0, Y2 = 0},
            new ChartExclusiveContractsData() {X = "Nov", Y = 0, Y1 = 0, Y2 = 0},
            new ChartExclusiveContractsData() {X = "Dez", Y = 0, Y1 = 0, Y2 = 0}
        };

        /// <summary>
        /// Column data for Mandatos acumulados. The chart axis runs from 0 to 50 in steps of 5,
        /// which covers the largest value here, 44.
        /// </summary>
        public List<ChartExclusiveAgentContractsData> ExclusiveAgentContracts = new List<ChartExclusiveAgentContractsData>()
        {
            new ChartExclusiveAgentContractsData() {X = "Jan", Y = 43},
            new ChartExclusiveAgentContractsData() {X = "Fev", Y = 43},
            new ChartExclusiveAgentContractsData() {X = "Mar", Y = 41},
            new ChartExclusiveAgentContractsData() {X = "Abr", Y = 43},
            new ChartExclusiveAgentContractsData() {X = "Mai", Y = 44},
            new ChartExclusiveAgentContractsData() {X = "Jun", Y = 44},
            new ChartExclusiveAgentContractsData() {X = "Jul", Y = 44},
            new ChartExclusiveAgentContractsData() {X = "Ago", Y = 0},
            new ChartExclusiveAgentContractsData() {X = "Set", Y = 0},
            new ChartExclusiveAgentContractsData() {X = "Out", Y = 0},
            new ChartExclusiveAgentContractsData() {X = "Nov", Y = 0},
            new ChartExclusiveAgentContractsData() {X = "Dez", Y = 0}
        };

        /// <summary>
        /// Average mandate duration in days; the axis maximum of 350 leaves room for the Fev value
        /// of 280.
        /// </summary>
        public List<ChartExclusiveLifetimeData> ExclusiveLifetime = new List<ChartExclusiveLifetimeData>()
        {
            new ChartExclusiveLifetimeData() {X = "Jan", Y = 45},
            new ChartExclusiveLifetimeData() {X = "Fev", Y = 280},
            new ChartExclusiveLifetimeData() {X = "Mar", Y = 20},
            new ChartExclusiveLifetimeData() {X = "Abr", Y = 0},
            new ChartExclusiveLifetimeData() {X = "Mai", Y = 0},
            new ChartExclusiveLifetimeData() {X = "Jun", Y = 0},
            new ChartExclusiveLifetimeData() {X = "Jul", Y = 0},
            new ChartExclusiveLifetimeData() {X = "Ago", Y = 0},
            new ChartExclusiveLifetimeData() {X = "Set", Y = 0},
            new ChartExclusiveLifetimeData() {X = "Out", Y = 0},
            new ChartExclusiveLifetimeData() {X = "Nov", Y = 0},
            new ChartExclusiveLifetimeData() {X = "Dez", Y = 0}
        };

        /// <summary>
        /// All twelve values are zero, so the last chart draws no visible columns against its 0 to
        /// 600 axis.
        /// </summary>
        public List<ChartTotalAgentMandatesData> TotalAgentMandates = new List<ChartTotalAgentMandatesData>()
        {
            new ChartTotalAgentMandatesData() {X = "Jan", Y = 0},
            new ChartTotalAgentMandatesData() {X = "Fev", Y = 0},
            new ChartTotalAgentMandatesData() {X = "Mar", Y = 0},
            new ChartTotalAgentMandatesData() {X = "Abr", Y = 0},
            new ChartTotalAgentMandatesData() {X = "Mai", Y = 0},
            new ChartTotalAgentMandatesData() {X = "Jun", Y = 0},
            new ChartTotalAgentMandatesData() {X = "Jul", Y = 0},
            new ChartTotalAgentMandatesData() {X = "Ago", Y = 0},
            new ChartTotalAgentMandatesData() {X = "Set", Y = 0},
            new ChartTotalAgentMandatesData() {X = "Out", Y = 0},
            new ChartTotalAgentMandatesData() {X = "Nov", Y = 0},
            new ChartTotalAgentMandatesData() {X = "Dez", Y = 0}
        };

        /// <summary>
        /// Builds the page in a fixed order: card, header, content wrapper, table, then three chart
        /// rows. The div opened at 0 and the one opened at 3 stay open across all helper calls and
        /// are closed only by the last two CloseElement calls. Any helper added in between must
        /// therefore leave the builder at the same depth it found it.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "card");
            builder.AddMarkupContent(2, HeaderMarkup);

            builder.OpenElement(3, "div");
            builder.AddAttribute(4, "class", "management-content m-4");

            // BuildTable opens and closes all of its own elements, so afterwards the builder is
            // back inside the content div.
            BuildTable(builder);

            // Each of the three row divs holds two BuildChart calls. Because each chart sits in a
            // col-12 col-md-6 column, the pair is side by side on medium and wider screens and
            // stacked on narrow ones.
            builder.OpenElement(5, "div");
            builder.AddAttribute(6, "class", "row my-4");
            // Both series read the same list, Y for the forecast and Y1 for the exclusive
            // mandates, so they share the month categories. A maximum of 18 with interval 2 gives
            // ticks at 0, 2, … 18, just above the flat forecast of 15.
            BuildChart(builder, "Comparação da previsão com os mandatos exclusivos de venda", null, 18, 2d,
                (RealAndExclusiveContractComparation, "Y", ChartSeriesType.Column, "#7f8285", "Previsão"),
                (RealAndExclusiveContractComparation, "Y1", ChartSeriesType.Column, "#beaf87", "Mandatos exclusivos de venda"));
            // The "{value}%" format only appends a percent sign to the axis labels and does not
            // scale the data, so the list must already hold percentage numbers such as 5.
            BuildChart(builder, "Comissão média captada", "{value}%", 6d, 1d,
                (PercentageAverageCommissionRaisedList, "Y", ChartSeriesType.Line, "#beaf87", "Comissão média captada"));
            builder.CloseElement();

            builder.OpenElement(7, "div");
            builder.AddAttribute(8, "class", "row my-5");
            // Three series on one list, each picking a property by name through YName. The strings
            // "Y", "Y1" and "Y2" must match the property names of ChartExclusiveContractsData
            // exactly.
            BuildChart(builder, "Total de mandatos", null, 5, 1d,
                (ExclusiveContracts, "Y", ChartSeriesType.Line, "#beaf87", "Mandatos vendidos"),
                (ExclusiveContracts, "Y1", ChartSeriesType.Line, "#000000", "Mandatos suprimidos"),
                (ExclusiveContracts, "Y2", ChartSeriesType.Line, "#7f8285", "Baixas de preço"));
            BuildChart(builder, "Mandatos acumulados", null, 50, 5d,
                (ExclusiveAgentContracts, "Y", ChartSeriesType.Column, "#beaf87", "Mandatos acumulados"));
            builder.CloseElement();

            builder.OpenElement(9, "div");
            builder.AddAttribute(10, "class", "row my-5");
            BuildChart(builder, "Duração média dos mandatos (dias)", null, 350, 50d,
                (ExclusiveLifetime, "Y", ChartSeriesType.Column, "#beaf87", "Duração média dos mandatos (dias)"));
            // Uses the same percent label format as the commission chart, with ticks every 100 up
            // to 600.
            BuildChart(builder, "Média de mandatos acumulados por consultor", "{value}%", 600d, 100d,
                (TotalAgentMandates, "Y", ChartSeriesType.Column, "#beaf87", "Média de mandatos acumulados por consultor"));
            builder.CloseElement();

            // Closes the management-content div and then the card div, in reverse order of
            // opening.
            builder.CloseElement();
            builder.CloseElement();
            // Added after the card has closed, so the line break sits below the card as its
            // sibling rather than inside it.
            builder.AddMarkupContent(11, "\r\n\r\n<br>");
        }

        /// <summary>
        /// Opens a row, a full-width column holding a VAT note, a responsive wrapper and the table
        /// itself. The header's first cell holds a year dropdown. The body is mostly markup
        /// strings, with four component rows interleaved in the order they are written. The four
        /// CloseElement calls at the end match these four opening elements.
        /// </summary>
        private void BuildTable(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "row mb-5");
            builder.OpenElement(2, "div");
            builder.AddAttribute(3, "class", "col-12");
            builder.AddMarkupContent(4, "<p class=\"text-muted text-right mb-0\"><small>(Valores sem IVA)</small></p>");

            builder.OpenElement(5, "div");
            builder.AddAttribute(6, "class", "table-responsive");
            builder.OpenElement(7, "table");
            builder.AddAttribute(8, "class", "table table-striped management-table fixed-table");

            // The header row's first th holds the year dropdown, wrapped in a relatively
            // positioned container so the chevron icon can sit over the select.
            builder.OpenElement(9, "thead");
            builder.OpenElement(10, "tr");
            builder.AddAttribute(11, "class", "bg-brand");
            builder.OpenElement(12, "th");
            builder.AddAttribute(13, "scope", "col");
            builder.AddAttribute(14, "class", "bg-white");
            builder.OpenElement(15, "div");
            builder.AddAttribute(16, "class", "dropdown-container position-relative");
            builder.AddMarkupContent(17, "<i class=\"fal fa-chevron-down dropdown-arrow\"></i>");
            builder.OpenElement(18, "select");
            builder.AddAttribute(19, "class", "form-control");
            // Each year becomes one option element. The sequence numbers 20 and 21 repeat on each
            // pass, which Blazor accepts inside a loop.
            foreach (var year in Years)
            {
                builder.OpenElement(20, "option");
                builder.AddContent(21, year);
                builder.CloseElement();
            }
            // These three closes end the select, the dropdown container and the first th. That
            // leaves the builder inside the header tr, so the month headers become siblings of the
            // dropdown cell.
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            // The fourteen th cells are joined into one markup string and added in a single call.
            builder.AddMarkupContent(22, string.Concat(ColumnHeaders.Select(header => $"<th scope=\"col\">{header}</th>")));
            builder.CloseElement();
            builder.CloseElement();

            builder.OpenElement(23, "tbody");
            // These rows are plain HTML strings with no components; rows that need an info tooltip
            // come from BuildTooltipRow, so call order is row order. The figures are literal
            // strings, not computed from the chart lists, so editing one does not change the
            // other. The Diferencial row mixes helpers yet still totals fourteen cells: 2
            // DangerCell + 1 Cells + 2 DangerCell + 7 Cells + 2 DangerCell. Previsão shows a
            // consistent pair: 12 × 15 = 180 total and 15 average.
            builder.AddMarkupContent(24, string.Concat(
                Row("Previsão", Cells("15", "15", "15", "15", "15", "15", "15", "15", "15", "15", "15", "15", "180", "15")),
                Row("Mandatos exclusivos de venda", Cells("1", "1", "-", "-", "1", "2", "-", "-", "-", "-", "-", "-", "5", "1")),
                Row("Diferencial", DangerCell("-14") + DangerCell("-14") + Cells("-") + DangerCell("-14") + DangerCell("-14")
                    + Cells("-", "-", "-", "-", "-", "-", "-") + DangerCell("-55") + DangerCell("-13.75")),
                Row("Preço médio de imóvel angariado\t", Cells("130 500 €", "430 500 €", "-", "-", "205 000 €", "205 000 €", "-", "-", "-", "-", "-", "-", "-", "211 000 €")),
                Row("Valor total das comissões angariadas", Cells("6 500 €", "30 500 €", "-", "10 000 €", "25 000 €", "-", "-", "-", "-", "-", "-", "-", "60 000 €", "15 000 €")),
                Row("Comissão média captada\t", Cells("5.00 %", "5.00 %", "-", "5.00 %", "5.00 %", "-", "-", "-", "-", "-", "-", "-", "-", "5.00 %")),
                Row("Comissão média vendidos\t", Cells("5.00 %", "5.00 %", "5.00 %", "-", "5.00 %", "-", "-", "-", "-", "-", "-", "-", "-", "5.00 %"))));

            // The label carries the differential tooltip; thirteen dashes plus 0.00 % make up the
            // fourteen cells.
            BuildTooltipRow(builder, "Diferencial", DifferentialTooltip, null,
                Cells("-", "-", "-", "-", "-", "-", "-", "-", "-", "-", "-", "-", "-", "0.00 %"));

            // The cells of the two rows are joined into one string and added as a single markup
            // block between two component rows.
            builder.AddMarkupContent(25, string.Concat(
                Row("Mandatos acumulados", Cells("43", "43", "42", "43", "44", "44", "44", "-", "-", "-", "-", "-", "-", "-")),
                Row("Valor total de comissão em carteira\t", Cells("-", "-", "-", "-", "-", "-", "604 750 €", "-", "-", "-", "-", "-", "-", "-"))));

            // The literals are consistent: the four sold months (Jan, Fev, Mar, Mai) total 4, and
            // 4 / 4 gives the 1.00 average.
            BuildTooltipRow(builder, "Mandatos vendidos", SoldTooltip, null,
                Cells("1", "1", "1", "-", "1", "-", "-", "-", "-", "-", "-", "-", "4", "1.00"));

            // Mandatos suprimidos uses twelve plain cells then two DangerCell values, again
            // fourteen in all. Baixas de preço totals 1 + 1 + 2 = 4, and 1.33 is 4 divided by the
            // three months that have a value.
            builder.AddMarkupContent(26, string.Concat(
                Row("Mandatos suprimidos\t", Cells("-", "-", "-", "-", "-", "-", "-", "-", "-", "-", "-", "-") + DangerCell("0") + DangerCell("0.00")),
                Row("Baixas de preço", Cells("1", "1", "-", "-", "2", "-", "-", "-", "-", "-", "-", "-", "4", "1.33"))));

            // The 110.33 average equals (29 + 285 + 17) / 3, so the Mai value of 0 is not counted
            // in that figure.
            BuildTooltipRow(builder, "Duração média dos mandatos (dias)", AverageDurationTooltip, null,
                Cells("29", "285", "17", "-", "0", "-", "-", "-", "-", "-", "-", "-", "-", "110.33"));

            // The only tooltip row that passes a Position, TopLeft; the other three pass null and
            // keep SfTooltip's default placement.
            BuildTooltipRow(builder, "Média de mandatos acumulados por consultor", AverageByAngentTooltip, Syncfusion.Blazor.Popups.Position.TopLeft,
                Cells("Infinity", "Infinity", "Infinity", "Infinity", "Infinity", "Infinity", "Infinity", "-", "-", "-", "-", "-", "-", "Infinity"));

            builder.AddMarkupContent(27,
                Row("Média de novos mandatos por consultor", Cells("Infinity", "Infinity", "-", "Infinity", "Infinity", "-", "-", "-", "-", "-", "-", "-", "-", "-")));
            // Closes the tbody, after which the remaining closes unwind the wrappers opened at the
            // start of this method.
            builder.CloseElement();

            // Closes, in order, the table, the table-responsive wrapper, the col-12 column and the
            // row div.
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
        }

        /// <summary>
        /// Builds one tr whose th holds the label and an info button wrapped in SfTooltip. The
        /// cells string is added as markup after the th closes, so the values land in the same row;
        /// the caller must pass fourteen td cells. The tooltip's Target selector "#btn" points at
        /// the id given to the button inside it.
        /// </summary>
        private void BuildTooltipRow(RenderTreeBuilder builder, string label, string tooltip, Syncfusion.Blazor.Popups.Position? position, string cells)
        {
            builder.OpenElement(0, "tr");
            builder.OpenElement(1, "th");
            builder.AddAttribute(2, "scope", "row");
            builder.OpenElement(3, "div");
            builder.AddAttribute(4, "class", "tooltip-label d-flex");
            builder.AddMarkupContent(5, $"<span>{label}</span>");
            builder.OpenComponent<Syncfusion.Blazor.Popups.SfTooltip>(6);
            builder.AddAttribute(7, "ID", "Tooltip");
            builder.AddAttribute(8, "Target", "#btn");
            builder.AddAttribute(9, "Content", tooltip);
            // When position is null, the Position attribute is not added at all, so SfTooltip uses
            // its own default rather than receiving a null.
            if (position.HasValue)
            {
                builder.AddAttribute(10, "Position", position.Value);
            }
            // The button is rendered as the tooltip's child content. The tooltip wraps it, and the
            // label span sits before it inside the flex container.
            builder.AddAttribute(11, "ChildContent", (RenderFragment)(content =>
            {
                content.OpenComponent<SfButton>(12);
                content.AddAttribute(13, "ID", "btn");
                content.AddAttribute(14, "CssClass", "color-info-tooltip");
                content.AddAttribute(15, "IconCss", "fas fa-info-circle color-info-tooltip");
                content.CloseComponent();
            }));
            // Closes the tooltip component, then the label div and the th, in that order.
            builder.CloseComponent();
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(16, cells);
            builder.CloseElement();
        }

        /// <summary>
        /// Each call produces one half-width column holding a chart and its print link. Each series
        /// is a tuple of data source, property name, series type, fill colour and legend name. A
        /// List of a nested data class converts to IEnumerable&lt;object&gt; because
        /// IEnumerable&lt;T&gt; is covariant for reference types. maximum is typed object, so
        /// callers pass int or double values straight through.
        /// </summary>
        private void BuildChart(RenderTreeBuilder builder, string title, string labelFormat, object maximum, double interval,
            params (IEnumerable<object> DataSource, string YName, ChartSeriesType Type, string Fill, string Name)[] series)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "col-12 col-md-6");
            builder.OpenComponent<SfChart>(2);
            builder.AddAttribute(3, "Title", title);
            // Every chart setting is a nested component supplied through one ChildContent
            // fragment, which runs when SfChart renders its child content.
            builder.AddAttribute(4, "ChildContent", (RenderFragment)(chart =>
            {
                chart.OpenComponent<ChartTitleStyle>(5);
                chart.AddAttribute(6, "Size", "15px");
                chart.AddAttribute(7, "Color", "#414142");
                chart.AddAttribute(8, "FontFamily", ChartFont);
                chart.AddAttribute(9, "FontWeight", "Medium");
                chart.CloseComponent();

                chart.OpenComponent<ChartPrimaryYAxis>(10);
                // A null format adds no LabelFormat attribute, so the chart keeps its default
                // numeric labels.
                if (labelFormat != null)
                {
                    chart.AddAttribute(11, "LabelFormat", labelFormat);
                }
                // Minimum is fixed at 0 for every chart, and the caller sets only the top and the
                // step. Maximum divided by interval gives the number of steps; for example, 350 /
                // 50 gives seven.
                chart.AddAttribute(12, "Minimum", (object)0);
                chart.AddAttribute(13, "Maximum", maximum);
                chart.AddAttribute(14, "Interval", interval);
                chart.CloseComponent();

                // The Category value type makes the X axis treat the month strings as discrete
                // labels in data order.
                chart.OpenComponent<ChartPrimaryXAxis>(15);
                chart.AddAttribute(16, "ValueType", Syncfusion.Blazor.Charts.ValueType.Category);
                chart.CloseComponent();

                chart.OpenComponent<ChartTooltipSettings>(17);
                chart.AddAttribute(18, "Enable", true);
                chart.AddAttribute(19, "ChildContent", (RenderFragment)(tooltip =>
                {
                    tooltip.OpenComponent<ChartTooltipTextStyle>(20);
                    tooltip.AddAttribute(21, "FontFamily", ChartFont);
                    tooltip.CloseComponent();
                }));
                chart.CloseComponent();

                chart.OpenComponent<ChartSeriesCollection>(22);
                chart.AddAttribute(23, "ChildContent", (RenderFragment)(collection =>
                {
                    // The fragment captures the series array and emits one ChartSeries per tuple
                    // on each render. XName is always "X", since every data class exposes the
                    // month label under that name.
                    foreach (var item in series)
                    {
                        collection.OpenComponent<ChartSeries>(24);
                        collection.AddAttribute(25, "DataSource", item.DataSource);
                        collection.AddAttribute(26, "XName", "X");
                        collection.AddAttribute(27, "YName", item.YName);
                        collection.AddAttribute(28, "Type", item.Type);
                        collection.AddAttribute(29, "Fill", item.Fill);
                        collection.AddAttribute(30, "Name", item.Name);
                        collection.AddAttribute(31, "LegendShape", LegendShape.Circle);
                        collection.CloseComponent();
                    }
                }));
                chart.CloseComponent();

                // The legend sits below the plot and uses the shared font; its circle markers come
                // from LegendShape set on each series.
                chart.OpenComponent<ChartLegendSettings>(32);
                chart.AddAttribute(33, "Visible", true);
                chart.AddAttribute(34, "Position", LegendPosition.Bottom);
                chart.AddAttribute(35, "ChildContent", (RenderFragment)(legend =>
                {
                    legend.OpenComponent<ChartLegendTextStyle>(36);
                    legend.AddAttribute(37, "FontFamily", ChartFont);
                    legend.CloseComponent();
                }));
                chart.CloseComponent();
            }));
            builder.CloseComponent();
            // Added after the chart component closes, so the print link sits below the chart
            // inside the same column.
            builder.AddMarkupContent(38, PrintButtonMarkup);
            builder.CloseElement();
        }

        /// <summary>
        /// Produces one complete tr string. The cells argument must already be td markup, as built
        /// by Cells or DangerCell.
        /// </summary>
        private static string Row(string header, string cells) => $"<tr><th scope=\"row\">{header}</th>{cells}</tr>";

        /// <summary>
        /// Wraps each value in a td in argument order, so the argument count equals the number of
        /// columns filled; for example, Cells("-") fills one.
        /// </summary>
        private static string Cells(params string[] values) => string.Concat(values.Select(value => $"<td>{value}</td>"));

        /// <summary>
        /// Same td markup with the text-danger class, which Bootstrap renders as red text.
        /// </summary>
        private static string DangerCell(string value) => $"<td class=\"text-danger\">{value}</td>";
        
        /// <summary>
        /// The chart reads these properties through the names passed as XName and YName strings.
        /// Renaming a property breaks the series binding with no compile error.
        /// </summary>
        public class ChartRealAndExclusiveContractComparationData
        {
            public string X { get; set; }
            public double Y { get; set; }
            public double Y1 { get; set; }
        }
        
        public class ChartPercentageAverageCommissionRaisedListData
        {
            public string X { get; set; }
            public double Y { get; set; }
        }
        
        /// <summary>
        /// The only data class with three value properties, matching the three line series of the
        /// Total de mandatos chart.
        /// </summary>
        public class ChartExclusiveContractsData
        {
            public string X { get; set; }
            public double Y { get; set; }
            
            public double Y1 { get; set; }
            
            public double Y2 { get; set; }
        }
        
        public class ChartExclusiveAgentContractsData
        {
            public string X { get; set; }
            public double Y { get; set; }
        }
        
        public class ChartExclusiveLifetimeData
        {
            public string X { get; set; }
            public double Y { get; set; }
        }
        
        public class ChartTotalAgentMandatesData
        {
            public string X { get; set; }
            public double Y { get; set; }
        }
    }
}
