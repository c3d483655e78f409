/*
 * Model of a question for paper generation: Question holds the stem, options as QueOption, fill-in
 * blanks as QueBlank, the answer both as one string and as a list, plus score, type and tag data.
 * Two normalization steps rewrite options and answer in place. GenerateJudegementType builds the
 * two true/false options for judgement questions, and TranslateOptionAndAnswer relabels options A,
 * B, C and remaps the answer list onto those letters. QuestionToString and QuestionToJson render
 * the result as text or as a JSON string.
 */
using System;
using System.Collections.Generic;
using Rain.Data;
using Rain.Lesson;
using Newtonsoft.Json;

namespace Rain.PaperGenerateTool
{
    public class Question
    {
        int id;//题目ID
        QUESTION_TYPE type;//题目类型
        string title;//题主
        double score;//题分值
        List<QueOption> options = new List<QueOption>();//存题目选项
        List<QueBlank> blanks = new List<QueBlank>();//存题目填空
        string answer;//正确答案
        string explain;//解析
        List<string> answerList;//几个正确答案
        QUESTION_TYPE claimType;// 只用作信息题的问答类型区分
        int pollingOptionLimit;//投票选题时的最大选项数
        [JsonIgnore]
        internal bool ShowPrompt;//是否出评分提示
        private List<string> m_knowledge_nodes = new List<string>();      //知识点标签
        private int m_difficulty = 1;                        //难易程度 1 简单 2 中  3难
        private List<string> m_class_tags = new List<string>();          //班级标签     
        private string m_type_rename_text = "";         //选择题类型标签


        #region  get set

        public int ID
        {
            get
            {
                return id;
            }
            set
            {
                id = value;
            }
        }

        public string Title
        {
            get
            {
                return title;
            }
            set
            {
                title = value;
            }
        }

        public double Score
        {
            get
            {
                return score;
            }
            set
            {
                score = value;
            }
        }
        public List<QueOption> Options
        {
            get
            {
                // Returns a new empty list when the field was set to null, so reads never give
                // null; Blanks, knowledge_nodes and class_tags follow the same rule.
                if (options == null)
                {
                    options = new List<QueOption>();
                }
                return options;
            }
            set
            {
                options = value;
            }
        }
        public List<QueBlank> Blanks
        {
            get
            {
                if (blanks == null)
                {
                    blanks = new List<QueBlank>();
                }
                return blanks;
            }
            set
            {
                blanks = value;
            }
        }
        public string Answer
        {
            get
            {
                return answer;
            }
            set
            {
                answer = value;
            }
        }

        public string Explain
        {
            get
            {
                return explain;
            }
            set
            {
                explain = value;
            }
        }

        public QUESTION_TYPE Type
        {
            get
            {
                return type;
            }
            set
            {
                type = value;
            }
        }
        public List<string> AnswerList
        {
            get
            {
                return answerList;
            }
            set
            {
                answerList = value;
            }
        }

        public int PollingOptionLimit
        {
            get
            {
                return pollingOptionLimit;
            }
            set
            {
                pollingOptionLimit = value;
            }
        }
        public QUESTION_TYPE ClaimType
        {
            get
            {
                return claimType;
            }
            set
            {
                claimType = value;
            }
        }

        public List<string> knowledge_nodes
        {
            get
            {
                if (null == m_knowledge_nodes)
                {
                    m_knowledge_nodes = new List<string>();
                }
                return m_knowledge_nodes;
            }
            set
            {
                m_knowledge_nodes = value;
            }
        }

        public int difficulty
        {
            get
            {
                return m_difficulty;
            }
            set
            {
                m_difficulty = value;
            }
        }

        public List<string> class_tags
        {
            get
            {
                if (null == m_class_tags)
                {
                    m_class_tags = new List<string>();
                }
                return m_class_tags;
            }
            set
            {
                m_class_tags = value;
            }
        }
        public string type_rename_text
        {
            get
            { return m_type_rename_text; }
            set
            { m_type_rename_text = value; }
        }
        # endregion


        /// <summary>
        /// The defaults describe an empty question: id and score -1 (the int score is stored as a
        /// double), an empty title, answer and explain, and the single-choice type. A
        /// caller-supplied options list is kept by reference, not copied, so later changes by
        /// either side show in both.
        /// </summary>
        public Question(int _id = -1, string _title = "", int _score = -1, List<QueOption> _options = null,
            string _answer = "", string _explain = ""
            , QUESTION_TYPE _type = QUESTION_TYPE.SINGLE_CHOICE)
        {
            id = _id;
            title = _title;
            score = _score;
            if (_options == null)
            {
                options = new List<QueOption>();
            }
            else
            {
                options = _options;
            }
            answer = _answer;
            answerList = new List<string>();
            explain = _explain;
            type = _type;
            claimType = QUESTION_TYPE.SINGLE_CHOICE;
            pollingOptionLimit = 0;


            if (null == m_knowledge_nodes)
            {
                m_knowledge_nodes = new List<string>();
            }
            else
            {
                m_knowledge_nodes.Clear();
            }
            m_difficulty = 1;
            if (null == m_class_tags)
            {
                m_class_tags = new List<string>();
            }
            else
            {
                m_class_tags.Clear();
            }
            m_type_rename_text = "";
        }

