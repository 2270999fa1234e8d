/*
 * Requests a goal diploma PDF for a given year and quarter. The recipient kind is agent, agency,
 * team leader or team, and the PDF style is normal, acrylic or acrylic colors.
 */
namespace Valratra.Meldavo.SharedModel.Operations.Ranking;

public class ExportGoalDiplomaRequest
{
    public enum DiplomaDestination
    {
        Agent,
        Agency,
        TeamLeader,
        Team
    }

    public enum DiplomaPdfType
    {
        Normal,
        Acrylic,
        AcrylicColors
    }

    public int GoalId { get; set; }

    public int Year { get; set; }
    public int Quarter { get; set; }

    public DiplomaDestination Destination { get; set; }
    public DiplomaPdfType PdfType { get; set; }
}
