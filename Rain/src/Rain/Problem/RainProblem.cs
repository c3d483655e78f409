using Rain.PPTalk;
using System;

namespace Rain.Problem
{
    /// <summary>
    /// The problem on a slide.
    /// </summary>
    public class RainProblem
    {
        public string ProblemID { get; set; }
        public bool? HasCountableAnswers { get; set; }
        public bool IsSend { get; set; }
        public DateTime? StartTime { get; set; }
        public DateTime? EndTime { get; set; }
        public RemarkRichBoardBase RemarkRich { get; set; }
    }
}