        /// <summary>
        /// Returns id, title, score, options, answer, explain and the tag fields to the constructor
        /// defaults; type, claimType, pollingOptionLimit and blanks keep their values.
        /// </summary>
        public void Clear()
        {
            this.id = -1;
            this.title = "";
            this.score = -1;
            this.options.Clear();
            this.answer = "";
            this.answerList.Clear();
            this.explain = "";

            m_knowledge_nodes.Clear();
            m_difficulty = 1;
            m_class_tags.Clear();
            m_type_rename_text = "";
        }

        public bool IsEmpty()
        {
            // True when id is -1 and title is empty, or when there are no options at all, so a
            // question with only blanks and no options also counts as empty.
            return ((id == -1) && (title == "")) || (options.Count == 0);
        }

        /// <summary>
        /// 当题型为判断时从题主中提取出option和答案
        /// </summary>
        public void GenerateJudegementType()
        {
            // Any other type returns untouched; for a judgement question the options are replaced
            // by A and B even when answer is empty.
            if (this.Type != QUESTION_TYPE.JUDGEMENT) return;
            this.Options.Clear();
            this.Options.Add(new QueOption("A", "正确"));
            this.Options.Add(new QueOption("B","错误"));
            string[] right = { "正确", "√", "True", "TRUE", "true", "T", "对", "Ｏ", "O" };
            string[] wrong = { "错误", "×", "x", "Ｘ", "False", "FALSE", "false", "F", "错" };
            // The answer must equal one token exactly, with no trimming or case folding: a match
            // in the first list gives "A", a match in the second gives "B", and anything else
            // clears it. For example, "T" becomes "A", "F" becomes "B" and "yes" becomes "". A
            // null or empty answer is left as it was.
            if (!string.IsNullOrEmpty(answer))
            {
                int check = 0;
                for (int i = 0; i < right.Length; ++i)
                {
                    if (answer == right[i])
                    {
                        check = 1;
                        break;
                    }
                }
                if (check == 0)
                {
                    for (int i = 0; i < wrong.Length; ++i)
                    {
                        if (answer == wrong[i])
                        {
                            check = 2;
                            break;
                        }
                    }
                }
                if (check > 0)
                {
                    this.answer = check == 1 ? "A" : "B";
                }
                else
                {
                    answer = "";
                }
            }
        }

        /// <summary>
        /// Relabels options by position and rewrites the answer list in terms of the new letters;
        /// answer and type change only when answerList has entries.
        /// </summary>
        public void TranslateOptionAndAnswer()
        {
            // With no options there is nothing to relabel, and answerList is left alone too.
            if(options.Count == 0) {
                return;
            }
            Dictionary<string,char> dic=new Dictionary<string,char>();
            // Each option title is recorded against its new letter by position and then
            // overwritten: titles "(1)", "(2)", "(3)" become "A", "B", "C". If two options share a
            // title, the map keeps the later letter.
            for (int i = 0;i<options.Count;i++)
            {
                char c = ((char)('A'+i));
                if(!dic.ContainsKey(options[i].title))
                    dic.Add(options[i].title, c);
                else
                    dic[options[i].title] = c;           
                options[i].title=c.ToString();
            }
            if (answerList.Count>0)
            {
               // The type comes from the raw count, taken before mapping and de-duplication, so
               // ["(1)","(1)"] still yields MULTI_CHOICE.
               type=answerList.Count>1?QUESTION_TYPE.MULTI_CHOICE:QUESTION_TYPE.SINGLE_CHOICE;
               List<string> strList = new List<string>();
               for (int i = 0;i<answerList.Count;i++)
                {
                    // Entries that match no original title are dropped.
                    if(dic.ContainsKey(answerList[i]))
                        strList.Add(dic[answerList[i]].ToString());
                }
               answerList.Clear();
               answer = "";
               // Rebuilds answer and answerList together and skips letters already present:
               // answerList ["(3)","(1)","(3)"] gives answer "CA" and answerList ["C","A"].
               for (int i = 0 ; i < strList.Count; i++ )
               {
                   bool bRepeated = false;
                   for (int j = 0; j < answer.Length; j++)
                   {
                       if (answer[j] == strList[i].ToCharArray()[0])
                       {
                           bRepeated = true;
                           break;
                       }
                   }
                   if (!bRepeated)
                   {
                       answer += strList[i];
                       answerList.Add(strList[i]);
                   }

               }
            }
        }


