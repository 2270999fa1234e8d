/*
 * Kinds of e-learning quiz; the values match the first three step types.
 */
namespace Valratra.Meldavo.SharedModel.Models.University.Elearning
{
    public enum ElearningQuizType
    {
        Quiz = 1,
        Challenge = 2,
        Test = 3
    }
}
