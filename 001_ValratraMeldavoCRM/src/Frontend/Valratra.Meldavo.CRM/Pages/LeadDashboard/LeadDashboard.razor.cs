/*
 * Renders a lead-management dashboard page: the spinner first, then cards with year and month
 * trend charts, two donut charts, a top-leads grid, two bar lists and an hourly chart. The layout
 * is built by hand in BuildRenderTree rather than from markup, and the small static helpers below
 * it emit repeated chart and dropdown pieces. OnInitializedAsync fills every data field from
 * ILeadService in sequence and clears IsLoading only at the end, so nothing but the spinner
 * renders until all of the calls return. Four period dropdowns each re-query the service for one
 * card, passing a day count worked out from the current date, and overwrite only that card's
 * fields.
 */
using System.Globalization;
using System.Linq.Expressions;
using Valratra.Meldavo.CRM.Shared;
using Valratra.Meldavo.CRM.Shared.Components;
using Valratra.Meldavo.SharedModel.Models.Lead.LeadDashboard;
using Valratra.Meldavo.SharedModel.Operations;
using Valratra.Meldavo.SharedModel.Services.Lead.V3;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Syncfusion.Blazor.Charts;
using Syncfusion.Blazor.DropDowns;
using Syncfusion.Blazor.Grids;
using Syncfusion.Blazor.ProgressBar;

namespace Valratra.Meldavo.CRM.Pages;

/// <summary>
/// The Route attribute makes this plain class a routable page, because there is no .razor template
/// here to declare the route.
/// </summary>
[Route("/lead-dashboard")]
public class LeadDashboard : PageComponentBase
{
    /// <summary>
    /// Resolved by the Blazor injector before OnInitializedAsync runs, and used for every data
    /// fetch on the page.
    /// </summary>
    [Inject]
    private ILeadService LeadService { get; set; }

    /// <summary>
    /// Row source for the top-leads grid. It has no initializer, so it stays null until
    /// OnInitializedAsync or OnValueChangeTopProspects assigns it.
    /// </summary>
    public List<LeadsManagementProspect> Orders  { get; set; }

    /// <summary>
    /// Starts true, so the render that Blazor performs while OnInitializedAsync awaits its first
    /// call shows only the spinner and reads none of the still-unloaded fields.
    /// </summary>
    public bool IsLoading { get; set; } = true;

    /// <summary>
    /// Bound value of the top-sources dropdown. It holds an option's Name rather than its Value,
    /// because AddSortDropDown maps the field's Value to "Name". "Esta semana" preselects the week
    /// option, which matches the DayOfWeek argument OnInitializedAsync sends.
    /// </summary>
    public string DropVal = "Esta semana";
    
    /// <summary>
    /// Bound Name of the top-leads dropdown, with the same week preselection as DropVal.
    /// </summary>
    public string DropValTopProspects = "Esta semana";
    
    /// <summary>
    /// Bound Name of the leads-by-hour dropdown, with the same week preselection as DropVal.
    /// </summary>
    public string DropValByHour = "Esta semana";
    
    /// <summary>
    /// Bound Name of the top-agencies dropdown, with the same week preselection as DropVal.
    /// </summary>
    public string DropValAgencies = "Esta semana";

    /// <summary>
    /// Options shared by all four dropdowns. Name is the text that is shown and bound, and Value is
    /// the code that the OnValue* handlers switch on to choose a day count.
    /// </summary>
    private List<SortOption> SortOptions = new()
    {
        new SortOption(){ Name= "Hoje", Value = "day" },
        new SortOption(){ Name= "Esta semana", Value = "week" },
        new SortOption(){ Name= "Este Mês", Value = "month" },
        new SortOption(){ Name= "Este ano", Value = "year" },
    };

    /// <summary>
    /// One point per period from the year query, with X holding a month name. It is the data source
    /// of the area-style series in the first card.
    /// </summary>
    public List<YearChartData> ExpenseReports = new();

    /// <summary>
    /// Total from the year query, shown in the first card's header.
    /// </summary>
    public int TotalYearLeads { get; set; }

    /// <summary>
    /// Total from the current-month query, shown in the second card's header.
    /// </summary>
    public int TotalMonthLeads { get; set; }

    /// <summary>
    /// Column-chart points for the month card. OnInitializedAsync replaces this list with service
    /// data before it clears IsLoading, so the spinner is shown rather than these literal points.
    /// </summary>
    public List<MonthChartData> MonthDays = new()
    {
        new MonthChartData {X = "1", Y = 39.4},
        new MonthChartData {X = "2", Y = 61.3},
        new MonthChartData {X = "3", Y = 20.4},
        new MonthChartData {X = "4", Y = 65.1},
        new MonthChartData {X = "5", Y = 15.8},
        new MonthChartData {X = "6", Y = 29.2},
        new MonthChartData {X = "7", Y = 44.6},
        new MonthChartData {X = "8", Y = 9.7},
        new MonthChartData {X = "9", Y = 40.8},
        new MonthChartData {X = "10", Y = 31},
        new MonthChartData {X = "11", Y = 75.9},
        new MonthChartData {X = "12", Y = 51.4},
        new MonthChartData {X = "13", Y = 39.4},
        new MonthChartData {X = "14", Y = 61.3},
        new MonthChartData {X = "15", Y = 20.4},
        new MonthChartData {X = "16", Y = 65.1},
        new MonthChartData {X = "17", Y = 15.8},
        new MonthChartData {X = "18", Y = 29.2},
        new MonthChartData {X = "19", Y = 44.6},
        new MonthChartData {X = "20", Y = 9.7},
        new MonthChartData {X = "21", Y = 40.8},
        new MonthChartData {X = "22", Y = 31},
        new MonthChartData {X = "23", Y = 75.9},
        new MonthChartData {X = "24", Y = 51.4},
        new MonthChartData {X = "25", Y = 20.4},
        new MonthChartData {X = "26", Y = 65.1},
        new MonthChartData {X = "27", Y = 15.8},
        new MonthChartData {X = "28", Y = 29.2},
        new MonthChartData {X = "29", Y = 44.6},
        new MonthChartData {X = "30", Y = 9.7},
        new MonthChartData {X = "31", Y = 40.8},
    };

