/*
 * Seller prospect stages numbered one to nine, from zone survey to former client, then Suppressed
 * and External.
 */
namespace Valratra.Meldavo.SharedModel.Enums.Prospect
{
    public enum ProspectSellerStatus
    {
        ZoneSurvey = 1,
        ContactSurvey = 2,
        Prospect = 3,
        Estimated = 4,
        Client = 5,
        Transaction = 6,
        FormerClient = 7,
        Suppressed = 8,
        External = 9
    }
}
