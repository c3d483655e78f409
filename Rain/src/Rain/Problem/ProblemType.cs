/*
 * Problem kinds with explicit numbers; 7 has no name, so casting 7 gives an undefined ProblemType.
 */
using Rain.Data.Lesson;

namespace Rain.Problem
{
    public enum ProblemType
    {
        InfoSlide = 0,
        MultipleChoice = 1,
        MultipleChoiceMA = 2,
        Polling = 3,
        FillBlank = 4,      // 填空题
        ShortAnswer = 5,    // 简答题
        Judgement = 6,
        AnonymousPolling = 8,
    }

}
