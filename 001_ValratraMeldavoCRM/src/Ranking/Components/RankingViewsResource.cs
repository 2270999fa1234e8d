namespace Valratra.Meldavo.CRM.Resources.Ranking
{
    /// <summary>Localizer marker of the ranking views (a key without a text shows the key).</summary>
    public class RankingViews { }
}
