using static Valratra.Meldavo.SharedModel.Operations.Ranking.ExportGoalDiplomaRequest;

namespace Valratra.Meldavo.CRM.Ranking.SharedModels;

/// <summary>The choices of the goal diplomas view: goal, year (from the selected date), period, for whom and the print type.</summary>
public class GoalDiplomaFilter
{
    public DateTime SelectedDate { get; set; }
    public int GoalId { get; set; }
    public int Year => SelectedDate.Year;
    public int Quarter { get; set; } = 1;
    public int Destination { get; set; }
    public DiplomaPdfType PdfType { get; set; }
}
