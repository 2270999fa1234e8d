/*
 * Step kinds: the three quiz kinds with matching values, plus Video at 4.
 */
namespace Valratra.Meldavo.SharedModel.Models.University.Elearning
{
    public enum ElearningStepType
    {
        Quiz = 1,
        Challenge = 2,
        Test = 3,
        Video = 4
    }
}
