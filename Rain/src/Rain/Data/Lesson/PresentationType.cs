/*
 * Int-backed presentation kinds, plus a struct counting quiz scores in one band.
 */
using System.Linq;

namespace Rain.Data.Lesson
{
    public enum PresentationType: int
    {
        Normal = 0,
        Paper = 1
    }
    public struct QuizRusultData
    {
        public decimal from;
        public decimal to;
        public int count; //from < Score <= to
    }
}
