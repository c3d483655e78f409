/*
 * Result replies for a problem. ProblemResultsRet serves a problem with one answer string.
 * BlankResultsRet serves fill-in-the-blank problems, where Answer and Data are dictionaries keyed
 * by int.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Rain.Lesson
{
    public class ProblemResultsRet : Data.RainRet
    {
        public string ProblemID { get; set; }

        public int Total { get; set; }
        public int Members { get; set; }

        public string Answer { get; set; }

        public int Participants { get; set; }

        private List<ProblemRusultData> _data;
        public List<ProblemRusultData> Data
        {
            get
            {
                return _data;
            }
            set
            {
                _data = value;
            }
        }

        public int RightCount { get; set; }
    }

    public class BlankResultsRet : Data.RainRet
    {
        public string ProblemID { get; set; }

        public int Total { get; set; } 
        public int Members { get; set; }  

        public int Participants { get; set; }  

        /// <summary>
        /// Each int key maps to a list of answer strings, so one key can accept several answers.
        /// </summary>
        public Dictionary<int, System.Collections.Generic.List<string>> Answer { get; set; }  
        public Dictionary<int, BlankResultData> Data { get; set; }

        public int RightCount { get; set; }  
    }
}
