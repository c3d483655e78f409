/*
 * Two plain value structs: per-answer counts, and a label paired with a value.
 */
namespace Rain.Lesson
{
    public struct BlankResultData
    {
        public string answer;
        public int count;
        public int answered_count;
    }


    public struct ProblemRusultData
    {
        public string label;
        public int value;
    }
}