        public void Print()
        {
            Console.WriteLine(QuestionToString());
        }
        // 初版测试代码，仅供参考
        public string QuestionToString()
        {
            string bigInfo = "";
            // The format indices reorder the arguments, so the output lists id, type, score and
            // then title.
            bigInfo += string.Format("id:{0}\ntype:{3}\nscore:{1}\nmainTitle:{2}\n", id, score, title, type);
            // claim_type is printed only for TYPE_INFORMATION, and the polling limit only for the
            // two polling types.
            if (type == QUESTION_TYPE.TYPE_INFORMATION)
            {
                bigInfo += string.Format("claim_type:{0}\n", claimType);
            }
            foreach (QueOption tmp in options)
            {
                bigInfo += string.Format("option:[title : {0}, content : {1}]\n", tmp.title, tmp.content);
            }
            foreach (QueBlank tmp in blanks)
            {
                string sAnswer = "";
                for (int i = 0; i < tmp.Answers.Count; i++)
                {
                    // Each blank answer is followed by ";", including the last one.
                    sAnswer += (tmp.Answers[i] + ";");
                }
                bigInfo += string.Format("blank:[num : {0}, answer : {1}]\n", tmp.Num, sAnswer);
            }
            if (type == QUESTION_TYPE.POLLING || type == QUESTION_TYPE.POLLING_MULTI)
            {
                bigInfo += string.Format("polling_options_limit:{0}\n", pollingOptionLimit);
            }
            bigInfo += string.Format("answer : {0}\n", answer);
            bigInfo += string.Format("explain : {0}\n", explain);
            return bigInfo;
        }

        /// <summary>
        /// 初版测试代码，仅供参考
        /// </summary>
        /// <returns>返回一个由 maintitle, options, answer, explain 构成的 json 字符串</returns>
        public string QuestionToJson()
        {
            string jsonStr = "";
            // Returns an empty string for an empty question, unless its type is INFORMATION, which
            // is rendered even without options.
            if (!IsEmpty() || type == QUESTION_TYPE.INFORMATION)
            {
                // JsonConvert.ToString quotes and escapes each value, so quotes or newlines in the
                // text still give valid JSON.
                string maintitle = "\"maintitle\":" + JsonConvert.ToString(title) + ",";
                // This local, and the answer and explain locals below, shadow the fields, hence
                // the this. prefix when reading the fields.
                string options = "\"options\":[";
                foreach (QueOption t in this.options)
                {
                    options += "{\"title\":" + JsonConvert.ToString(t.title) + ",\"content\":" + JsonConvert.ToString(t.content) + "},";
                }
                // Drops the trailing comma, and with no options this leaves "[]". Example result:
                // {"maintitle":"Q","options":[{"title":"A","content":"x"}],"answer":"A","explain":""}.
                options = options.TrimEnd(',') + "]," ;
                string answer = "\"answer\":" + JsonConvert.ToString(this.answer) + ",";
                string explain = "\"explain\":" + JsonConvert.ToString(this.explain);
                jsonStr = "{" + maintitle + options + answer + explain + "}" ;
            }
            return jsonStr;
        }
    }




    public class QueOption
    {
        [JsonProperty(PropertyName = "key")]//反序列化中，title对应key的值
        public string title = "";//选项标题 如 A B C D
        [JsonProperty(PropertyName = "value")]//反序列化中，content对应value的值
        public string content = "";//选项内容
        public QueOption(string _title, string _content)
        {
            title = _title;
            content = _content;
        }

        public void Clear()
        {
            title = content = "";
        }

        /// <summary>
        /// Empty only when both title and content are null or empty.
        /// </summary>
        public bool IsEmpty()
        {
            return string.IsNullOrEmpty(title) && string.IsNullOrEmpty(content);
        }

        /// <summary>
        /// Comparison for List.Sort: null sorts before any option and two nulls are equal.
        /// Otherwise titles are compared with string.CompareTo, which is culture-sensitive, so "A"
        /// sorts before "B".
        /// </summary>
        public static int CompareQueOptionByTitle(QueOption x,QueOption y)
        {
            if (x == null)
            {
                if (y == null)
                {
                    return 0;
                }
                else
                {
                    return -1;
                }
            }
            else if(y == null){
                return 1;
            }
            else{
                return x.title.CompareTo(y.title);
            }
        }
    }

    public class QueBlank
    {
        public int Num;//空格数
        public float Score; //空得分数
        public List<String> Answers;//空答案
        public Boolean CaseSensitive; //true:大小写敏感, false:大小写不敏感
        public Boolean FuzzyMatch; //true:模糊匹配, false:精确匹配
        public QueBlank()
        {
            this.Answers = new List<String>();
            // Score starts at -1 and Answers as an empty list; Num stays 0 and both matching flags
            // stay false until set.
            this.Score = -1;
        }
    }
}