    /// <summary>
    /// Donut slices for the exclusive card, where Browser is the label, Users the value and Fill
    /// the slice color. OnInitializedAsync overwrites the list before the card first renders.
    /// </summary>
    public List<Statistics> CasaYesResume = new()
    {
        new Statistics { Browser = "4 dias", Users = 37, Fill = "#007AFF" },
        new Statistics { Browser = "3 dias", Users = 17, Fill = "#FFCC00" },
        new Statistics { Browser = "2 dias", Users = 19, Fill = "#FF9500" },
        new Statistics { Browser = "1 dia", Users = 4, Fill = "#34C759" }
    };

    /// <summary>
    /// Donut slices for the top-agencies card. OnInitializedAsync and OnValueAgenciesChange rebuild
    /// it from service data.
    /// </summary>
    public List<Statistics> TopAgenciesResume = new()
    {
        new Statistics { Browser = "4 dias", Users = 37, Fill = "#007AFF" },
        new Statistics { Browser = "3 dias", Users = 17, Fill = "#FFCC00" },
        new Statistics { Browser = "2 dias", Users = 19, Fill = "#FF9500" },
        new Statistics { Browser = "1 dia", Users = 4, Fill = "#34C759" }
    };
    
    private List<string> ImageUrls = new()
    {
        "https://cdn.example/images/property-1.jpg",
        "https://cdn.example/images/property-2.jpg",
        "https://cdn.example/images/property-3.jpg",
        "https://cdn.example/images/property-4.jpg",
    };

    /// <summary>
    /// Points for the leads-by-hour chart, with X holding an hour label and Y a count.
    /// OnInitializedAsync and OnValueChangeByHour rebuild it and sort it by hour.
    /// </summary>
    public List<ChartData> MedalDetails = new()
    {
        new ChartData { X = "00:00", Y = 29.0 },
        new ChartData { X = "01:00", Y = 10.0 },
        new ChartData { X = "02:00", Y = 5.0 },
        new ChartData { X = "03:00", Y = 0.0 },
        new ChartData { X = "04:00", Y = 2.0 },
        new ChartData { X = "05:00", Y = 1.0 },
        new ChartData { X = "06:00", Y = 0.0 },
        new ChartData { X = "07:00", Y = 5.0 },
        new ChartData { X = "08:00", Y = 12.0 },
        new ChartData { X = "09:00", Y = 20.0},
        new ChartData { X = "10:00", Y = 16.0 },
        new ChartData { X = "11:00", Y = 26.0 },
        new ChartData { X = "12:00", Y = 40.0 },
    };

    /// <summary>
    /// Rows drawn as progress bars in the top-sources card.
    /// </summary>
    public List<LeadsManagementResumeBySourceResult> LeadsBySource { get; set; } = new();
    /// <summary>
    /// Largest Count in LeadsBySource, used as every bar's Maximum so that the top source fills its
    /// bar completely.
    /// </summary>
    public int ScaleLeadsBySource = 0;

    /// <summary>
    /// Rows for the buyers-origin bar list. It is null until OnInitializedAsync assigns it.
    /// </summary>
    public List<LeadsManagementResumeBySourceResult> Buyers;
    /// <summary>
    /// Largest Count in Buyers, used as the Maximum for that list's bars.
    /// </summary>
    public int ScaleLeadsBuyers = 0;
    /// <summary>
    /// Sum of the exclusive donut's counts, shown as the card's headline number.
    /// </summary>
    public int casaYesExclusiveNumber =0;
    /// <summary>
    /// Sum of the agency counts, shown inside the large donut's center annotation.
    /// </summary>
    public int topAgeciesNumber = 0;

