/*
 * Holds the state for the page routed at /mlslist, rendered inside NewMainLayout: AI search usage
 * and disable flags, two chip references, sidebar and filter toggles, a selected-item count, a
 * page total and a fixed list of sold-within day ranges. No code here reads or changes these
 * fields.
 */
using System.Collections.Generic;
using Microsoft.AspNetCore.Components;
using Valratra.Meldavo.CRM.Shared;
using Syncfusion.Blazor.Buttons;

namespace Valratra.Meldavo.CRM.Pages.Mls;
[Layout(typeof(NewMainLayout))]
[Route("/mlslist")]
public partial class Index : PageComponentBase
{
    private int AiSearchUsage;
    
    private bool AiSearchDisable;

    private SfChip AddressChips;
    private SfChip BusinessChips;
    private bool isAISearchOpen;
    private int selectedListItemCount;
    public bool SidebarToggle;
    public bool SidebarFilterToggle;
    private bool isChecked;
    private int _totalPage;
    private bool isConcluidosSelected;

    public int daysSoldValue;

    /// <summary>
    /// Five entries in ascending DaysRange order (1, 3, 7, 30, 180), each Label spelling out its
    /// own range.
    /// </summary>
    public List<DaysSoldLabel> daysSoldLabels = new List<DaysSoldLabel>()
    {
        new DaysSoldLabel
        {
            DaysRange = 1,
            Label = "1 Day Sold" 
        },
        new DaysSoldLabel
        {
            DaysRange = 3,
            Label = "3 Days Sold"
        },
        new DaysSoldLabel 
        {
            DaysRange = 7,
            Label = "7 Days Sold"
        },
        new DaysSoldLabel 
        {
            DaysRange = 30,
            Label = "30 Days Sold"
        },
        new DaysSoldLabel
        {
            DaysRange = 180,
            Label = "180 Days Sold"
        },
        
    };
}
