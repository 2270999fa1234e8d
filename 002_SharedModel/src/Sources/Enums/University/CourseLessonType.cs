/*
 * Lesson delivery kinds; no member takes 2, and Webinar is 3.
 */
namespace Valratra.Meldavo.SharedModel.Enums.University
{
    public enum CourseLessonType
    {
        Presential = 0,
        ELearning = 1,
        Webinar = 3
    }
}