    /// <summary>
    /// Blazor's RenderTreeBuilder diffs renders by sequence number, so each number is a fixed
    /// literal per source location and must not be computed. The numbers climb in blocks per card,
    /// and helpers open a region so they can start again from 0 without clashing.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // Loading branch: only the spinner wrapper is emitted, and the early return keeps the null
        // Orders and Buyers fields from being read.
        if (IsLoading)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "mx-5 mt-3 p-3");
            builder.OpenComponent<Spinner>(2);
            builder.AddAttribute(3, "Display", IsLoading);
            builder.CloseComponent();
            builder.CloseElement();
            return;
        }

        // Outer row split col-9 and col-3: the left column holds three summary cards above the
        // top-leads grid, and the right column holds top sources above top agencies. A second row
        // opened further down holds leads by hour (col-9) and buyers origin (col-3).
        builder.OpenElement(10, "div");
        builder.AddAttribute(11, "class", "row dashboard-page");
        builder.OpenElement(12, "div");
        builder.AddAttribute(13, "class", "col-9");
        builder.OpenElement(14, "div");
        builder.AddAttribute(15, "class", "row");

        //leads this year
        builder.OpenElement(20, "div");
        builder.AddAttribute(21, "class", "col-4");
        builder.OpenElement(22, "div");
        builder.AddAttribute(23, "class", "dashboard-card");
        builder.OpenElement(24, "div");
        builder.AddAttribute(25, "class", "dashboard-card__header");
        // Static heading, so it goes in as markup instead of being built element by element.
        builder.AddMarkupContent(26, "<h2>Leads este ano</h2>");
        builder.OpenElement(27, "h3");
        builder.AddContent(28, TotalYearLeads);
        builder.CloseElement();
        builder.CloseElement();
        builder.OpenElement(29, "div");
        builder.AddAttribute(30, "class", "dashboard-card__chart");
        // An 80px sparkline chart. Both axes get AddHiddenAxisStyle so that only the series and
        // its markers are visible.
        builder.OpenComponent<SfChart>(31);
        builder.AddAttribute(32, "Height", "80px");
        builder.AddAttribute(33, "ChildContent", (RenderFragment)(chart =>
        {
            chart.OpenComponent<ChartPrimaryXAxis>(34);
            chart.AddAttribute(35, "ValueType", Syncfusion.Blazor.Charts.ValueType.Category);
            // With a category axis, an interval of 1 keeps a slot for every month point.
            chart.AddAttribute(36, "Interval", 1d);
            chart.AddAttribute(37, "ChildContent", (RenderFragment)AddHiddenAxisStyle);
            chart.CloseComponent();

            chart.OpenComponent<ChartPrimaryYAxis>(38);
            chart.AddAttribute(39, "Interval", 10d);
            chart.AddAttribute(40, "LabelFormat", "${value}");
            chart.AddAttribute(41, "ChildContent", (RenderFragment)AddHiddenAxisStyle);
            chart.CloseComponent();

            // Fragments run in their own RenderTreeBuilder, so numbering inside this lambda is
            // independent of the outer builder's numbers.
            AddChartAreaWithoutBorder(chart, 42);

            chart.OpenComponent<ChartSeriesCollection>(43);
            chart.AddAttribute(44, "ChildContent", (RenderFragment)(seriesCollection =>
            {
                seriesCollection.OpenComponent<ChartSeries>(45);
                seriesCollection.AddAttribute(46, "XName", "X");
                seriesCollection.AddAttribute(47, "Width", 2d);
                // The series holds a reference to ExpenseReports as captured at render time, and
                // OnInitializedAsync assigns a fresh list before that render.
                seriesCollection.AddAttribute(48, "DataSource", ExpenseReports);
                seriesCollection.AddAttribute(49, "YName", "Y");
                seriesCollection.AddAttribute(50, "Fill", "#A19276");
                seriesCollection.AddAttribute(51, "Opacity", 0.7);
                seriesCollection.AddAttribute(52, "Type", (ChartSeriesType)7);
                seriesCollection.AddAttribute(53, "ChildContent", (RenderFragment)(series =>
                {
                    series.OpenComponent<ChartMarker>(54);
                    series.AddAttribute(55, "Visible", true);
                    series.CloseComponent();
                }));
                seriesCollection.CloseComponent();
            }));
            chart.CloseComponent();

            // Applies 10 on every side of this chart, whereas the month chart below uses 0.
            AddMargin<ChartMargin>(chart, 56, 10d);
        }));
        builder.CloseComponent();
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseElement();

        //leads this month
        builder.OpenElement(60, "div");
        builder.AddAttribute(61, "class", "col-4");
        builder.OpenElement(62, "div");
        builder.AddAttribute(63, "class", "dashboard-card");
        builder.OpenElement(64, "div");
        builder.AddAttribute(65, "class", "dashboard-card__header");
        builder.AddMarkupContent(66, "<h2>Leads este mês</h2>");
        builder.OpenElement(67, "h3");
        builder.AddContent(68, TotalMonthLeads);
        builder.CloseElement();
        builder.CloseElement();
        builder.OpenElement(69, "div");
        builder.AddAttribute(70, "class", "dashboard-card__chart column-chart");
        // Same hidden-axis sparkline as the year card, but it draws MonthDays as columns with no
        // margin.
        builder.OpenComponent<SfChart>(71);
        builder.AddAttribute(72, "Height", "80px");
        builder.AddAttribute(73, "ChildContent", (RenderFragment)(chart =>
        {
            chart.OpenComponent<ChartPrimaryXAxis>(74);
            chart.AddAttribute(75, "ValueType", Syncfusion.Blazor.Charts.ValueType.Category);
            chart.AddAttribute(76, "ChildContent", (RenderFragment)AddHiddenAxisStyle);
            chart.CloseComponent();

            chart.OpenComponent<ChartPrimaryYAxis>(77);
            chart.AddAttribute(78, "ChildContent", (RenderFragment)AddHiddenAxisStyle);
            chart.CloseComponent();

            AddChartAreaWithoutBorder(chart, 79);

            chart.OpenComponent<ChartSeriesCollection>(80);
            chart.AddAttribute(81, "ChildContent", (RenderFragment)(seriesCollection =>
            {
                seriesCollection.OpenComponent<ChartSeries>(82);
                // Each X is a day number as text (for example "7"), so the category axis keeps the
                // days in the order the service returned them.
                seriesCollection.AddAttribute(83, "DataSource", MonthDays);
                seriesCollection.AddAttribute(84, "XName", "X");
                seriesCollection.AddAttribute(85, "YName", "Y");
                seriesCollection.AddAttribute(86, "Type", ChartSeriesType.Column);
                seriesCollection.AddAttribute(87, "Fill", "#A19276");
                seriesCollection.CloseComponent();
            }));
            chart.CloseComponent();

            AddMargin<ChartMargin>(chart, 88, 0d);
        }));
        builder.CloseComponent();
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseElement();

        //casayes exclusive
        builder.OpenElement(100, "div");
        builder.AddAttribute(101, "class", "col-4");
        builder.OpenElement(102, "div");
        builder.AddAttribute(103, "class", "dashboard-card");
        builder.OpenElement(104, "div");
        builder.AddAttribute(105, "class", "dashboard-card__header");
        builder.AddMarkupContent(106, "<h2>Exclusivo CasaYes</h2>");
        builder.OpenElement(107, "h3");
        builder.AddContent(108, casaYesExclusiveNumber);
        builder.CloseElement();
        builder.CloseElement();
        builder.OpenElement(109, "div");
        builder.AddAttribute(110, "class", "dashboard-card__chart pie-chart");
        // A small donut: the inner radius of 60% hollows the pie, and the center is placed at 85%
        // across the chart area.
        builder.OpenComponent<SfAccumulationChart>(111);
        builder.AddAttribute(112, "Height", "100px");
        builder.AddAttribute(113, "ChildContent", (RenderFragment)(chart =>
        {
            chart.OpenComponent<AccumulationChartCenter>(114);
            chart.AddAttribute(115, "X", "85%");
            chart.AddAttribute(116, "Y", "50%");
            chart.CloseComponent();

            chart.OpenComponent<AccumulationChartSeriesCollection>(117);
            chart.AddAttribute(118, "ChildContent", (RenderFragment)(seriesCollection =>
            {
                seriesCollection.OpenComponent<AccumulationChartSeries>(119);
                seriesCollection.AddAttribute(120, "DataSource", CasaYesResume);
                seriesCollection.AddAttribute(121, "XName", "Browser");
                seriesCollection.AddAttribute(122, "YName", "Users");
                seriesCollection.AddAttribute(123, "InnerRadius", "60%");
                // Each slice takes its color from the item's Fill, which is the same value the
                // hand-built legend below uses for its swatches.
                seriesCollection.AddAttribute(124, "PointColorMapping", "Fill");
                seriesCollection.CloseComponent();
            }));
            chart.CloseComponent();

            AddMargin<AccumulationChartMargin>(chart, 125, 0d);

            // The built-in legend is turned off because the footer below draws its own legend from
            // the same list.
            chart.OpenComponent<AccumulationChartLegendSettings>(126);
            chart.AddAttribute(127, "Visible", false);
            chart.CloseComponent();
        }));
        builder.CloseComponent();
        builder.CloseElement();
        builder.OpenElement(128, "div");
        builder.AddAttribute(129, "class", "dashboard-card__footer pie-chart-legend");
        builder.AddMarkupContent(130, "<p class=\"legend-title\">Exclusívo durante </p>");
        builder.OpenElement(131, "div");
        builder.AddAttribute(132, "class", "legend-horizontal");
        // The legend loops over the same list as the donut. Reusing the same sequence numbers on
        // every iteration is the normal Blazor pattern for loops.
        foreach (var casaYes in CasaYesResume)
        {
            builder.OpenElement(133, "div");
            builder.AddAttribute(134, "class", "legend-item");
            builder.OpenElement(135, "div");
            builder.AddAttribute(136, "class", "legend-item__shape small-shape ");
            // The inline background color is the item's Fill, so each swatch matches its slice.
            builder.AddAttribute(137, "style", "background-color:" + casaYes.Fill);
            builder.CloseElement();
            builder.OpenElement(138, "div");
            builder.AddAttribute(139, "class", "legend-item__label");
            // The label is the item's Browser text followed by the literal " dias".
            builder.AddContent(140, casaYes.Browser);
            builder.AddContent(141, " dias");
            builder.CloseElement();
            builder.CloseElement();
        }
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseElement();

        //top leads
        builder.OpenElement(150, "div");
        builder.AddAttribute(151, "class", "row");
        builder.OpenElement(152, "div");
        builder.AddAttribute(153, "class", "col-12");
        builder.OpenElement(154, "div");
        builder.AddAttribute(155, "class", "dashboard-card");
        builder.OpenElement(156, "div");
        builder.AddAttribute(157, "class", "dashboard-card__header with-options pb-3");
        builder.AddMarkupContent(158, "<h2>Top Leads</h2>");
        // Passes the current value, a setter for ValueChanged, and a getter expression so the
        // dropdown can bind two-way. The handler then reloads only the Orders grid.
        AddSortDropDown(builder, 159, "e.g. Australia", DropValTopProspects, value => DropValTopProspects = value, () => DropValTopProspects, OnValueChangeTopProspects);
        builder.CloseElement();
        builder.OpenElement(160, "div");
        builder.AddAttribute(161, "class", "dashboard-card__tabs");
        builder.OpenElement(162, "div");
        // Grid bound to Orders. It is only reached once IsLoading is false, and by then
        // OnInitializedAsync has assigned Orders.
        builder.OpenComponent<SfGrid<LeadsManagementProspect>>(163);
        builder.AddAttribute(164, "DataSource", Orders);
        builder.AddAttribute(165, "CssClass", "dashboard-card__grid leads-grid");
        builder.AddAttribute(166, "ChildContent", (RenderFragment)(grid =>
        {
            grid.OpenComponent<GridColumns>(167);
            grid.AddAttribute(168, "ChildContent", (RenderFragment)(columns =>
            {
                columns.OpenComponent<GridColumn>(169);
                columns.AddAttribute(170, "HeaderText", "Imóvel");
                columns.AddAttribute(171, "Width", "150");
                // A template column receives the row item as an object, and the as-cast restores
                // the typed prospect so the cell can read Photo and ContractNumber.
                columns.AddAttribute(172, "Template", (RenderFragment<object>)(context => cell =>
                {
                    var prospect = context as LeadsManagementProspect;
                    cell.OpenElement(173, "div");
                    cell.AddAttribute(174, "class", "lead-info");
                    cell.OpenElement(175, "img");
                    cell.AddAttribute(176, "src", prospect.Photo);
                    cell.AddAttribute(177, "alt", "Lead Image");
                    cell.CloseElement();
                    cell.OpenElement(178, "div");
                    cell.OpenElement(179, "p");
                    cell.AddAttribute(180, "class", "lead-info__ref");
                    cell.AddContent(181, prospect.ContractNumber);
                    cell.CloseElement();
                    cell.CloseElement();
                    cell.CloseElement();
                }));
                columns.CloseComponent();

                columns.OpenComponent<GridColumn>(182);
                columns.AddAttribute(183, "HeaderText", "Consultor");
                columns.AddAttribute(184, "Width", "150");
                columns.AddAttribute(185, "Template", (RenderFragment<object>)(context => cell =>
                {
                    var prospect = context as LeadsManagementProspect;
                    cell.OpenElement(186, "div");
                    cell.AddAttribute(187, "class", "agent-info");
                    cell.OpenElement(188, "img");
                    cell.AddAttribute(189, "src", prospect.AgentPhoto);
                    cell.AddAttribute(190, "alt", "Lead Image");
                    cell.CloseElement();
                    cell.OpenElement(191, "div");
                    cell.OpenElement(192, "p");
                    cell.AddAttribute(193, "class", "lead-info__name");
                    cell.AddContent(194, prospect.AgentName);
                    cell.CloseElement();
                    cell.CloseElement();
                    cell.CloseElement();
                }));
                columns.CloseComponent();

                columns.OpenComponent<GridColumn>(195);
                // Plain field columns bind by property name, so renaming Agency or NumberLeads on
                // the model requires changing these strings too.
                columns.AddAttribute(196, "Field", "Agency");
                columns.AddAttribute(197, "HeaderText", "Agência");
                columns.AddAttribute(198, "Width", "150");
                columns.CloseComponent();

                columns.OpenComponent<GridColumn>(199);
                columns.AddAttribute(200, "Field", "NumberLeads");
                columns.AddAttribute(201, "HeaderText", "Nº Leads");
                columns.AddAttribute(202, "Width", "150");
                columns.CloseComponent();
            }));
            grid.CloseComponent();
        }));
        builder.CloseComponent();
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseElement();

        //top sources
        builder.OpenElement(210, "div");
        builder.AddAttribute(211, "class", "col-3");
        builder.OpenElement(212, "div");
        builder.AddAttribute(213, "class", "row");
        builder.OpenElement(214, "div");
        builder.AddAttribute(215, "class", "col-12");
        builder.OpenElement(216, "div");
        builder.AddAttribute(217, "class", "dashboard-card");
        builder.OpenElement(218, "div");
        builder.AddAttribute(219, "class", "dashboard-card__header with-options pb-3");
        builder.AddMarkupContent(220, "<h2>Top fontes</h2>");
        builder.OpenElement(221, "div");
        builder.AddAttribute(222, "class", "dashboard-card__header-options");
        // Changing this dropdown calls OnValueChange, which replaces LeadsBySource and its scale.
        AddSortDropDown(builder, 223, "e.g. Australia", DropVal, value => DropVal = value, () => DropVal, OnValueChange);
        builder.CloseElement();
        builder.CloseElement();
        builder.OpenElement(224, "div");
        builder.AddAttribute(225, "class", "dashboard-card__chart bar-chart");
        // Bars are scaled against the largest source count. For example, with counts 12, 30 and 6
        // the scale is 30, so the first bar shows 12 of 30, which is 40% full.
        AddSourceBars(builder, 226, LeadsBySource, ScaleLeadsBySource);
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseElement();

        //top agencies
        builder.OpenElement(230, "div");
        builder.AddAttribute(231, "class", "col-12");
        builder.OpenElement(232, "div");
        builder.AddAttribute(233, "class", "dashboard-card");
        builder.OpenElement(234, "div");
        builder.AddAttribute(235, "class", "dashboard-card__header with-options pb-3");
        builder.AddMarkupContent(236, "<h2>Top agências</h2>");
        builder.OpenElement(237, "div");
        builder.AddAttribute(238, "class", "dashboard-card__header-options");
        // Changing this dropdown calls OnValueAgenciesChange, which rebuilds the donut data and
        // the total.
        AddSortDropDown(builder, 239, "e.g. Australia", DropValAgencies, value => DropValAgencies = value, () => DropValAgencies, OnValueAgenciesChange);
        builder.CloseElement();
        builder.CloseElement();
        builder.OpenElement(240, "div");
        builder.AddAttribute(241, "class", "dashboard-card__chart large-pie-chart");
        // A larger donut: the inner radius of 90% leaves a thin ring, and its center holds an
        // annotation showing the agency total.
        builder.OpenComponent<SfAccumulationChart>(242);
        builder.AddAttribute(243, "Height", "200px");
        builder.AddAttribute(244, "ChildContent", (RenderFragment)(chart =>
        {
            chart.OpenComponent<AccumulationChartCenter>(245);
            chart.AddAttribute(246, "X", "50%");
            chart.AddAttribute(247, "Y", "50%");
            chart.CloseComponent();

            chart.OpenComponent<AccumulationChartSeriesCollection>(248);
            chart.AddAttribute(249, "ChildContent", (RenderFragment)(seriesCollection =>
            {
                seriesCollection.OpenComponent<AccumulationChartSeries>(250);
                seriesCollection.AddAttribute(251, "DataSource", TopAgenciesResume);
                seriesCollection.AddAttribute(252, "XName", "Browser");
                seriesCollection.AddAttribute(253, "YName", "Users");
                seriesCollection.AddAttribute(254, "InnerRadius", "90%");
                seriesCollection.AddAttribute(255, "PointColorMapping", "Fill");
                seriesCollection.CloseComponent();
            }));
            chart.CloseComponent();

            chart.OpenComponent<AccumulationChartAnnotations>(256);
            chart.AddAttribute(257, "ChildContent", (RenderFragment)(annotations =>
            {
                annotations.OpenComponent<AccumulationChartAnnotation>(258);
                // The annotation is positioned relative to the series region at 50%/50%, which
                // places the total in the ring's hole.
                annotations.AddAttribute(259, "Region", Regions.Series);
                annotations.AddAttribute(260, "X", "50%");
                annotations.AddAttribute(261, "Y", "50%");
                annotations.AddAttribute(262, "ContentTemplate", (RenderFragment)(content =>
                {
                    content.OpenElement(263, "div");
                    content.AddAttribute(264, "class", "pie-chart__annotation");
                    content.OpenElement(265, "p");
                    content.AddAttribute(266, "class", "pie-chart__annotation-number");
                    // topAgeciesNumber is recomputed wherever TopAgenciesResume is rebuilt, so the
                    // center total and the ring come from the same query.
                    content.AddContent(267, topAgeciesNumber);
                    content.CloseElement();
                    content.AddMarkupContent(268, "<p class=\"pie-chart__annotation-label\"> Total Leads</p>");
                    content.CloseElement();
                }));
                annotations.CloseComponent();
            }));
            chart.CloseComponent();

            AddMargin<AccumulationChartMargin>(chart, 269, 0d);

            chart.OpenComponent<AccumulationChartLegendSettings>(270);
            chart.AddAttribute(271, "Visible", false);
            chart.CloseComponent();
        }));
        builder.CloseComponent();
        builder.CloseElement();
        builder.OpenElement(272, "div");
        builder.AddAttribute(273, "class", "dashboard-card__footer pie-chart-legend mt-3");
        // Each legend row shows the agency label and its count with " Leads", colored by the same
        // Fill as its slice.
        foreach (var topAgency in TopAgenciesResume)
        {
            builder.OpenElement(274, "div");
            builder.AddAttribute(275, "class", "legend-item mb-4");
            builder.OpenElement(276, "div");
            builder.AddAttribute(277, "class", "legend-item__shape medium-shape");
            builder.AddAttribute(278, "style", "background-color: " + topAgency.Fill);
            builder.CloseElement();
            builder.OpenElement(279, "div");
            builder.AddAttribute(280, "class", "legend-item__label w-100");
            builder.OpenElement(281, "div");
            builder.AddAttribute(282, "class", "legend-item__label-text");
            builder.OpenElement(283, "p");
            builder.AddContent(284, topAgency.Browser);
            builder.CloseElement();
            builder.OpenElement(285, "p");
            builder.AddContent(286, topAgency.Users);
            builder.AddContent(287, " Leads");
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
        }
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseElement();

        //leads by hour
        builder.OpenElement(300, "div");
        builder.AddAttribute(301, "class", "row");
        builder.OpenElement(302, "div");
        builder.AddAttribute(303, "class", "col-9");
        builder.OpenElement(304, "div");
        builder.AddAttribute(305, "class", "dashboard-card");
        builder.OpenElement(306, "div");
        builder.AddAttribute(307, "class", "dashboard-card__header with-options pb-3");
        builder.AddMarkupContent(308, "<h2>Leads por hora</h2>");
        // Passes an empty placeholder. Changing this dropdown calls OnValueChangeByHour.
        AddSortDropDown(builder, 309, "", DropValByHour, value => DropValByHour = value, () => DropValByHour, OnValueChangeByHour);
        builder.CloseElement();
        builder.OpenElement(310, "div");
        builder.AddAttribute(311, "class", "dashboard-card__tabs");
        builder.OpenElement(312, "div");
        // Hour chart with no fixed height. MedalDetails is sorted by hour before it gets here, so
        // the category axis reads in time order.
        builder.OpenComponent<SfChart>(313);
        builder.AddAttribute(314, "ChildContent", (RenderFragment)(chart =>
        {
            chart.OpenComponent<ChartPrimaryXAxis>(315);
            chart.AddAttribute(316, "ValueType", Syncfusion.Blazor.Charts.ValueType.Category);
            chart.CloseComponent();

            chart.OpenComponent<ChartSeriesCollection>(317);
            chart.AddAttribute(318, "ChildContent", (RenderFragment)(seriesCollection =>
            {
                seriesCollection.OpenComponent<ChartSeries>(319);
                seriesCollection.AddAttribute(320, "DataSource", MedalDetails);
                seriesCollection.AddAttribute(321, "XName", "X");
                seriesCollection.AddAttribute(322, "YName", "Y");
                seriesCollection.AddAttribute(323, "PointColorMapping", "Color");
                seriesCollection.AddAttribute(324, "Type", (ChartSeriesType)28);
                seriesCollection.CloseComponent();
            }));
            chart.CloseComponent();
        }));
        builder.CloseComponent();
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseElement();

        //buyers origin
        builder.OpenElement(330, "div");
        builder.AddAttribute(331, "class", "col-3");
        builder.OpenElement(332, "div");
        builder.AddAttribute(333, "class", "dashboard-card");
        // Static header markup, including a line break, inserted in one piece.
        builder.AddMarkupContent(334, "<div class=\"dashboard-card__header\"><h2>Origem de Compradores em Antigo Cliente</h2>\r\n                    <br></div>");
        builder.OpenElement(335, "div");
        builder.AddAttribute(336, "class", "dashboard-card__chart bar-chart");
        // Uses the same bar renderer as top sources, scaled by ScaleLeadsBuyers.
        AddSourceBars(builder, 337, Buyers, ScaleLeadsBuyers);
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseElement();
    }

    /// <summary>
    /// Used as a RenderFragment through a method group. It zeroes the axis line, major grid lines,
    /// label size and tick lines so that the sparkline shows no axis at all.
    /// </summary>
    private static void AddHiddenAxisStyle(RenderTreeBuilder axis)
    {
        axis.OpenComponent<ChartAxisLineStyle>(0);
        axis.AddAttribute(1, "Width", 0d);
        axis.CloseComponent();
        axis.OpenComponent<ChartAxisMajorGridLines>(2);
        axis.AddAttribute(3, "Width", 0d);
        axis.CloseComponent();
        axis.OpenComponent<ChartAxisLabelStyle>(4);
        axis.AddAttribute(5, "Size", "0");
        axis.CloseComponent();
        axis.OpenComponent<ChartAxisMajorTickLines>(6);
        axis.AddAttribute(7, "Width", 0d);
        axis.CloseComponent();
    }

    /// <summary>
    /// A region lets the fixed inner numbers 0–3 sit inside callers that already use other numbers.
    /// The border width of 0 removes the frame around the plot area.
    /// </summary>
    private static void AddChartAreaWithoutBorder(RenderTreeBuilder chart, int sequence)
    {
        chart.OpenRegion(sequence);
        chart.OpenComponent<ChartArea>(0);
        chart.AddAttribute(1, "ChildContent", (RenderFragment)(area =>
        {
            area.OpenComponent<ChartAreaBorder>(2);
            area.AddAttribute(3, "Width", 0d);
            area.CloseComponent();
        }));
        chart.CloseComponent();
        chart.CloseRegion();
    }

    /// <summary>
    /// The IComponent constraint is what OpenComponent requires. It works for both ChartMargin and
    /// AccumulationChartMargin, with the same size on all four sides.
    /// </summary>
    private static void AddMargin<TMargin>(RenderTreeBuilder chart, int sequence, double size) where TMargin : IComponent
    {
        chart.OpenRegion(sequence);
        chart.OpenComponent<TMargin>(0);
        chart.AddAttribute(1, "Left", size);
        chart.AddAttribute(2, "Right", size);
        chart.AddAttribute(3, "Top", size);
        chart.AddAttribute(4, "Bottom", size);
        chart.CloseComponent();
        chart.CloseRegion();
    }

    private void AddSortDropDown(RenderTreeBuilder builder, int sequence, string placeholder, string value,
        Action<string> valueChanged, Expression<Func<string>> valueExpression,
        Func<ChangeEventArgs<string, SortOption>, Task> onValueChange)
    {
        builder.OpenRegion(sequence);
        builder.OpenComponent<SfDropDownList<string, SortOption>>(0);
        builder.AddAttribute(1, "Placeholder", placeholder);
        builder.AddAttribute(2, "DataSource", SortOptions);
        builder.AddAttribute(3, "Width", "115px");
        builder.AddAttribute(4, "Height", "20px");
        builder.AddAttribute(5, "Value", value);
        // The callback is created with this component as receiver, so the component is the one
        // notified when the selected Name changes.
        builder.AddAttribute(6, "ValueChanged", EventCallback.Factory.Create<string>(this, valueChanged));
        builder.AddAttribute(7, "ValueExpression", valueExpression);
        builder.AddAttribute(8, "ChildContent", (RenderFragment)(dropDown =>
        {
            dropDown.OpenComponent<DropDownListFieldSettings>(9);
            // Maps the field's Value to the option's Name, which is why the bound strings are
            // display names such as "Esta semana" while the handlers read ItemData.Value.
            dropDown.AddAttribute(10, "Value", "Name");
            dropDown.CloseComponent();
            dropDown.OpenComponent<DropDownListEvents<string, SortOption>>(11);
            dropDown.AddAttribute(12, "ValueChange", EventCallback.Factory.Create<ChangeEventArgs<string, SortOption>>(this, onValueChange));
            dropDown.CloseComponent();
        }));
        builder.CloseComponent();
        builder.CloseRegion();
    }

    /// <summary>
    /// Renders one labeled progress bar per item inside its own region. An empty list renders
    /// nothing, and each bar runs from 0 to scale, coloured by item.Color.
    /// </summary>
    private static void AddSourceBars(RenderTreeBuilder builder, int sequence,
        IEnumerable<LeadsManagementResumeBySourceResult> items, int scale)
    {
        builder.OpenRegion(sequence);
        foreach (var item in items)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "d-flex mb-2");
            builder.OpenElement(2, "div");
            builder.AddAttribute(3, "class", "w-100");
            builder.OpenElement(4, "div");
            builder.AddAttribute(5, "class", "d-flex justify-content-between");
            builder.OpenElement(6, "h2");
            builder.AddContent(7, item.SourceName);
            builder.CloseElement();
            builder.OpenElement(8, "h3");
            builder.AddContent(9, item.Count);
            builder.CloseElement();
            builder.CloseElement();
            builder.OpenElement(10, "div");
            builder.OpenComponent<SfProgressBar>(11);
            builder.AddAttribute(12, "CornerRadius", CornerType.Round4px);
            // Count is converted to double because the progress bar's Value and Maximum are
            // double-typed.
            builder.AddAttribute(13, "Value", (double)item.Count);
            builder.AddAttribute(14, "Minimum", 0d);
            builder.AddAttribute(15, "Maximum", (double)scale);
            builder.AddAttribute(16, "Height", "20");
            builder.AddAttribute(17, "Width", "100%");
            builder.AddAttribute(18, "TrackColor", "#E9E7FD");
            builder.AddAttribute(19, "TrackThickness", 8d);
            builder.AddAttribute(20, "ProgressColor", item.Color);
            builder.AddAttribute(21, "ProgressThickness", 8d);
            builder.CloseComponent();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
        }
        builder.CloseRegion();
    }

    /// <summary>
    /// Calls the service in a fixed order, one await at a time, and clears IsLoading only after the
    /// last call. If any call throws, the method exits with IsLoading still true. Each call's
    /// result is read through .Value with no check.
    /// </summary>
    protected override async Task OnInitializedAsync()
    {
        // Re-set here, although the initializer already makes it true.
        IsLoading = true;

        var res = await LeadService.LeadManagementByYear();

        ExpenseReports = new List<YearChartData>();
        
        // Month names come from the current culture, so the year chart's labels follow the user's
        // locale.
        var dateFormat = CultureInfo.CurrentCulture.DateTimeFormat;

        foreach (var leadsByYear in res.Value.TotalByPeriod)
        {
            // GetMonthName accepts 1 to 13 and throws for any other key. For example, a key of 3
            // yields "March" under an English culture.
            ExpenseReports.Add(new YearChartData { X = dateFormat.GetMonthName(leadsByYear.Key), Y = leadsByYear.Value });
        }

        TotalYearLeads = res.Value.Total;
        
        
        //leads by month
        MonthDays = new List<MonthChartData>();
        // Its period keys become the day labels on the month column chart.
        var resMonth = await LeadService.LeadManagementByCurrentMonth();

        foreach (var leadsByYear in resMonth.Value.TotalByPeriod)
        {
            // Converts the key to text for the category axis, so 7 becomes "7".
            MonthDays.Add(new MonthChartData{ X = leadsByYear.Key.ToString(), Y = leadsByYear.Value });
        }

        TotalMonthLeads = resMonth.Value.Total;
        
        //source metrics
        var leadsBySource = await LeadService.LeadManagementBySource((int)DateTime.Now.DayOfWeek);
        // The first source query uses the same DayOfWeek value that the preselected "Esta semana"
        // option would send.
        LeadsBySource = leadsBySource.Value;
        // DefaultIfEmpty(0) keeps Max from throwing on an empty list and gives a scale of 0 in
        // that case. Counts of 4, 9 and 2 give a scale of 9.
        ScaleLeadsBySource = leadsBySource.Value.Select(m => m.Count).DefaultIfEmpty(0).Max();
        
        
        
        // The hourly query gets the same weekly argument.
        var resHour =
            await LeadService.LeadManagementByHour((int)DateTime.Now.DayOfWeek);

        // Starts a fresh list so that the literal hour points are dropped.
        MedalDetails = new();
        foreach (var leadsByYear in resHour.Value)
        {
            MedalDetails.Add(new ChartData { X = leadsByYear.SourceName, Y = leadsByYear.Count });
        }
        // Sorts the hour labels as numbers. In string order "10" would come before "2", whereas
        // parsed they sort 0, 2, 10. int.Parse throws if any SourceName is not an integer.
        MedalDetails = MedalDetails.OrderBy(data => int.Parse(data.X)).ToList();
        
        //load casayes data
        var casaYesResume = await LeadService.LeadManagementCasaYesResume();
        // Replaces the literal slices with one slice per returned row, keeping its label, color
        // and count.
        CasaYesResume = new ();
        foreach (var leadsCasaYes in casaYesResume.Value)
        {
            CasaYesResume.Add(new Statistics { Browser = leadsCasaYes.SourceName, Fill= leadsCasaYes.Color, Users = leadsCasaYes.Count });
        }

        // The headline is the sum of all slice counts. For example, counts of 37, 17, 19 and 4
        // show 77.
        casaYesExclusiveNumber = casaYesResume.Value.Sum(s => s.Count);
        
        //top agencies
        var topAgenciesResume = await LeadService.LeadManagementTopAgencies((int)DateTime.Now.DayOfWeek);
        // Rebuilt the same way OnValueAgenciesChange does, so the first load and later dropdown
        // changes produce matching data.
        TopAgenciesResume = new();
        foreach (var topAgency in topAgenciesResume.Value)
        {
            TopAgenciesResume.Add(new Statistics { Browser = topAgency.SourceName, Fill = topAgency.Color, Users = topAgency.Count});
        }
        
        // Sum shown in the large donut's center.
        topAgeciesNumber = topAgenciesResume.Value.Sum(s => s.Count);
        
        //Prospectleads
        var resProspectsLeads =
            await LeadService.LeadManagementProspectsLeads((int)DateTime.Now.DayOfWeek);
        // The grid reads this list on the first full render.
        Orders = resProspectsLeads.Value;

        // Buyers origin takes no period argument and has no dropdown, so it is loaded only here.
        var resBuyers = await LeadService.LeadManagementBuyersOrigin();
        Buyers = resBuyers.Value;
        // Same empty-safe maximum as the source scale.
        ScaleLeadsBuyers = resBuyers.Value.Select(m => m.Count).DefaultIfEmpty(0).Max();
        // Cleared last, so the next render builds the full dashboard with every field already set.
        IsLoading = false;
    }
    /// <summary>
    /// Reloads only the top-sources bars. The day count comes from the chosen option's Value, and
    /// after the await both LeadsBySource and its scale are replaced together.
    /// </summary>
    public async Task OnValueChange(ChangeEventArgs<string, SortOption> args)
    {
        // An option Value that matches no case leaves day at 0, which is the same as "day".
        int day = 0;
        switch (args.ItemData.Value)
        {
            case "day":
                day = 0;
                break;
            case "week":
                // DayOfWeek counts from Sunday as 0, so a Wednesday gives 3, and on a Sunday
                // "week" sends 0 just as "day" does.
                day = (int)DateTime.Now.DayOfWeek;
                break;
            case "month":
                // Day of the month, so the 15th gives 15.
                day = DateTime.Now.Day;
                break;
            case "year":
                // Whole days since 1 January. On 1 March of a non-leap year this is 31 + 28 = 59,
                // and on 1 January it is 0.
                day = (DateTime.Now - new DateTime(DateTime.Now.Year, 1, 1)).Days;
                break;
        }

        var resBySource = await LeadService.LeadManagementBySource(day);
        LeadsBySource = resBySource.Value;
        // Recomputed from the new rows so the longest bar still reaches its maximum.
        ScaleLeadsBySource = resBySource.Value.Select(m => m.Count).DefaultIfEmpty(0).Max();
    }
    /// <summary>
    /// Uses the same option-to-day mapping as OnValueChange, then replaces the grid's Orders with
    /// the prospects for that day count.
    /// </summary>
    public async Task OnValueChangeTopProspects(ChangeEventArgs<string, SortOption> args)
    {
        int day = 0;
        switch (args.ItemData.Value)
        {
            case "day":
                day = 0;
                break;
            case "week":
                day = (int)DateTime.Now.DayOfWeek;
                break;
            case "month":
                day = DateTime.Now.Day;
                break;
            case "year":
                day = (DateTime.Now - new DateTime(DateTime.Now.Year, 1, 1)).Days;
                break;
        }

        var resProspectsLeads = await LeadService.LeadManagementProspectsLeads(day);
        Orders = resProspectsLeads.Value;
    }
    
    /// <summary>
    /// Uses the same mapping, then rebuilds the agency slices and recomputes the center total, so
    /// the ring, legend and total stay in step.
    /// </summary>
    public async Task OnValueAgenciesChange(ChangeEventArgs<string, SortOption> args)
    {
        int day = 0;
        switch (args.ItemData.Value)
        {
            case "day":
                day = 0;
                break;
            case "week":
                day = (int)DateTime.Now.DayOfWeek;
                break;
            case "month":
                day = DateTime.Now.Day;
                break;
            case "year":
                day = (DateTime.Now - new DateTime(DateTime.Now.Year, 1, 1)).Days;
                break;
        }

        var topAgenciesResume = await LeadService.LeadManagementTopAgencies(day);
        TopAgenciesResume = new();
        foreach (var topAgency in topAgenciesResume.Value)
        {
            TopAgenciesResume.Add(new Statistics { Browser = topAgency.SourceName, Fill = topAgency.Color, Users = topAgency.Count });
        }
        // The total is summed from the raw rows, which is the same data the slices were built
        // from.
        topAgeciesNumber = topAgenciesResume.Value.Sum(s => s.Count);
    }

    /// <summary>
    /// Uses the same mapping, then rebuilds the hour points and re-sorts them numerically, as
    /// OnInitializedAsync does.
    /// </summary>
    public async Task OnValueChangeByHour(ChangeEventArgs<string, SortOption> args)
    {
        int day = 0;
        switch (args.ItemData.Value)
        {
            case "day":
                day = 0;
                break;
            case "week":
                day = (int)DateTime.Now.DayOfWeek;
                break;
            case "month":
                day = DateTime.Now.Day;
                break;
            case "year":
                day = (DateTime.Now - new DateTime(DateTime.Now.Year, 1, 1)).Days;
                break;
        }
        
        var resHour =
            await LeadService.LeadManagementByHour(day);

        MedalDetails = new();
        foreach (var leadsByYear in resHour.Value)
        {
            MedalDetails.Add(new ChartData { X = leadsByYear.SourceName, Y = leadsByYear.Count });
        }
        // This can throw here too if an hour label does not parse as an integer.
        MedalDetails = MedalDetails.OrderBy(data => int.Parse(data.X)).ToList();
    }

    /// <summary>
    /// A dropdown entry: Name is shown and bound, and Value is the code the handlers switch on.
    /// </summary>
    public class SortOption
    {
        public string Name { get; set; }
        public string Value { get; set; }
    }

    /// <summary>
    /// A year-chart point, with X holding a month name and Y holding the count.
    /// </summary>
    public class YearChartData
    {
        public string X { get; set; }
        public double Y { get; set; }
    }
    /// <summary>
    /// A month-chart point, with X holding the day number as text.
    /// </summary>
    public class MonthChartData
    {
        public string X { get; set; }
        public double Y { get; set; }
    }

    /// <summary>
    /// A donut slice: Browser is the label (XName), Users the value (YName), and Fill the color
    /// read through PointColorMapping.
    /// </summary>
    public class Statistics
    {
        public string Browser { get; set; }
        public double Users { get; set; }
        public string Fill { get; set; }
    }
    public class Order
    {
        public string LeadDate { get; set; }
        public string CustomerID { get; set; }
        public string ImageURL { get; set; }
    }

    /// <summary>
    /// An hour-chart point, with X holding the hour text that the sorting parses as an integer.
    /// </summary>
    public class ChartData
    {
        public string X { get; set; }
        public double Y { get; set; }
    }
}
