/*
 * Defines two sets of e-learning data. Progress views nest chapters and steps under
 * ElearningProgress, and a quiz with its questions, options and answers under
 * ElearningStepProgressDetail. Definition types carry Id keys and nest ElearningQuiz, its
 * questions and options under ElearningStep. Durations are held as DateTime rather than TimeSpan.
 * Nothing here computes totals or progress; every value is set by the code that fills these
 * objects.
 */
namespace Valratra.Meldavo.SharedModel.Models.University.Elearning
{
    public class ElearningProgress
    {
        public string Name { get; set; }

        /// <summary>
        /// TotalChapters and TotalChaptersComplete are stored counts, not derived from Chapters, so
        /// they can disagree with the list if set separately.
        /// </summary>
        public DateTime TotalDuration { get; set; }

        public int TotalChapters { get; set; }

        public int TotalChaptersComplete { get; set; }

        public List<ElearningChapterProgress> Chapters { get; set; }
    }

    public class ElearningChapterProgress
    {
        public string Name { get; set; }

        /// <summary>
        /// Order is nullable, so any sort on it must decide where null entries go.
        /// </summary>
        public int? Order { get; set; }

        public int Progress { get; set; }

        public bool Complete { get; set; }

        public List<ElearningStepProgress> Steps { get; set; }
    }

    public class ElearningStepProgress
    {
        public string Name { get; set; }

        public DateTime Duration { get; set; }

        public ElearningStepType Type { get; set; }

        public int? Order { get; set; }

        public int Progress { get; set; }

        public bool Complete { get; set; }

        public bool Required { get; set; }
    }

    public class ElearningStepProgressDetail
    {
        public string Name { get; set; }

        public string? Description { get; set; }

        public DateTime Duration { get; set; }

        public bool Required { get; set; }

        public DateTime? StartedAt { get; set; }

        public DateTime? FinishedAt { get; set; }

        public bool Complete { get; set; }

        public ElearningStepType Type { get; set; }

        public string? VideoUrl { get; set; }

        public DateTime? VideoProgress { get; set; }

        /// <summary>
        /// Progress is nullable here, unlike the int Progress of ElearningStepProgress, so a
        /// missing value must be handled before use.
        /// </summary>
        public int? Progress { get; set; }

        public ElearningQuizProgress? Quiz { get; set; }
    }

    public class ElearningQuizProgress
    {
        public string Name { get; set; }

        public string? Description { get; set; }

        public ElearningQuizType Type { get; set; }

        public int? TotalAttempts { get; set; }

        public List<ElearningQuizQuestionProgress> Questions { get; set; }
    }

    public class ElearningQuizQuestionProgress
    {
        public string Name { get; set; }

        public string? Description { get; set; }

        public ElearningQuizQuestionType Type { get; set; }

        public List<ElearningQuizQuestionOptionProgress> Options { get; set; }

        /// <summary>
        /// Answers holds given values as plain strings, separate from Options, with no link between
        /// the two in these types.
        /// </summary>
        public List<ElearningQuizQuestionAnswerProgress> Answers { get; set; }
    }

    public class ElearningQuizQuestionOptionProgress
    {
        public string Option { get; set; }
    }

    public class ElearningQuizQuestionAnswerProgress
    {
        public string Value { get; set; }
    }

    public class ElearningQuiz
    {
        public int Id { get; set; }

        public string Name { get; set; }

        public string? Description { get; set; }

        public ElearningQuizType Type { get; set; }

        public int? TotalAttempts { get; set; }

        public int? MinGrade { get; set; }

        /// <summary>
        /// RandomQuestions and TotalQuestions are plain settings; no selection or shuffling happens
        /// in this class.
        /// </summary>
        public bool RandomQuestions { get; set; }

        public int? TotalQuestions { get; set; }

        public List<ElearningQuizQuestion> Questions { get; set; }
    }

    public class ElearningQuizQuestion
    {
        public long Id { get; set; }

        public string Question { get; set; }

        public ElearningQuizQuestionType Type { get; set; }

        public List<ElearningQuizQuestionOption> Options { get; set; }
    }

    public class ElearningQuizQuestionOption
    {
        public long Id { get; set; }

        /// <summary>
        /// QuestionId is a long, matching the type of ElearningQuizQuestion.Id.
        /// </summary>
        public long QuestionId { get; set; }

        public string Option { get; set; }

        /// <summary>
        /// Valid is a per-option flag; nothing here limits how many options of one question are
        /// marked valid.
        /// </summary>
        public bool Valid { get; set; }

        public int? Order { get; set; }
    }

    public class ElearningTemplateListItem
    {
        public int Id { get; set; }

        public string Name { get; set; }

        public string? Description { get; set; }
    }

    public class ElearningStep
    {
        public int Id { get; set; }

        public string Name { get; set; }

        public string? Description { get; set; }

        public ElearningStepType Type { get; set; }

        public ElearningQuiz? Quiz { get; set; }

        public string? VideoUrl { get; set; }

        public DateTime Duration { get; set; }

        public bool Required { get; set; }

        public int? Order { get; set; }
    }
}
