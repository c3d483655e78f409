namespace RainData.Properties {
    public partial class Resources {
        
        public static string String_ABOUTUS_GETUPDATE_FAILED {
            get {
                return ResourceManager.GetString("String_ABOUTUS_GETUPDATE_FAILED", resourceCulture);
            }
        }
        
        public static string String_ABOUTUS_GETUPDATE_NEWVERSIONFORMAT {
            get {
                return ResourceManager.GetString("String_ABOUTUS_GETUPDATE_NEWVERSIONFORMAT", resourceCulture);
            }
        }
        
        public static string String_ABOUTUS_GETUPDATE_RUNNING {
            get {
                return ResourceManager.GetString("String_ABOUTUS_GETUPDATE_RUNNING", resourceCulture);
            }
        }
        
        public static string String_ABOUTUS_GETUPDATE_UPTODATE {
            get {
                return ResourceManager.GetString("String_ABOUTUS_GETUPDATE_UPTODATE", resourceCulture);
            }
        }
        
        public static string String_ABOUTUS_OFFICIALWEBSITE {
            get {
                return ResourceManager.GetString("String_ABOUTUS_OFFICIALWEBSITE", resourceCulture);
            }
        }
        
        public static string String_ABOUTUS_OFFICIALWEBSITE_DOWNLOAD {
            get {
                return ResourceManager.GetString("String_ABOUTUS_OFFICIALWEBSITE_DOWNLOAD", resourceCulture);
            }
        }
        
        public static string String_AI_PROBLEM_BODY_FORMAT {
            get {
                return ResourceManager.GetString("String_AI_PROBLEM_BODY_FORMAT", resourceCulture);
            }
        }
        
        public static string String_AI_PROBLEM_BOTTOMTIPSDETAILS_FORMAT {
            get {
                return ResourceManager.GetString("String_AI_PROBLEM_BOTTOMTIPSDETAILS_FORMAT", resourceCulture);
            }
        }
        
        public static string String_AI_PROBLEM_MULTICHOICEITEM_FORMAT {
            get {
                return ResourceManager.GetString("String_AI_PROBLEM_MULTICHOICEITEM_FORMAT", resourceCulture);
            }
        }
        
        public static string String_AI_PROBLEMTYPE_FILLBLANK {
            get {
                return ResourceManager.GetString("String_AI_PROBLEMTYPE_FILLBLANK", resourceCulture);
            }
        }
        
        public static string String_AI_PROBLEMTYPE_MULTICHOICEMA {
            get {
                return ResourceManager.GetString("String_AI_PROBLEMTYPE_MULTICHOICEMA", resourceCulture);
            }
        }
        
        public static string String_AI_PROBLEMTYPE_MULTICHOICESA {
            get {
                return ResourceManager.GetString("String_AI_PROBLEMTYPE_MULTICHOICESA", resourceCulture);
            }
        }
        
        public static string String_AI_PROBLEMTYPE_POLLING {
            get {
                return ResourceManager.GetString("String_AI_PROBLEMTYPE_POLLING", resourceCulture);
            }
        }
        
        public static string String_AI_PROBLEMTYPE_SUBJECTIVEQUESTION {
            get {
                return ResourceManager.GetString("String_AI_PROBLEMTYPE_SUBJECTIVEQUESTION", resourceCulture);
            }
        }
        
        public static string String_AI_PROGRESSDETAIL_GENERAL_UPLOAD_FAILED {
            get {
                return ResourceManager.GetString("String_AI_PROGRESSDETAIL_GENERAL_UPLOAD_FAILED", resourceCulture);
            }
        }
        
        public static string String_AI_PROGRESSDETAILFORMAT_GENERAL_UPLOADING {
            get {
                return ResourceManager.GetString("String_AI_PROGRESSDETAILFORMAT_GENERAL_UPLOADING", resourceCulture);
            }
        }
        
        public static string String_AI_PROGRESSDETAILFORMAT_GENERAL_UPLOADING_HIDENINFO {
            get {
                return ResourceManager.GetString("String_AI_PROGRESSDETAILFORMAT_GENERAL_UPLOADING_HIDENINFO", resourceCulture);
            }
        }
        
        public static string String_AI_PROGRESSDETAILFORMAT_GENERAL_UPLOADING_HIDENITEM {
            get {
                return ResourceManager.GetString("String_AI_PROGRESSDETAILFORMAT_GENERAL_UPLOADING_HIDENITEM", resourceCulture);
            }
        }
        
        public static string String_AI_PROGRESSMSG_GENERAL_CANCELLED {
            get {
                return ResourceManager.GetString("String_AI_PROGRESSMSG_GENERAL_CANCELLED", resourceCulture);
            }
        }
        
        public static string String_AI_PROGRESSMSG_GENERAL_EXPORT_FAILED {
            get {
                return ResourceManager.GetString("String_AI_PROGRESSMSG_GENERAL_EXPORT_FAILED", resourceCulture);
            }
        }
        
        public static string String_AI_PROGRESSMSG_GENERAL_FAILED {
            get {
                return ResourceManager.GetString("String_AI_PROGRESSMSG_GENERAL_FAILED", resourceCulture);
            }
        }
        
        public static string String_AI_PROGRESSMSG_GENERAL_INITIALIZING {
            get {
                return ResourceManager.GetString("String_AI_PROGRESSMSG_GENERAL_INITIALIZING", resourceCulture);
            }
        }
        
        public static string String_AI_PROGRESSMSG_GENERAL_PARSE_EXPORTING {
            get {
                return ResourceManager.GetString("String_AI_PROGRESSMSG_GENERAL_PARSE_EXPORTING", resourceCulture);
            }
        }
        
        public static string String_AI_PROGRESSMSG_GENERAL_PARSE_PARSING {
            get {
                return ResourceManager.GetString("String_AI_PROGRESSMSG_GENERAL_PARSE_PARSING", resourceCulture);
            }
        }
        
        public static string String_AI_PROGRESSMSG_GENERAL_PARSE_PREPARING {
            get {
                return ResourceManager.GetString("String_AI_PROGRESSMSG_GENERAL_PARSE_PREPARING", resourceCulture);
            }
        }
        
        public static string String_AI_PROGRESSMSG_GENERAL_UPLOAD_FAILED {
            get {
                return ResourceManager.GetString("String_AI_PROGRESSMSG_GENERAL_UPLOAD_FAILED", resourceCulture);
            }
        }
        
        public static string String_AI_PROGRESSMSG_GENERAL_UPLOAD_POSTING {
            get {
                return ResourceManager.GetString("String_AI_PROGRESSMSG_GENERAL_UPLOAD_POSTING", resourceCulture);
            }
        }
        
        public static string String_AI_PROGRESSMSG_GENERAL_UPLOAD_PUSHED {
            get {
                return ResourceManager.GetString("String_AI_PROGRESSMSG_GENERAL_UPLOAD_PUSHED", resourceCulture);
            }
        }
        
        public static string String_AI_PROGRESSMSG_GENERAL_UPLOAD_QRCODING {
            get {
                return ResourceManager.GetString("String_AI_PROGRESSMSG_GENERAL_UPLOAD_QRCODING", resourceCulture);
            }
        }
        
        public static string String_AI_PROGRESSMSG_GENERAL_UPLOAD_UPLOADING {
            get {
                return ResourceManager.GetString("String_AI_PROGRESSMSG_GENERAL_UPLOAD_UPLOADING", resourceCulture);
            }
        }
        
        public static string String_AI_TITLE_ONEKEYCHANGEPROBLEM {
            get {
                return ResourceManager.GetString("String_AI_TITLE_ONEKEYCHANGEPROBLEM", resourceCulture);
            }
        }
        
        public static string String_AI_TITLE_ONEKEYPROBLEMS {
            get {
                return ResourceManager.GetString("String_AI_TITLE_ONEKEYPROBLEMS", resourceCulture);
            }
        }
        
        public static string String_AI_TITLE_PREPASSISTANT {
            get {
                return ResourceManager.GetString("String_AI_TITLE_PREPASSISTANT", resourceCulture);
            }
        }
        
        public static string String_BOARD_MSG_NOBOARDCONNECTED {
            get {
                return ResourceManager.GetString("String_BOARD_MSG_NOBOARDCONNECTED", resourceCulture);
            }
        }
        
        public static string String_BTNTEXT_ABORT {
            get {
                return ResourceManager.GetString("String_BTNTEXT_ABORT", resourceCulture);
            }
        }
        
        public static string String_BTNTEXT_CANCEL {
            get {
                return ResourceManager.GetString("String_BTNTEXT_CANCEL", resourceCulture);
            }
        }
        
        public static string String_BTNTEXT_IGNORE {
            get {
                return ResourceManager.GetString("String_BTNTEXT_IGNORE", resourceCulture);
            }
        }
        
        public static string String_BTNTEXT_NO {
            get {
                return ResourceManager.GetString("String_BTNTEXT_NO", resourceCulture);
            }
        }
        
        public static string String_BTNTEXT_OK {
            get {
                return ResourceManager.GetString("String_BTNTEXT_OK", resourceCulture);
            }
        }
        
        public static string String_BTNTEXT_RETRY {
            get {
                return ResourceManager.GetString("String_BTNTEXT_RETRY", resourceCulture);
            }
        }
        
        public static string String_BTNTEXT_YES {
            get {
                return ResourceManager.GetString("String_BTNTEXT_YES", resourceCulture);
            }
        }
        
        public static string String_DIAGNOSIS_IEVERSION_TEXT {
            get {
                return ResourceManager.GetString("String_DIAGNOSIS_IEVERSION_TEXT", resourceCulture);
            }
        }
        
        public static string String_FOLDERDEFAULTNAME {
            get {
                return ResourceManager.GetString("String_FOLDERDEFAULTNAME", resourceCulture);
            }
        }
        
        public static string String_GENERAL_32BIT {
            get {
                return ResourceManager.GetString("String_GENERAL_32BIT", resourceCulture);
            }
        }
        
        public static string String_GENERAL_64BIT {
            get {
                return ResourceManager.GetString("String_GENERAL_64BIT", resourceCulture);
            }
        }
        
        public static string String_GENERAL_ADDINCONFLICT {
            get {
                return ResourceManager.GetString("String_GENERAL_ADDINCONFLICT", resourceCulture);
            }
        }
        
        public static string String_GENERAL_CANCEL {
            get {
                return ResourceManager.GetString("String_GENERAL_CANCEL", resourceCulture);
            }
        }
        
        public static string String_GENERAL_CLOSE {
            get {
                return ResourceManager.GetString("String_GENERAL_CLOSE", resourceCulture);
            }
        }
        
        public static string String_GENERAL_CONNECTED {
            get {
                return ResourceManager.GetString("String_GENERAL_CONNECTED", resourceCulture);
            }
        }
        
        public static string String_GENERAL_CONNECTIONFAILED {
            get {
                return ResourceManager.GetString("String_GENERAL_CONNECTIONFAILED", resourceCulture);
            }
        }
        
        public static string String_GENERAL_DEFAULT {
            get {
                return ResourceManager.GetString("String_GENERAL_DEFAULT", resourceCulture);
            }
        }
        
        public static string String_GENERAL_DELETE {
            get {
                return ResourceManager.GetString("String_GENERAL_DELETE", resourceCulture);
            }
        }
        
        public static string String_GENERAL_ERROR {
            get {
                return ResourceManager.GetString("String_GENERAL_ERROR", resourceCulture);
            }
        }
        
        public static string String_GENERAL_EXECUTINGDIR {
            get {
                return ResourceManager.GetString("String_GENERAL_EXECUTINGDIR", resourceCulture);
            }
        }
        
        public static string String_GENERAL_INFORMATION {
            get {
                return ResourceManager.GetString("String_GENERAL_INFORMATION", resourceCulture);
            }
        }
        
        public static string String_GENERAL_INSTALLDIR {
            get {
                return ResourceManager.GetString("String_GENERAL_INSTALLDIR", resourceCulture);
            }
        }
        
        public static string String_GENERAL_LENGHTMMFORMAT {
            get {
                return ResourceManager.GetString("String_GENERAL_LENGHTMMFORMAT", resourceCulture);
            }
        }
        
        public static string String_GENERAL_MENUITEM_REFRESH_TEXT {
            get {
                return ResourceManager.GetString("String_GENERAL_MENUITEM_REFRESH_TEXT", resourceCulture);
            }
        }
        
        public static string String_GENERAL_MSG_SERVERERROR {
            get {
                return ResourceManager.GetString("String_GENERAL_MSG_SERVERERROR", resourceCulture);
            }
        }
        
        public static string String_GENERAL_NETWORKAVAILABLE {
            get {
                return ResourceManager.GetString("String_GENERAL_NETWORKAVAILABLE", resourceCulture);
            }
        }
        
        public static string String_GENERAL_NETWORKNOTAVAILABLE {
            get {
                return ResourceManager.GetString("String_GENERAL_NETWORKNOTAVAILABLE", resourceCulture);
            }
        }
        
        public static string String_GENERAL_NETWORKSTATUS {
            get {
                return ResourceManager.GetString("String_GENERAL_NETWORKSTATUS", resourceCulture);
            }
        }
        
        public static string String_GENERAL_NONE {
            get {
                return ResourceManager.GetString("String_GENERAL_NONE", resourceCulture);
            }
        }
        
        public static string String_GENERAL_OFFICE {
            get {
                return ResourceManager.GetString("String_GENERAL_OFFICE", resourceCulture);
            }
        }
        
        public static string String_GENERAL_OK2 {
            get {
                return ResourceManager.GetString("String_GENERAL_OK2", resourceCulture);
            }
        }
        
        public static string String_GENERAL_OPEN {
            get {
                return ResourceManager.GetString("String_GENERAL_OPEN", resourceCulture);
            }
        }
        
        public static string String_GENERAL_OS {
            get {
                return ResourceManager.GetString("String_GENERAL_OS", resourceCulture);
            }
        }
        
        public static string String_GENERAL_PERCENTFORMAT {
            get {
                return ResourceManager.GetString("String_GENERAL_PERCENTFORMAT", resourceCulture);
            }
        }
        
        public static string String_GENERAL_PREVIEW {
            get {
                return ResourceManager.GetString("String_GENERAL_PREVIEW", resourceCulture);
            }
        }
        
        public static string String_GENERAL_PROMPT {
            get {
                return ResourceManager.GetString("String_GENERAL_PROMPT", resourceCulture);
            }
        }
        
        public static string String_GENERAL_RETRY {
            get {
                return ResourceManager.GetString("String_GENERAL_RETRY", resourceCulture);
            }
        }
        
        public static string String_GENERAL_SERVERSTATE {
            get {
                return ResourceManager.GetString("String_GENERAL_SERVERSTATE", resourceCulture);
            }
        }
        
        public static string String_GENERAL_SERVERSTATE_STARTEDANDCONNECTED {
            get {
                return ResourceManager.GetString("String_GENERAL_SERVERSTATE_STARTEDANDCONNECTED", resourceCulture);
            }
        }
        
        public static string String_GENERAL_SERVERSTATE_STARTEDANDCONNECTING {
            get {
                return ResourceManager.GetString("String_GENERAL_SERVERSTATE_STARTEDANDCONNECTING", resourceCulture);
            }
        }
        
        public static string String_GENERAL_SERVERSTATE_STARTEDBUTCONNECTFAILEDFORMAT {
            get {
                return ResourceManager.GetString("String_GENERAL_SERVERSTATE_STARTEDBUTCONNECTFAILEDFORMAT", resourceCulture);
            }
        }
        
        public static string String_GENERAL_SERVERSTATE_STARTFAILED {
            get {
                return ResourceManager.GetString("String_GENERAL_SERVERSTATE_STARTFAILED", resourceCulture);
            }
        }
        
        public static string String_GENERAL_SERVERSTATE_STARTINGUP {
            get {
                return ResourceManager.GetString("String_GENERAL_SERVERSTATE_STARTINGUP", resourceCulture);
            }
        }
        
        public static string String_GENERAL_TIPS_INITIALIZING {
            get {
                return ResourceManager.GetString("String_GENERAL_TIPS_INITIALIZING", resourceCulture);
            }
        }
        
        public static string String_GENERAL_TOOLTIPS_FULLSCREEN {
            get {
                return ResourceManager.GetString("String_GENERAL_TOOLTIPS_FULLSCREEN", resourceCulture);
            }
        }
        
        public static string String_GENERAL_TYPE {
            get {
                return ResourceManager.GetString("String_GENERAL_TYPE", resourceCulture);
            }
        }
        
        public static string String_GENERAL_UNFILLED {
            get {
                return ResourceManager.GetString("String_GENERAL_UNFILLED", resourceCulture);
            }
        }
        
        public static string String_GENERAL_UNKNOWN {
            get {
                return ResourceManager.GetString("String_GENERAL_UNKNOWN", resourceCulture);
            }
        }
        
        public static string String_GENERAL_VERSION {
            get {
                return ResourceManager.GetString("String_GENERAL_VERSION", resourceCulture);
            }
        }
        
        public static string String_GENERAL_WARNING {
            get {
                return ResourceManager.GetString("String_GENERAL_WARNING", resourceCulture);
            }
        }
        
        public static string String_HELPTEL {
            get {
                return ResourceManager.GetString("String_HELPTEL", resourceCulture);
            }
        }
        
        public static string String_LANGUAGE_DISPLAY_EN {
            get {
                return ResourceManager.GetString("String_LANGUAGE_DISPLAY_EN", resourceCulture);
            }
        }
        
        public static string String_LANGUAGE_DISPLAY_OS {
            get {
                return ResourceManager.GetString("String_LANGUAGE_DISPLAY_OS", resourceCulture);
            }
        }
        
        public static string String_LANGUAGE_DISPLAY_PPT {
            get {
                return ResourceManager.GetString("String_LANGUAGE_DISPLAY_PPT", resourceCulture);
            }
        }
        
        public static string String_LANGUAGE_DISPLAY_ZH_CN {
            get {
                return ResourceManager.GetString("String_LANGUAGE_DISPLAY_ZH_CN", resourceCulture);
            }
        }
        
        public static string String_LESSON_ERRORMSG_ENDLESSONERROR_NOTLOGGEDIN {
            get {
                return ResourceManager.GetString("String_LESSON_ERRORMSG_ENDLESSONERROR_NOTLOGGEDIN", resourceCulture);
            }
        }
        
        public static string String_LESSON_ERRORMSG_ENDLESSONERROR_NOTSTARTED {
            get {
                return ResourceManager.GetString("String_LESSON_ERRORMSG_ENDLESSONERROR_NOTSTARTED", resourceCulture);
            }
        }
        
        public static string String_LESSON_ERRORMSG_PRESENTATIONISEMPTY {
            get {
                return ResourceManager.GetString("String_LESSON_ERRORMSG_PRESENTATIONISEMPTY", resourceCulture);
            }
        }
        
        public static string String_LESSON_WARNINGMSG_ENDLESSONANDQUIT {
            get {
                return ResourceManager.GetString("String_LESSON_WARNINGMSG_ENDLESSONANDQUIT", resourceCulture);
            }
        }
        
        public static string String_LESSONCLASSROOM_ERRORMSG_403_TANEWCLASSROOM {
            get {
                return ResourceManager.GetString("String_LESSONCLASSROOM_ERRORMSG_403_TANEWCLASSROOM", resourceCulture);
            }
        }
        
        public static string String_LESSONCLASSROOM_ERRORMSG_CLASSROOMNAMELIMIT {
            get {
                return ResourceManager.GetString("String_LESSONCLASSROOM_ERRORMSG_CLASSROOMNAMELIMIT", resourceCulture);
            }
        }
        
        public static string String_LESSONCLASSROOM_ERRORMSG_COURSEMISSEDFORNEWCLASSROOM {
            get {
                return ResourceManager.GetString("String_LESSONCLASSROOM_ERRORMSG_COURSEMISSEDFORNEWCLASSROOM", resourceCulture);
            }
        }
        
        public static string String_LESSONCLASSROOM_ERRORMSG_COURSENAMELIMIT {
            get {
                return ResourceManager.GetString("String_LESSONCLASSROOM_ERRORMSG_COURSENAMELIMIT", resourceCulture);
            }
        }
        
        public static string String_LESSONCLASSROOM_ERRORMSG_GETCOURSEANDCLASSROOMFAILED {
            get {
                return ResourceManager.GetString("String_LESSONCLASSROOM_ERRORMSG_GETCOURSEANDCLASSROOMFAILED", resourceCulture);
            }
        }
        
        public static string String_LESSONCLASSROOM_INFORMATION_CLASSROOMPLACEHOLDER {
            get {
                return ResourceManager.GetString("String_LESSONCLASSROOM_INFORMATION_CLASSROOMPLACEHOLDER", resourceCulture);
            }
        }
        
        public static string String_LESSONCLASSROOM_INFORMATION_NEW_CLASSROOMMISSED {
            get {
                return ResourceManager.GetString("String_LESSONCLASSROOM_INFORMATION_NEW_CLASSROOMMISSED", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap rainclassroom34 {
            get {
                object obj = ResourceManager.GetObject("rainclassroom34", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap raincourse {
            get {
                object obj = ResourceManager.GetObject("raincourse", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string rainloading {
            get {
                return ResourceManager.GetString("rainloading", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap rcoe {
            get {
                object obj = ResourceManager.GetObject("rcoe", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string recommend {
            get {
                return ResourceManager.GetString("recommend", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap reconnect {
            get {
                object obj = ResourceManager.GetObject("reconnect", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap rect_righttips {
            get {
                object obj = ResourceManager.GetObject("rect_righttips", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap rectangle {
            get {
                object obj = ResourceManager.GetObject("rectangle", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap rectangle_m {
            get {
                object obj = ResourceManager.GetObject("rectangle_m", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap refresh {
            get {
                object obj = ResourceManager.GetObject("refresh", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string resetnetwork {
            get {
                return ResourceManager.GetString("resetnetwork", resourceCulture);
            }
        }
        
        public static string restart {
            get {
                return ResourceManager.GetString("restart", resourceCulture);
            }
        }
        
        public static string rewrite {
            get {
                return ResourceManager.GetString("rewrite", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap right {
            get {
                object obj = ResourceManager.GetObject("right", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string rightnow {
            get {
                return ResourceManager.GetString("rightnow", resourceCulture);
            }
        }
        
        public static string rollcall {
            get {
                return ResourceManager.GetString("rollcall", resourceCulture);
            }
        }
        
        public static string rollcallerr {
            get {
                return ResourceManager.GetString("rollcallerr", resourceCulture);
            }
        }
        
        public static string rollcalling {
            get {
                return ResourceManager.GetString("rollcalling", resourceCulture);
            }
        }
        
        public static string rollcallnoone {
            get {
                return ResourceManager.GetString("rollcallnoone", resourceCulture);
            }
        }
        
        public static string rollcallready {
            get {
                return ResourceManager.GetString("rollcallready", resourceCulture);
            }
        }
        
        public static string rollcallstart {
            get {
                return ResourceManager.GetString("rollcallstart", resourceCulture);
            }
        }
        
        public static string rollcalltip1 {
            get {
                return ResourceManager.GetString("rollcalltip1", resourceCulture);
            }
        }
        
        public static string rollcalltip2 {
            get {
                return ResourceManager.GetString("rollcalltip2", resourceCulture);
            }
        }
        
        public static string rollcallzoomtitle {
            get {
                return ResourceManager.GetString("rollcallzoomtitle", resourceCulture);
            }
        }
        
        public static string rolling {
            get {
                return ResourceManager.GetString("rolling", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap rotate {
            get {
                object obj = ResourceManager.GetObject("rotate", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap rotate_gray {
            get {
                object obj = ResourceManager.GetObject("rotate_gray", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap rotate_gray_sel {
            get {
                object obj = ResourceManager.GetObject("rotate_gray_sel", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap rotate_sel {
            get {
                object obj = ResourceManager.GetObject("rotate_sel", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap sadface {
            get {
                object obj = ResourceManager.GetObject("sadface", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap sclear {
            get {
                object obj = ResourceManager.GetObject("sclear", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap sclear_m {
            get {
                object obj = ResourceManager.GetObject("sclear_m", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap screenshot {
            get {
                object obj = ResourceManager.GetObject("screenshot", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string screensnap {
            get {
                return ResourceManager.GetString("screensnap", resourceCulture);
            }
        }
        
        public static string secondcounting {
            get {
                return ResourceManager.GetString("secondcounting", resourceCulture);
            }
        }
        
        public static string selecttime {
            get {
                return ResourceManager.GetString("selecttime", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap send {
            get {
                object obj = ResourceManager.GetObject("send", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap send_gray {
            get {
                object obj = ResourceManager.GetObject("send_gray", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap send_gray_sel {
            get {
                object obj = ResourceManager.GetObject("send_gray_sel", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap send_sel {
            get {
                object obj = ResourceManager.GetObject("send_sel", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string sendcancel {
            get {
                return ResourceManager.GetString("sendcancel", resourceCulture);
            }
        }
        
        public static string sendconfirm {
            get {
                return ResourceManager.GetString("sendconfirm", resourceCulture);
            }
        }
        
        public static string sended {
            get {
                return ResourceManager.GetString("sended", resourceCulture);
            }
        }
        
        public static string sendfailed {
            get {
                return ResourceManager.GetString("sendfailed", resourceCulture);
            }
        }
        
        public static string sending {
            get {
                return ResourceManager.GetString("sending", resourceCulture);
            }
        }
        
        public static string sendlivenotice {
            get {
                return ResourceManager.GetString("sendlivenotice", resourceCulture);
            }
        }
        
        public static string sendpaper {
            get {
                return ResourceManager.GetString("sendpaper", resourceCulture);
            }
        }
        
        public static string sendpostconfirm {
            get {
                return ResourceManager.GetString("sendpostconfirm", resourceCulture);
            }
        }
        
        public static string sendproblem {
            get {
                return ResourceManager.GetString("sendproblem", resourceCulture);
            }
        }
        
        public static string sendsubjreplyconfirm {
            get {
                return ResourceManager.GetString("sendsubjreplyconfirm", resourceCulture);
            }
        }
        
        public static string sendsuccess {
            get {
                return ResourceManager.GetString("sendsuccess", resourceCulture);
            }
        }
        
        public static string sendsuccesstip1 {
            get {
                return ResourceManager.GetString("sendsuccesstip1", resourceCulture);
            }
        }
        
        public static string sendsuccesstip2 {
            get {
                return ResourceManager.GetString("sendsuccesstip2", resourceCulture);
            }
        }
        
        public static string sendsuccesstip3 {
            get {
                return ResourceManager.GetString("sendsuccesstip3", resourceCulture);
            }
        }
        
        public static string setpopup {
            get {
                return ResourceManager.GetString("setpopup", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap setting {
            get {
                object obj = ResourceManager.GetObject("setting", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap settings {
            get {
                object obj = ResourceManager.GetObject("settings", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Settings_Shape {
            get {
                object obj = ResourceManager.GetObject("Settings_Shape", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string showanswer {
            get {
                return ResourceManager.GetString("showanswer", resourceCulture);
            }
        }
        
        public static string showcolumn {
            get {
                return ResourceManager.GetString("showcolumn", resourceCulture);
            }
        }
        
        public static string showdanmu {
            get {
                return ResourceManager.GetString("showdanmu", resourceCulture);
            }
        }
        
        public static string showpost {
            get {
                return ResourceManager.GetString("showpost", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap showqrc {
            get {
                object obj = ResourceManager.GetObject("showqrc", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string showwordcloud {
            get {
                return ResourceManager.GetString("showwordcloud", resourceCulture);
            }
        }
        
        public static string signintip {
            get {
                return ResourceManager.GetString("signintip", resourceCulture);
            }
        }
        
        public static string signintips {
            get {
                return ResourceManager.GetString("signintips", resourceCulture);
            }
        }
        
        public static string signinztip {
            get {
                return ResourceManager.GetString("signinztip", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap single {
            get {
                object obj = ResourceManager.GetObject("single", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string smallwindow {
            get {
                return ResourceManager.GetString("smallwindow", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap sound1 {
            get {
                object obj = ResourceManager.GetObject("sound1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap sound2 {
            get {
                object obj = ResourceManager.GetObject("sound2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap sound3 {
            get {
                object obj = ResourceManager.GetObject("sound3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string spotlight {
            get {
                return ResourceManager.GetString("spotlight", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap spotlight1 {
            get {
                object obj = ResourceManager.GetObject("spotlight1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap spotlight2 {
            get {
                object obj = ResourceManager.GetObject("spotlight2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap start {
            get {
                object obj = ResourceManager.GetObject("start", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap start_lesson_back {
            get {
                object obj = ResourceManager.GetObject("start_lesson_back", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string startliveerror {
            get {
                return ResourceManager.GetString("startliveerror", resourceCulture);
            }
        }
        
        public static string startonlive {
            get {
                return ResourceManager.GetString("startonlive", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap stop {
            get {
                object obj = ResourceManager.GetObject("stop", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap stop_mo {
            get {
                object obj = ResourceManager.GetObject("stop_mo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
