namespace RainData.Properties {
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class Resources {
        
        public static string String_RAINCOURSEWARE_NOTIFYFORM_TITLEITEMFORMAT_ITEMFORMAT {
            get {
                return ResourceManager.GetString("String_RAINCOURSEWARE_NOTIFYFORM_TITLEITEMFORMAT_ITEMFORMAT", resourceCulture);
            }
        }
        
        public static string String_RAINCOURSEWARE_NOTIFYFORM_TITLEITEMFORMAT_MOREAUTHORS {
            get {
                return ResourceManager.GetString("String_RAINCOURSEWARE_NOTIFYFORM_TITLEITEMFORMAT_MOREAUTHORS", resourceCulture);
            }
        }
        
        public static string String_RAINCOURSEWARE_NOTIFYFORM_TITLEITEMFORMAT_ONEAUTHOR {
            get {
                return ResourceManager.GetString("String_RAINCOURSEWARE_NOTIFYFORM_TITLEITEMFORMAT_ONEAUTHOR", resourceCulture);
            }
        }
        
        public static string String_RAINCOURSEWARE_NOTIFYFORM_TITLEITEMFORMAT_TWOAUTHORS {
            get {
                return ResourceManager.GetString("String_RAINCOURSEWARE_NOTIFYFORM_TITLEITEMFORMAT_TWOAUTHORS", resourceCulture);
            }
        }
        
        public static string String_RAINMSG_LOGINCANCELED {
            get {
                return ResourceManager.GetString("String_RAINMSG_LOGINCANCELED", resourceCulture);
            }
        }
        
        public static string String_RAINMSG_LOGINSUCCESS {
            get {
                return ResourceManager.GetString("String_RAINMSG_LOGINSUCCESS", resourceCulture);
            }
        }
        
        public static string String_RAINMSG_RCLAUNCHED {
            get {
                return ResourceManager.GetString("String_RAINMSG_RCLAUNCHED", resourceCulture);
            }
        }
        
        public static string String_RAINMSG_RCLAUNCHING {
            get {
                return ResourceManager.GetString("String_RAINMSG_RCLAUNCHING", resourceCulture);
            }
        }
        
        public static string String_RAINMSG_WAITINGFORLOGIN {
            get {
                return ResourceManager.GetString("String_RAINMSG_WAITINGFORLOGIN", resourceCulture);
            }
        }
        
        public static string String_RAINPAD_NEWPRESENTATIONFAILED_MSG {
            get {
                return ResourceManager.GetString("String_RAINPAD_NEWPRESENTATIONFAILED_MSG", resourceCulture);
            }
        }
        
        public static string String_RAINPAD_NEWPRESENTATIONFAILED_SKIPBTNTEXT {
            get {
                return ResourceManager.GetString("String_RAINPAD_NEWPRESENTATIONFAILED_SKIPBTNTEXT", resourceCulture);
            }
        }
        
        public static string String_RAINPAD_NEWPRESENTATIONFAILED_TIPS {
            get {
                return ResourceManager.GetString("String_RAINPAD_NEWPRESENTATIONFAILED_TIPS", resourceCulture);
            }
        }
        
        public static string String_RAINPROBLEM_ANSWERTIPSHAPE_POLLING_TEXTFORMAT {
            get {
                return ResourceManager.GetString("String_RAINPROBLEM_ANSWERTIPSHAPE_POLLING_TEXTFORMAT", resourceCulture);
            }
        }
        
        public static string String_RAINPROBLEM_BLANK {
            get {
                return ResourceManager.GetString("String_RAINPROBLEM_BLANK", resourceCulture);
            }
        }
        
        public static string String_RAINPROBLEM_BLANK_ANSWER {
            get {
                return ResourceManager.GetString("String_RAINPROBLEM_BLANK_ANSWER", resourceCulture);
            }
        }
        
        public static string String_RAINPROBLEM_BLANK_CASESENSITIVE {
            get {
                return ResourceManager.GetString("String_RAINPROBLEM_BLANK_CASESENSITIVE", resourceCulture);
            }
        }
        
        public static string String_RAINPROBLEM_BLANK_FUZZY {
            get {
                return ResourceManager.GetString("String_RAINPROBLEM_BLANK_FUZZY", resourceCulture);
            }
        }
        
        public static string String_RAINPROBLEM_BLANK_FUZZY_TIP {
            get {
                return ResourceManager.GetString("String_RAINPROBLEM_BLANK_FUZZY_TIP", resourceCulture);
            }
        }
        
        public static string String_RAINPROBLEM_BLANK_LEFT {
            get {
                return ResourceManager.GetString("String_RAINPROBLEM_BLANK_LEFT", resourceCulture);
            }
        }
        
        public static string String_RAINPROBLEM_BLANK_RIGHT {
            get {
                return ResourceManager.GetString("String_RAINPROBLEM_BLANK_RIGHT", resourceCulture);
            }
        }
        
        public static string String_RAINPROBLEM_BLANK_TITLE_FONT {
            get {
                return ResourceManager.GetString("String_RAINPROBLEM_BLANK_TITLE_FONT", resourceCulture);
            }
        }
        
        public static string String_RAINPROBLEM_BLANKSCORE {
            get {
                return ResourceManager.GetString("String_RAINPROBLEM_BLANKSCORE", resourceCulture);
            }
        }
        
        public static string String_RAINPROBLEM_BLANKTITLE1 {
            get {
                return ResourceManager.GetString("String_RAINPROBLEM_BLANKTITLE1", resourceCulture);
            }
        }
        
        public static string String_RAINPROBLEM_BLANKTITLE2 {
            get {
                return ResourceManager.GetString("String_RAINPROBLEM_BLANKTITLE2", resourceCulture);
            }
        }
        
        public static string String_RAINPROBLEM_BLANKTITLE3 {
            get {
                return ResourceManager.GetString("String_RAINPROBLEM_BLANKTITLE3", resourceCulture);
            }
        }
        
        public static string String_RAINPROBLEM_BODY_FILLBLANK_TEXT {
            get {
                return ResourceManager.GetString("String_RAINPROBLEM_BODY_FILLBLANK_TEXT", resourceCulture);
            }
        }
        
        public static string String_RAINPROBLEM_BODY_GENERAL_TEXT {
            get {
                return ResourceManager.GetString("String_RAINPROBLEM_BODY_GENERAL_TEXT", resourceCulture);
            }
        }
        
        public static string String_RAINPROBLEM_BODY_POLLING_TEXT {
            get {
                return ResourceManager.GetString("String_RAINPROBLEM_BODY_POLLING_TEXT", resourceCulture);
            }
        }
        
        public static string String_RAINPROBLEM_BODY_REMARK_TEXT {
            get {
                return ResourceManager.GetString("String_RAINPROBLEM_BODY_REMARK_TEXT", resourceCulture);
            }
        }
        
        public static string String_RAINPROBLEM_BODY_SUBJECTIVEQUESTION_TEXT {
            get {
                return ResourceManager.GetString("String_RAINPROBLEM_BODY_SUBJECTIVEQUESTION_TEXT", resourceCulture);
            }
        }
        
        public static string String_RAINPROBLEM_EXCEPTIONMSG_CORRECT_ITEM_NOT_EXISTED {
            get {
                return ResourceManager.GetString("String_RAINPROBLEM_EXCEPTIONMSG_CORRECT_ITEM_NOT_EXISTED", resourceCulture);
            }
        }
        
        public static string String_RAINPROBLEM_EXCEPTIONMSG_FORMATWITHSLIDEINDEX {
            get {
                return ResourceManager.GetString("String_RAINPROBLEM_EXCEPTIONMSG_FORMATWITHSLIDEINDEX", resourceCulture);
            }
        }
        
        public static string String_RAINPROBLEM_EXCEPTIONMSG_ITEM_COUNT_LESS_THEN_TWO {
            get {
                return ResourceManager.GetString("String_RAINPROBLEM_EXCEPTIONMSG_ITEM_COUNT_LESS_THEN_TWO", resourceCulture);
            }
        }
        
        public static string String_RAINPROBLEM_EXCEPTIONMSG_ITEM_LABEL_NOT_EXISTED {
            get {
                return ResourceManager.GetString("String_RAINPROBLEM_EXCEPTIONMSG_ITEM_LABEL_NOT_EXISTED", resourceCulture);
            }
        }
        
        public static string String_RAINPROBLEM_EXCEPTIONMSG_PROBLEM_NOT_EXISTED {
            get {
                return ResourceManager.GetString("String_RAINPROBLEM_EXCEPTIONMSG_PROBLEM_NOT_EXISTED", resourceCulture);
            }
        }
        
        public static string String_RAINPROBLEM_EXCEPTIONMSG_PROBLEM_SCORE_IS_ZERO {
            get {
                return ResourceManager.GetString("String_RAINPROBLEM_EXCEPTIONMSG_PROBLEM_SCORE_IS_ZERO", resourceCulture);
            }
        }
        
        public static string String_RAINPROBLEM_EXCEPTIONMSG_REDUNDANT_CORRECT_ITEM {
            get {
                return ResourceManager.GetString("String_RAINPROBLEM_EXCEPTIONMSG_REDUNDANT_CORRECT_ITEM", resourceCulture);
            }
        }
        
        public static string String_RAINPROBLEM_EXCEPTIONMSG_REDUNDANT_ITEM_LABEL {
            get {
                return ResourceManager.GetString("String_RAINPROBLEM_EXCEPTIONMSG_REDUNDANT_ITEM_LABEL", resourceCulture);
            }
        }
        
        public static string String_RAINPROBLEM_EXCEPTIONMSG_REDUNDANT_SUBMIT_BUTTON {
            get {
                return ResourceManager.GetString("String_RAINPROBLEM_EXCEPTIONMSG_REDUNDANT_SUBMIT_BUTTON", resourceCulture);
            }
        }
        
        public static string String_RAINPROBLEM_EXCEPTIONMSG_SUBMIT_NOT_EXISTED {
            get {
                return ResourceManager.GetString("String_RAINPROBLEM_EXCEPTIONMSG_SUBMIT_NOT_EXISTED", resourceCulture);
            }
        }
        
        public static string String_RAINPROBLEM_EXCEPTIONMSG_UNKNOWN {
            get {
                return ResourceManager.GetString("String_RAINPROBLEM_EXCEPTIONMSG_UNKNOWN", resourceCulture);
            }
        }
        
        public static string String_RAINPROBLEM_IMPORT_COMPLETEDLABELTEXT_DONE {
            get {
                return ResourceManager.GetString("String_RAINPROBLEM_IMPORT_COMPLETEDLABELTEXT_DONE", resourceCulture);
            }
        }
        
        public static string String_RAINPROBLEM_IMPORT_COMPLETEDLABELTEXT_FAILED {
            get {
                return ResourceManager.GetString("String_RAINPROBLEM_IMPORT_COMPLETEDLABELTEXT_FAILED", resourceCulture);
            }
        }
        
        public static string String_RAINPROBLEM_IMPORT_DOC_ERRORMSG_DOCISEMPTY {
            get {
                return ResourceManager.GetString("String_RAINPROBLEM_IMPORT_DOC_ERRORMSG_DOCISEMPTY", resourceCulture);
            }
        }
        
        public static string String_RAINPROBLEM_IMPORT_DOC_ERRORMSG_READINGCONTEXTFROMDOCFAILED {
            get {
                return ResourceManager.GetString("String_RAINPROBLEM_IMPORT_DOC_ERRORMSG_READINGCONTEXTFROMDOCFAILED", resourceCulture);
            }
        }
        
        public static string String_RAINPROBLEM_IMPORT_DOC_ERRORMSG_READINGFROMDOCFAILED {
            get {
                return ResourceManager.GetString("String_RAINPROBLEM_IMPORT_DOC_ERRORMSG_READINGFROMDOCFAILED", resourceCulture);
            }
        }
        
        public static string String_RAINPROBLEM_IMPORT_ERRORTIPSHAPE_TEXT {
            get {
                return ResourceManager.GetString("String_RAINPROBLEM_IMPORT_ERRORTIPSHAPE_TEXT", resourceCulture);
            }
        }
        
        public static string String_RAINPROBLEM_IMPORT_FILETAB_ERRORMSG_NOTHINGINPUTTED {
            get {
                return ResourceManager.GetString("String_RAINPROBLEM_IMPORT_FILETAB_ERRORMSG_NOTHINGINPUTTED", resourceCulture);
            }
        }
        
        public static string String_RAINPROBLEM_IMPORT_FILETAB_MODIFIEDATFORMAT {
            get {
                return ResourceManager.GetString("String_RAINPROBLEM_IMPORT_FILETAB_MODIFIEDATFORMAT", resourceCulture);
            }
        }
        
        public static string String_RAINPROBLEM_IMPORT_FILETAB_TIPTEXT {
            get {
                return ResourceManager.GetString("String_RAINPROBLEM_IMPORT_FILETAB_TIPTEXT", resourceCulture);
            }
        }
        
        public static string String_RAINPROBLEM_IMPORT_MISSEDITEM_TEXT {
            get {
                return ResourceManager.GetString("String_RAINPROBLEM_IMPORT_MISSEDITEM_TEXT", resourceCulture);
            }
        }
        
        public static string String_RAINPROBLEM_IMPORT_PLACEHOLDERFORUSER_UNIMPORTEDITEMFORMAT {
            get {
                return ResourceManager.GetString("String_RAINPROBLEM_IMPORT_PLACEHOLDERFORUSER_UNIMPORTEDITEMFORMAT", resourceCulture);
            }
        }
        
        public static string String_RAINPROBLEM_IMPORT_PROGRESS_ANALYZING {
            get {
                return ResourceManager.GetString("String_RAINPROBLEM_IMPORT_PROGRESS_ANALYZING", resourceCulture);
            }
        }
        
        public static string String_RAINPROBLEM_IMPORT_PROGRESS_CREATINGSLIDES {
            get {
                return ResourceManager.GetString("String_RAINPROBLEM_IMPORT_PROGRESS_CREATINGSLIDES", resourceCulture);
            }
        }
        
        public static string String_RAINPROBLEM_IMPORT_PROGRESS_PLACEHOLDERFORUSEREXISTEDFORMAT {
            get {
                return ResourceManager.GetString("String_RAINPROBLEM_IMPORT_PROGRESS_PLACEHOLDERFORUSEREXISTEDFORMAT", resourceCulture);
            }
        }
        
        public static string String_RAINPROBLEM_IMPORT_PROGRESS_POPULATINGPROBLEMS {
            get {
                return ResourceManager.GetString("String_RAINPROBLEM_IMPORT_PROGRESS_POPULATINGPROBLEMS", resourceCulture);
            }
        }
        
        public static string String_RAINPROBLEM_IMPORT_PROGRESS_READINGCONTEXTFROMDOC {
            get {
                return ResourceManager.GetString("String_RAINPROBLEM_IMPORT_PROGRESS_READINGCONTEXTFROMDOC", resourceCulture);
            }
        }
        
        public static string String_RAINPROBLEM_IMPORT_PROGRESS_READINGFROMDOC {
            get {
                return ResourceManager.GetString("String_RAINPROBLEM_IMPORT_PROGRESS_READINGFROMDOC", resourceCulture);
            }
        }
        
        public static string String_RAINPROBLEM_IMPORT_RESULTMSG_IMPORTEDINFOSEPARATER {
            get {
                return ResourceManager.GetString("String_RAINPROBLEM_IMPORT_RESULTMSG_IMPORTEDINFOSEPARATER", resourceCulture);
            }
        }
        
        public static string String_RAINPROBLEM_IMPORT_RESULTMSG_NOTPROBLEMIMPORTEDCOUNTFORMAT {
            get {
                return ResourceManager.GetString("String_RAINPROBLEM_IMPORT_RESULTMSG_NOTPROBLEMIMPORTEDCOUNTFORMAT", resourceCulture);
            }
        }
        
        public static string String_RAINPROBLEM_IMPORT_RESULTMSG_PROBLEMIMPORTEDCOUNTFORMAT {
            get {
                return ResourceManager.GetString("String_RAINPROBLEM_IMPORT_RESULTMSG_PROBLEMIMPORTEDCOUNTFORMAT", resourceCulture);
            }
        }
        
        public static string String_RAINPROBLEM_IMPORT_RESULTMSG_TOTALIMPORTEDCOUNTFORMAT {
            get {
                return ResourceManager.GetString("String_RAINPROBLEM_IMPORT_RESULTMSG_TOTALIMPORTEDCOUNTFORMAT", resourceCulture);
            }
        }
        
        public static string String_RAINPROBLEM_IMPORT_RESULTMSG_UNKNOWNIMPORTEDCOUNTFORMAT {
            get {
                return ResourceManager.GetString("String_RAINPROBLEM_IMPORT_RESULTMSG_UNKNOWNIMPORTEDCOUNTFORMAT", resourceCulture);
            }
        }
        
        public static string String_RAINPROBLEM_IMPORT_RESULTMSGTITLE_ANALYZEFAILED {
            get {
                return ResourceManager.GetString("String_RAINPROBLEM_IMPORT_RESULTMSGTITLE_ANALYZEFAILED", resourceCulture);
            }
        }
        
        public static string String_RAINPROBLEM_IMPORT_RESULTMSGTITLE_PARTIALCONTENTFAILED {
            get {
                return ResourceManager.GetString("String_RAINPROBLEM_IMPORT_RESULTMSGTITLE_PARTIALCONTENTFAILED", resourceCulture);
            }
        }
        
        public static string String_RAINPROBLEM_IMPORT_TEXTTAB_ERRORMSG_NOTHINGINPUTTED {
            get {
                return ResourceManager.GetString("String_RAINPROBLEM_IMPORT_TEXTTAB_ERRORMSG_NOTHINGINPUTTED", resourceCulture);
            }
        }
        
        public static string String_RAINPROBLEM_IMPORT_TEXTTAB_PLACEHOLDER {
            get {
                return ResourceManager.GetString("String_RAINPROBLEM_IMPORT_TEXTTAB_PLACEHOLDER", resourceCulture);
            }
        }
        
        public static string String_RAINPROBLEM_IMPORT_TEXTTAB_TIPTEXT {
            get {
                return ResourceManager.GetString("String_RAINPROBLEM_IMPORT_TEXTTAB_TIPTEXT", resourceCulture);
            }
        }
        
        public static string String_RAINPROBLEM_IMPORT_WARNINGMSG_UNIMPORTEDPROBLEMFORMAT {
            get {
                return ResourceManager.GetString("String_RAINPROBLEM_IMPORT_WARNINGMSG_UNIMPORTEDPROBLEMFORMAT", resourceCulture);
            }
        }
        
        public static string String_RAINPROBLEM_IMPORT_WARNINGMSG_UNPROCESSEDSHAPEFORMAT {
            get {
                return ResourceManager.GetString("String_RAINPROBLEM_IMPORT_WARNINGMSG_UNPROCESSEDSHAPEFORMAT", resourceCulture);
            }
        }
        
        public static string String_RAINPROBLEM_IMPORT_WARNINGMSG_WARNINGSLIDEINDEXFORMAT {
            get {
                return ResourceManager.GetString("String_RAINPROBLEM_IMPORT_WARNINGMSG_WARNINGSLIDEINDEXFORMAT", resourceCulture);
            }
        }
        
        public static string String_RAINPROBLEM_IMPORT_WORDNOTFOUND_TEXT {
            get {
                return ResourceManager.GetString("String_RAINPROBLEM_IMPORT_WORDNOTFOUND_TEXT", resourceCulture);
            }
        }
        
        public static string String_RAINPROBLEM_ITEM_GENERAL_TEXT {
            get {
                return ResourceManager.GetString("String_RAINPROBLEM_ITEM_GENERAL_TEXT", resourceCulture);
            }
        }
        
        public static string String_RAINPROBLEM_MULTIPULCHOICEADJUSTMENT_NO {
            get {
                return ResourceManager.GetString("String_RAINPROBLEM_MULTIPULCHOICEADJUSTMENT_NO", resourceCulture);
            }
        }
        
        public static string String_RAINPROBLEM_MULTIPULCHOICEADJUSTMENT_YES {
            get {
                return ResourceManager.GetString("String_RAINPROBLEM_MULTIPULCHOICEADJUSTMENT_YES", resourceCulture);
            }
        }
        
        public static string String_RAINPROBLEM_REMARKTIP {
            get {
                return ResourceManager.GetString("String_RAINPROBLEM_REMARKTIP", resourceCulture);
            }
        }
        
        public static string String_RAINPROBLEM_REMARKTITLE {
            get {
                return ResourceManager.GetString("String_RAINPROBLEM_REMARKTITLE", resourceCulture);
            }
        }
        
        public static string String_RAINPROBLEM_SUBMIT_GENERAL_TEXT {
            get {
                return ResourceManager.GetString("String_RAINPROBLEM_SUBMIT_GENERAL_TEXT", resourceCulture);
            }
        }
        
        public static string String_RAINPROBLEM_SUBMIT_SUBJECTIVEQUESTION_TEXT {
            get {
                return ResourceManager.GetString("String_RAINPROBLEM_SUBMIT_SUBJECTIVEQUESTION_TEXT", resourceCulture);
            }
        }
        
        public static string String_RAINPROBLEM_TIPSHAPE_ANONYMOUSPOLLING_TEXT {
            get {
                return ResourceManager.GetString("String_RAINPROBLEM_TIPSHAPE_ANONYMOUSPOLLING_TEXT", resourceCulture);
            }
        }
        
        public static string String_RAINPROBLEM_TIPSHAPE_GENERAL_TEXTFORMAT {
            get {
                return ResourceManager.GetString("String_RAINPROBLEM_TIPSHAPE_GENERAL_TEXTFORMAT", resourceCulture);
            }
        }
        
        public static string String_RAINPROBLEM_TYPE_FILLBLANK_TEXT {
            get {
                return ResourceManager.GetString("String_RAINPROBLEM_TYPE_FILLBLANK_TEXT", resourceCulture);
            }
        }
        
        public static string String_RAINPROBLEM_TYPE_MULTIPLECHOICEMA_TEXT {
            get {
                return ResourceManager.GetString("String_RAINPROBLEM_TYPE_MULTIPLECHOICEMA_TEXT", resourceCulture);
            }
        }
        
        public static string String_RAINPROBLEM_TYPE_MULTIPLECHOICESA_TEXT {
            get {
                return ResourceManager.GetString("String_RAINPROBLEM_TYPE_MULTIPLECHOICESA_TEXT", resourceCulture);
            }
        }
        
        public static string String_RAINPROBLEM_TYPE_POLLING {
            get {
                return ResourceManager.GetString("String_RAINPROBLEM_TYPE_POLLING", resourceCulture);
            }
        }
        
        public static string String_RAINPROBLEM_TYPE_POLLING_ANONYMOUSPART {
            get {
                return ResourceManager.GetString("String_RAINPROBLEM_TYPE_POLLING_ANONYMOUSPART", resourceCulture);
            }
        }
        
        public static string String_RAINPROBLEM_TYPE_SUBJECTIVEQUESTION_TEXT {
            get {
                return ResourceManager.GetString("String_RAINPROBLEM_TYPE_SUBJECTIVEQUESTION_TEXT", resourceCulture);
            }
        }
        
        public static string String_RAINPROBLEM_TYPEMARKER_TIPTEXT_FONTSIZE {
            get {
                return ResourceManager.GetString("String_RAINPROBLEM_TYPEMARKER_TIPTEXT_FONTSIZE", resourceCulture);
            }
        }
        
        public static string String_RAINPROBLEM_TYPEMARKER_TYPETEXT_FONTSIZE {
            get {
                return ResourceManager.GetString("String_RAINPROBLEM_TYPEMARKER_TYPETEXT_FONTSIZE", resourceCulture);
            }
        }
        
        public static string String_RAINPROBLEM_WARNING_CHANGEPOLLINGANONYMOUSNESS {
            get {
                return ResourceManager.GetString("String_RAINPROBLEM_WARNING_CHANGEPOLLINGANONYMOUSNESS", resourceCulture);
            }
        }
        
        public static string String_RAINPROBLEM_WARNING_CHANGETYPEOFSENTPROBLEM_MSG {
            get {
                return ResourceManager.GetString("String_RAINPROBLEM_WARNING_CHANGETYPEOFSENTPROBLEM_MSG", resourceCulture);
            }
        }
        
        public static string String_RAINPROBLEM_WARNING_CHANGETYPEOFSENTPROBLEM_TIPS {
            get {
                return ResourceManager.GetString("String_RAINPROBLEM_WARNING_CHANGETYPEOFSENTPROBLEM_TIPS", resourceCulture);
            }
        }
        
        public static string String_RAINPROBLEM_WARNING_FIRSTTIMECHANGEGRADINGSTANDARD_MSG {
            get {
                return ResourceManager.GetString("String_RAINPROBLEM_WARNING_FIRSTTIMECHANGEGRADINGSTANDARD_MSG", resourceCulture);
            }
        }
        
        public static string String_RAINPROBLEM_WARNING_FIRSTTIMECHANGEGRADINGSTANDARD_TIPS {
            get {
                return ResourceManager.GetString("String_RAINPROBLEM_WARNING_FIRSTTIMECHANGEGRADINGSTANDARD_TIPS", resourceCulture);
            }
        }
        
        public static string String_RAINPROBLEM_WARNING_FIRSTTIMECHANGEPOLLINGANONYMOUSNESS {
            get {
                return ResourceManager.GetString("String_RAINPROBLEM_WARNING_FIRSTTIMECHANGEPOLLINGANONYMOUSNESS", resourceCulture);
            }
        }
        
        public static string String_RAINPROBLEM_WARNINGMSG_ANSWERDISPLAYCHANGED {
            get {
                return ResourceManager.GetString("String_RAINPROBLEM_WARNINGMSG_ANSWERDISPLAYCHANGED", resourceCulture);
            }
        }
        
        public static string String_RAINPROBLEM_WARNINGMSG_ANSWERDISPLAYCHANGED_ANSWERLABEL {
            get {
                return ResourceManager.GetString("String_RAINPROBLEM_WARNINGMSG_ANSWERDISPLAYCHANGED_ANSWERLABEL", resourceCulture);
            }
        }
        
        public static string String_RAINPROBLEM_WARNINGMSG_ANSWERDISPLAYCHANGED_ENDPART {
            get {
                return ResourceManager.GetString("String_RAINPROBLEM_WARNINGMSG_ANSWERDISPLAYCHANGED_ENDPART", resourceCulture);
            }
        }
        
        public static string String_RAINPROBLEM_WARNINGMSG_ENDPART {
            get {
                return ResourceManager.GetString("String_RAINPROBLEM_WARNINGMSG_ENDPART", resourceCulture);
            }
        }
        
        public static string String_RAINPROBLEM_WARNINGTIPTEXT_FILLBLANK {
            get {
                return ResourceManager.GetString("String_RAINPROBLEM_WARNINGTIPTEXT_FILLBLANK", resourceCulture);
            }
        }
        
        public static string String_RAINPROBLEM_WARNINGTIPTEXT_MEDIAIGNORED {
            get {
                return ResourceManager.GetString("String_RAINPROBLEM_WARNINGTIPTEXT_MEDIAIGNORED", resourceCulture);
            }
        }
        
        public static string String_RAINPROBLEM_WARNINGTIPTEXT_MULTIPLECHOICE {
            get {
                return ResourceManager.GetString("String_RAINPROBLEM_WARNINGTIPTEXT_MULTIPLECHOICE", resourceCulture);
            }
        }
        
        public static string String_RAINPROBLEM_WARNINGTIPTEXT_SUBJECTIVEQUESTION {
            get {
                return ResourceManager.GetString("String_RAINPROBLEM_WARNINGTIPTEXT_SUBJECTIVEQUESTION", resourceCulture);
            }
        }
        
        public static string String_RAINWEBBROWSER_LOADINGLABEL_TEXT {
            get {
                return ResourceManager.GetString("String_RAINWEBBROWSER_LOADINGLABEL_TEXT", resourceCulture);
            }
        }
        
        public static string String_RESULTS_QUIZ_SCORERANGE {
            get {
                return ResourceManager.GetString("String_RESULTS_QUIZ_SCORERANGE", resourceCulture);
            }
        }
        
        public static string String_RIBBON_ABOUTUSBTN_SCREENTIP {
            get {
                return ResourceManager.GetString("String_RIBBON_ABOUTUSBTN_SCREENTIP", resourceCulture);
            }
        }
        
        public static string String_RIBBON_ABOUTUSBTN_SCREENTIP_TALRERIA {
            get {
                return ResourceManager.GetString("String_RIBBON_ABOUTUSBTN_SCREENTIP_TALRERIA", resourceCulture);
            }
        }
        
        public static string String_RIBBON_ABOUTUSBTN_SUPERTIP {
            get {
                return ResourceManager.GetString("String_RIBBON_ABOUTUSBTN_SUPERTIP", resourceCulture);
            }
        }
        
        public static string String_RIBBON_ABOUTUSBTN_SUPERTIP_TALRERIA {
            get {
                return ResourceManager.GetString("String_RIBBON_ABOUTUSBTN_SUPERTIP_TALRERIA", resourceCulture);
            }
        }
        
        public static string String_RIBBON_GROUP_SYSTEMPROMPT {
            get {
                return ResourceManager.GetString("String_RIBBON_GROUP_SYSTEMPROMPT", resourceCulture);
            }
        }
        
        public static string String_RIBBON_STARTLESSONBTN_LABEL {
            get {
                return ResourceManager.GetString("String_RIBBON_STARTLESSONBTN_LABEL", resourceCulture);
            }
        }
        
        public static string String_RIBBON_STARTLESSONBTN_LABEL_TALRERIA {
            get {
                return ResourceManager.GetString("String_RIBBON_STARTLESSONBTN_LABEL_TALRERIA", resourceCulture);
            }
        }
        
        public static string String_RIBBON_STARTLESSONBTN_LABELFORMAT {
            get {
                return ResourceManager.GetString("String_RIBBON_STARTLESSONBTN_LABELFORMAT", resourceCulture);
            }
        }
        
        public static string String_RIBBON_STARTLESSONBTN_SCREENTIP {
            get {
                return ResourceManager.GetString("String_RIBBON_STARTLESSONBTN_SCREENTIP", resourceCulture);
            }
        }
        
        public static string String_RIBBON_STARTLESSONBTN_SCREENTIP_TALRERIA {
            get {
                return ResourceManager.GetString("String_RIBBON_STARTLESSONBTN_SCREENTIP_TALRERIA", resourceCulture);
            }
        }
        
        public static string String_RIBBON_STARTLESSONBTN_SUPERTIP {
            get {
                return ResourceManager.GetString("String_RIBBON_STARTLESSONBTN_SUPERTIP", resourceCulture);
            }
        }
        
        public static string String_RIBBON_STARTLESSONBTN_SUPERTIP_TALRERIA {
            get {
                return ResourceManager.GetString("String_RIBBON_STARTLESSONBTN_SUPERTIP_TALRERIA", resourceCulture);
            }
        }
        
        public static string String_SERVER_ERRORMSG_COMMUNICATEFAILED_GENERAL {
            get {
                return ResourceManager.GetString("String_SERVER_ERRORMSG_COMMUNICATEFAILED_GENERAL", resourceCulture);
            }
        }
        
        public static string String_SERVER_ERRORMSG_COMMUNICATEFAILED_LOGIN {
            get {
                return ResourceManager.GetString("String_SERVER_ERRORMSG_COMMUNICATEFAILED_LOGIN", resourceCulture);
            }
        }
        
        public static string String_SERVER_ERRORMSG_COMMUNICATEFAILED_RETRY {
            get {
                return ResourceManager.GetString("String_SERVER_ERRORMSG_COMMUNICATEFAILED_RETRY", resourceCulture);
            }
        }
        
        public static string String_SERVER_ERRORMSG_COMMUNICATEFAILED_UPLOADONLESSON {
            get {
                return ResourceManager.GetString("String_SERVER_ERRORMSG_COMMUNICATEFAILED_UPLOADONLESSON", resourceCulture);
            }
        }
        
        public static string String_SERVER_ERRORMSG_CONNECTFAILED_GENERAL {
            get {
                return ResourceManager.GetString("String_SERVER_ERRORMSG_CONNECTFAILED_GENERAL", resourceCulture);
            }
        }
        
        public static string String_SERVER_ERRORMSG_JSONCONVERTFAILED_GENERAL {
            get {
                return ResourceManager.GetString("String_SERVER_ERRORMSG_JSONCONVERTFAILED_GENERAL", resourceCulture);
            }
        }
    }
}
