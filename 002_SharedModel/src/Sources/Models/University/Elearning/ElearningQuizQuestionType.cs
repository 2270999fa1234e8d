/*
 * Answer formats for an e-learning quiz question, numbered one to five.
 */
namespace Valratra.Meldavo.SharedModel.Models.University.Elearning
{
    public enum ElearningQuizQuestionType
    {
        Single = 1,
        Multiple = 2,
        Ordering = 3,
        Combination = 4,
        FillGaps = 5
    }
}
