namespace Rain.PaperGenerateTool
{
    /// <summary>
    ///  题型//0 单选 1 多选 2 填空 3 主观题 4 判断题 5 说明 6 信息收集 7 试卷开头 8 投票
    /// </summary>
    public enum QUESTION_TYPE
    {
        SINGLE_CHOICE,
        MULTI_CHOICE,
        GAP_FILLING,
        SUBJECTIVE_TOPIC,
        JUDGEMENT,
        INFORMATION,
        TYPE_INFORMATION,
        PAPER_TITLE,
        POLLING,
        /// <summary>
        /// Value 9. The summary above does not list it.
        /// </summary>
        POLLING_MULTI

    }
}
