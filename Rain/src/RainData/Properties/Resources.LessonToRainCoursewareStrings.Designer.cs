namespace RainData.Properties {
    public partial class Resources {

        public static string String_LESSONCLASSROOM_INFORMATION_NEW_COURSENAMEMISSED {
            get {
                return ResourceManager.GetString("String_LESSONCLASSROOM_INFORMATION_NEW_COURSENAMEMISSED", resourceCulture);
            }
        }
        
        public static string String_LESSONCLASSROOM_INFORMATION_START_CLASSROOMMISSED {
            get {
                return ResourceManager.GetString("String_LESSONCLASSROOM_INFORMATION_START_CLASSROOMMISSED", resourceCulture);
            }
        }
        
        public static string String_LESSONCLASSROOM_INFORMATION_START_COURSENAMEMISSED {
            get {
                return ResourceManager.GetString("String_LESSONCLASSROOM_INFORMATION_START_COURSENAMEMISSED", resourceCulture);
            }
        }
        
        public static string String_LESSONCLASSROOM_INFORMATION_START_TITLEMISSED {
            get {
                return ResourceManager.GetString("String_LESSONCLASSROOM_INFORMATION_START_TITLEMISSED", resourceCulture);
            }
        }
        
        public static string String_LESSONCLASSROOM_SELECTEDCLONECLASSESCOUNTFORMAT {
            get {
                return ResourceManager.GetString("String_LESSONCLASSROOM_SELECTEDCLONECLASSESCOUNTFORMAT", resourceCulture);
            }
        }
        
        public static string String_LESSONCLASSROOM_TITLETEXT_CLASSROOMCHOOSER {
            get {
                return ResourceManager.GetString("String_LESSONCLASSROOM_TITLETEXT_CLASSROOMCHOOSER", resourceCulture);
            }
        }
        
        public static string String_LESSONCLASSROOM_TITLETEXT_NEWCLASSROOMFORCOURSE {
            get {
                return ResourceManager.GetString("String_LESSONCLASSROOM_TITLETEXT_NEWCLASSROOMFORCOURSE", resourceCulture);
            }
        }
        
        public static string String_LESSONCLASSROOM_TITLETEXT_STARTLESSON {
            get {
                return ResourceManager.GetString("String_LESSONCLASSROOM_TITLETEXT_STARTLESSON", resourceCulture);
            }
        }

        public static string String_LESSONCLASSROOM_WARNINGMSG_CLASSROOMNAMEEXISTSFORMAT {
            get {
                return ResourceManager.GetString("String_LESSONCLASSROOM_WARNINGMSG_CLASSROOMNAMEEXISTSFORMAT", resourceCulture);
            }
        }
        
        public static string String_LESSONCLASSROOM_WARNINGMSG_COURSENAMEEXISTSFORMAT {
            get {
                return ResourceManager.GetString("String_LESSONCLASSROOM_WARNINGMSG_COURSENAMEEXISTSFORMAT", resourceCulture);
            }
        }
        
        public static string String_LESSONCLASSROOM_WELCOME_TIPSFORMAT {
            get {
                return ResourceManager.GetString("String_LESSONCLASSROOM_WELCOME_TIPSFORMAT", resourceCulture);
            }
        }
        
        public static string String_LESSONCLASSROOM_WELCOME_TITLEFORMAT {
            get {
                return ResourceManager.GetString("String_LESSONCLASSROOM_WELCOME_TITLEFORMAT", resourceCulture);
            }
        }

        public static string String_LINKLABEL_DETAILS {
            get {
                return ResourceManager.GetString("String_LINKLABEL_DETAILS", resourceCulture);
            }
        }
        
        public static string String_LINKLABEL_FOLD {
            get {
                return ResourceManager.GetString("String_LINKLABEL_FOLD", resourceCulture);
            }
        }

        public static string String_LIVE_AUDIO_HIGHSPEEDFORMAT {
            get {
                return ResourceManager.GetString("String_LIVE_AUDIO_HIGHSPEEDFORMAT", resourceCulture);
            }
        }
        
        public static string String_LIVE_AUDIO_LOWSPEEDFORMAT {
            get {
                return ResourceManager.GetString("String_LIVE_AUDIO_LOWSPEEDFORMAT", resourceCulture);
            }
        }
        
        public static string String_LIVE_CHECKINGSPEED {
            get {
                return ResourceManager.GetString("String_LIVE_CHECKINGSPEED", resourceCulture);
            }
        }
        
        public static string String_LIVE_CHECKSPEEDFAILED {
            get {
                return ResourceManager.GetString("String_LIVE_CHECKSPEEDFAILED", resourceCulture);
            }
        }
        
        public static string String_Live_Initiating {
            get {
                return ResourceManager.GetString("String_Live_Initiating", resourceCulture);
            }
        }
        
        public static string String_LIVE_VIDEO_HIGHSPEEDFORMAT {
            get {
                return ResourceManager.GetString("String_LIVE_VIDEO_HIGHSPEEDFORMAT", resourceCulture);
            }
        }
        
        public static string String_LIVE_VIDEO_LOWSPEEDFORMAT {
            get {
                return ResourceManager.GetString("String_LIVE_VIDEO_LOWSPEEDFORMAT", resourceCulture);
            }
        }
        
        public static string String_LIVE_VIDEO_SPEEDFORMATFORSTANTARD {
            get {
                return ResourceManager.GetString("String_LIVE_VIDEO_SPEEDFORMATFORSTANTARD", resourceCulture);
            }
        }
        
        public static string String_LIVE_VIDEO_SPEEDFORMATFORUSEAUDIO {
            get {
                return ResourceManager.GetString("String_LIVE_VIDEO_SPEEDFORMATFORUSEAUDIO", resourceCulture);
            }
        }

        public static string String_LOGIN_BTNTEXT_LOGIN {
            get {
                return ResourceManager.GetString("String_LOGIN_BTNTEXT_LOGIN", resourceCulture);
            }
        }
        
        public static string String_LOGIN_BTNTEXT_LOGINGIN {
            get {
                return ResourceManager.GetString("String_LOGIN_BTNTEXT_LOGINGIN", resourceCulture);
            }
        }
        
        public static string String_LOGIN_BTNTEXT_SWITCHCONFIGFORMAT {
            get {
                return ResourceManager.GetString("String_LOGIN_BTNTEXT_SWITCHCONFIGFORMAT", resourceCulture);
            }
        }

        public static string String_LOGIN_CONNERRORFORMAT_ADDINRESETNETWORK {
            get {
                return ResourceManager.GetString("String_LOGIN_CONNERRORFORMAT_ADDINRESETNETWORK", resourceCulture);
            }
        }
        
        public static string String_LOGIN_CONNERRORFORMAT_CONNRCSERVERFAILED {
            get {
                return ResourceManager.GetString("String_LOGIN_CONNERRORFORMAT_CONNRCSERVERFAILED", resourceCulture);
            }
        }
        
        public static string String_LOGIN_CONNERRORFORMAT_RCRESETNETWORKFORMAT {
            get {
                return ResourceManager.GetString("String_LOGIN_CONNERRORFORMAT_RCRESETNETWORKFORMAT", resourceCulture);
            }
        }
        
        public static string String_LOGIN_CONNERRORMSG_CONNINTERNETFAILED {
            get {
                return ResourceManager.GetString("String_LOGIN_CONNERRORMSG_CONNINTERNETFAILED", resourceCulture);
            }
        }
        
        public static string String_LOGIN_CONNERRORMSG_CONNRAINSERVERFAILEDFORMAT {
            get {
                return ResourceManager.GetString("String_LOGIN_CONNERRORMSG_CONNRAINSERVERFAILEDFORMAT", resourceCulture);
            }
        }
        
        public static string String_LOGIN_CONNERRORMSG_NONETWORK {
            get {
                return ResourceManager.GetString("String_LOGIN_CONNERRORMSG_NONETWORK", resourceCulture);
            }
        }
        
        public static string String_LOGIN_CONNERRORMSG_NORCFILE {
            get {
                return ResourceManager.GetString("String_LOGIN_CONNERRORMSG_NORCFILE", resourceCulture);
            }
        }
        
        public static string String_LOGIN_CONNERRORMSG_NORCPROC {
            get {
                return ResourceManager.GetString("String_LOGIN_CONNERRORMSG_NORCPROC", resourceCulture);
            }
        }
        
        public static string String_LOGIN_ERRMSG_EMPTYPHONENUM {
            get {
                return ResourceManager.GetString("String_LOGIN_ERRMSG_EMPTYPHONENUM", resourceCulture);
            }
        }
        
        public static string String_LOGIN_ERRMSG_EMPTYPWD {
            get {
                return ResourceManager.GetString("String_LOGIN_ERRMSG_EMPTYPWD", resourceCulture);
            }
        }
        
        public static string String_LOGIN_ERRMSG_EMPTYUSERNAME {
            get {
                return ResourceManager.GetString("String_LOGIN_ERRMSG_EMPTYUSERNAME", resourceCulture);
            }
        }
        
        public static string String_LOGIN_ERRMSG_NOACCOUNT {
            get {
                return ResourceManager.GetString("String_LOGIN_ERRMSG_NOACCOUNT", resourceCulture);
            }
        }
        
        public static string String_LOGIN_ERRMSG_WRONGCODE {
            get {
                return ResourceManager.GetString("String_LOGIN_ERRMSG_WRONGCODE", resourceCulture);
            }
        }
        
        public static string String_LOGIN_ERRMSG_WRONGFORMAT {
            get {
                return ResourceManager.GetString("String_LOGIN_ERRMSG_WRONGFORMAT", resourceCulture);
            }
        }
        
        public static string String_LOGIN_ERRMSG_WRONGPWD {
            get {
                return ResourceManager.GetString("String_LOGIN_ERRMSG_WRONGPWD", resourceCulture);
            }
        }
        
        public static string String_LOGIN_FORM_TEXT {
            get {
                return ResourceManager.GetString("String_LOGIN_FORM_TEXT", resourceCulture);
            }
        }
        
        public static string String_LOGIN_GETVERIFYCODE {
            get {
                return ResourceManager.GetString("String_LOGIN_GETVERIFYCODE", resourceCulture);
            }
        }
        
        public static string String_LOGIN_HASSTARTEDLESSON_DATETIMEFORMAT {
            get {
                return ResourceManager.GetString("String_LOGIN_HASSTARTEDLESSON_DATETIMEFORMAT", resourceCulture);
            }
        }
        
        public static string String_LOGIN_HASSTARTEDLESSON_FORMAT {
            get {
                return ResourceManager.GetString("String_LOGIN_HASSTARTEDLESSON_FORMAT", resourceCulture);
            }
        }
        
        public static string String_LOGIN_INPUTEMAIL {
            get {
                return ResourceManager.GetString("String_LOGIN_INPUTEMAIL", resourceCulture);
            }
        }
        
        public static string String_LOGIN_INPUTPHONE {
            get {
                return ResourceManager.GetString("String_LOGIN_INPUTPHONE", resourceCulture);
            }
        }
        
        public static string String_LOGIN_INPUTPWD {
            get {
                return ResourceManager.GetString("String_LOGIN_INPUTPWD", resourceCulture);
            }
        }
        
        public static string String_LOGIN_INPUTVERIFYCODE {
            get {
                return ResourceManager.GetString("String_LOGIN_INPUTVERIFYCODE", resourceCulture);
            }
        }
        
        public static string String_LOGIN_RECONNECTBTN_TEXT {
            get {
                return ResourceManager.GetString("String_LOGIN_RECONNECTBTN_TEXT", resourceCulture);
            }
        }
        
        public static string String_LOGIN_RECONNECTBTN_TEXT_CLICKED {
            get {
                return ResourceManager.GetString("String_LOGIN_RECONNECTBTN_TEXT_CLICKED", resourceCulture);
            }
        }
        
        public static string String_LOGIN_REGAITVERIFYCODE {
            get {
                return ResourceManager.GetString("String_LOGIN_REGAITVERIFYCODE", resourceCulture);
            }
        }
        
        public static string String_LOGIN_REGAITVERIFYCODEAFTERSECONDS {
            get {
                return ResourceManager.GetString("String_LOGIN_REGAITVERIFYCODEAFTERSECONDS", resourceCulture);
            }
        }
        
        public static string String_LOGIN_TIPS_MAKINGQRCODE {
            get {
                return ResourceManager.GetString("String_LOGIN_TIPS_MAKINGQRCODE", resourceCulture);
            }
        }
        
        public static string String_LOGIN_TIPS_RAINCLASSROOMCONNECTING {
            get {
                return ResourceManager.GetString("String_LOGIN_TIPS_RAINCLASSROOMCONNECTING", resourceCulture);
            }
        }
        
        public static string String_LOGIN_TIPS_RAINCLASSROOMSTARTINGUP {
            get {
                return ResourceManager.GetString("String_LOGIN_TIPS_RAINCLASSROOMSTARTINGUP", resourceCulture);
            }
        }
        
        public static string String_LOGIN_TIPS_REFRESHINGQRCODE {
            get {
                return ResourceManager.GetString("String_LOGIN_TIPS_REFRESHINGQRCODE", resourceCulture);
            }
        }
        
        public static string String_LOGIN_USERNAMEHELPFORMAT {
            get {
                return ResourceManager.GetString("String_LOGIN_USERNAMEHELPFORMAT", resourceCulture);
            }
        }
        
        public static string String_LOGIN_USERNAMEWHENLOGOUT {
            get {
                return ResourceManager.GetString("String_LOGIN_USERNAMEWHENLOGOUT", resourceCulture);
            }
        }
        
        public static string String_LOGOUT {
            get {
                return ResourceManager.GetString("String_LOGOUT", resourceCulture);
            }
        }

        public static string String_MESSAGEBOX_LOGINREQUIRED_MESSAGE_FEEDBACK {
            get {
                return ResourceManager.GetString("String_MESSAGEBOX_LOGINREQUIRED_MESSAGE_FEEDBACK", resourceCulture);
            }
        }
        
        public static string String_MESSAGEBOX_LOGINREQUIRED_MESSAGE_INSERTMOOCVIDEO {
            get {
                return ResourceManager.GetString("String_MESSAGEBOX_LOGINREQUIRED_MESSAGE_INSERTMOOCVIDEO", resourceCulture);
            }
        }
        
        public static string String_MESSAGEBOX_LOGINREQUIRED_MESSAGE_LIBRARY {
            get {
                return ResourceManager.GetString("String_MESSAGEBOX_LOGINREQUIRED_MESSAGE_LIBRARY", resourceCulture);
            }
        }
        
        public static string String_MESSAGEBOX_LOGINREQUIRED_MESSAGE_MASSMESSAGE {
            get {
                return ResourceManager.GetString("String_MESSAGEBOX_LOGINREQUIRED_MESSAGE_MASSMESSAGE", resourceCulture);
            }
        }
        
        public static string String_MESSAGEBOX_LOGINREQUIRED_MESSAGE_NEWWEBPAPER {
            get {
                return ResourceManager.GetString("String_MESSAGEBOX_LOGINREQUIRED_MESSAGE_NEWWEBPAPER", resourceCulture);
            }
        }
        
        public static string String_MESSAGEBOX_LOGINREQUIRED_MESSAGE_ONEKEYCHANGEQUESTION {
            get {
                return ResourceManager.GetString("String_MESSAGEBOX_LOGINREQUIRED_MESSAGE_ONEKEYCHANGEQUESTION", resourceCulture);
            }
        }
        
        public static string String_MESSAGEBOX_LOGINREQUIRED_MESSAGE_ONEKEYSETQUESTIONS {
            get {
                return ResourceManager.GetString("String_MESSAGEBOX_LOGINREQUIRED_MESSAGE_ONEKEYSETQUESTIONS", resourceCulture);
            }
        }
        
        public static string String_MESSAGEBOX_LOGINREQUIRED_MESSAGE_PREPASSISTANT {
            get {
                return ResourceManager.GetString("String_MESSAGEBOX_LOGINREQUIRED_MESSAGE_PREPASSISTANT", resourceCulture);
            }
        }
        
        public static string String_MESSAGEBOX_LOGINREQUIRED_MESSAGE_PUBLICRESOURCEHUB {
            get {
                return ResourceManager.GetString("String_MESSAGEBOX_LOGINREQUIRED_MESSAGE_PUBLICRESOURCEHUB", resourceCulture);
            }
        }
        
        public static string String_MESSAGEBOX_LOGINREQUIRED_MESSAGE_RAINCOURSEWARE {
            get {
                return ResourceManager.GetString("String_MESSAGEBOX_LOGINREQUIRED_MESSAGE_RAINCOURSEWARE", resourceCulture);
            }
        }
        
        public static string String_MESSAGEBOX_LOGINREQUIRED_MESSAGE_STARTLESSON {
            get {
                return ResourceManager.GetString("String_MESSAGEBOX_LOGINREQUIRED_MESSAGE_STARTLESSON", resourceCulture);
            }
        }
        
        public static string String_MESSAGEBOX_LOGINREQUIRED_MESSAGE_UPLOAD {
            get {
                return ResourceManager.GetString("String_MESSAGEBOX_LOGINREQUIRED_MESSAGE_UPLOAD", resourceCulture);
            }
        }
        
        public static string String_MESSAGEBOX_LOGINREQUIRED_MESSAGE_USERCONFIG {
            get {
                return ResourceManager.GetString("String_MESSAGEBOX_LOGINREQUIRED_MESSAGE_USERCONFIG", resourceCulture);
            }
        }
        
        public static string String_MESSAGEBOX_MESSAGE_FONCTIONUNSUPPORTED {
            get {
                return ResourceManager.GetString("String_MESSAGEBOX_MESSAGE_FONCTIONUNSUPPORTED", resourceCulture);
            }
        }
        
        public static string String_MESSAGEBOX_QUESTION_LOGOUTCONFIRM {
            get {
                return ResourceManager.GetString("String_MESSAGEBOX_QUESTION_LOGOUTCONFIRM", resourceCulture);
            }
        }
        
        public static string String_MESSAGEBOX_TITLE_PRODUCTNAME {
            get {
                return ResourceManager.GetString("String_MESSAGEBOX_TITLE_PRODUCTNAME", resourceCulture);
            }
        }

        public static string String_MESSAGEWINDOW_BLUETOOTH_TEXT {
            get {
                return ResourceManager.GetString("String_MESSAGEWINDOW_BLUETOOTH_TEXT", resourceCulture);
            }
        }
        
        public static string String_MESSAGEWINDOW_CLOSEBTN_TEXT {
            get {
                return ResourceManager.GetString("String_MESSAGEWINDOW_CLOSEBTN_TEXT", resourceCulture);
            }
        }
        
        public static string String_MESSAGEWINDOW_NETNOTGOODFORLIVE_TEXT {
            get {
                return ResourceManager.GetString("String_MESSAGEWINDOW_NETNOTGOODFORLIVE_TEXT", resourceCulture);
            }
        }
        
        public static string String_MESSAGEWINDOW_RECONNECTBTN_TEXT {
            get {
                return ResourceManager.GetString("String_MESSAGEWINDOW_RECONNECTBTN_TEXT", resourceCulture);
            }
        }
        
        public static string String_MESSAGEWINDOW_RECONNECTMSG_TEXT {
            get {
                return ResourceManager.GetString("String_MESSAGEWINDOW_RECONNECTMSG_TEXT", resourceCulture);
            }
        }
        
        public static string String_MOOCVIDEOBUTTON_FONTSIZE {
            get {
                return ResourceManager.GetString("String_MOOCVIDEOBUTTON_FONTSIZE", resourceCulture);
            }
        }

        public static string String_NAMELIST_WARNINGMSG_NAMEEXISTSFORMAT_GENERAL {
            get {
                return ResourceManager.GetString("String_NAMELIST_WARNINGMSG_NAMEEXISTSFORMAT_GENERAL", resourceCulture);
            }
        }
        
        public static string STRING_NETWORK_UNAVAILABLE {
            get {
                return ResourceManager.GetString("STRING_NETWORK_UNAVAILABLE", resourceCulture);
            }
        }

        public static string String_NOTIFYICON_MENUPOPUP_BLACKBOARD {
            get {
                return ResourceManager.GetString("String_NOTIFYICON_MENUPOPUP_BLACKBOARD", resourceCulture);
            }
        }
        
        public static string String_NOTIFYICON_MENUPOPUP_BLACKBOARDNOTDETECTED {
            get {
                return ResourceManager.GetString("String_NOTIFYICON_MENUPOPUP_BLACKBOARDNOTDETECTED", resourceCulture);
            }
        }
        
        public static string String_NOTIFYICON_MENUPOPUP_CLICKTOLOGIN {
            get {
                return ResourceManager.GetString("String_NOTIFYICON_MENUPOPUP_CLICKTOLOGIN", resourceCulture);
            }
        }
        
        public static string String_NOTIFYICON_MENUPOPUP_CONNFAILED {
            get {
                return ResourceManager.GetString("String_NOTIFYICON_MENUPOPUP_CONNFAILED", resourceCulture);
            }
        }
        
        public static string String_NOTIFYICON_MENUPOPUP_CUSTOMERSERVICE {
            get {
                return ResourceManager.GetString("String_NOTIFYICON_MENUPOPUP_CUSTOMERSERVICE", resourceCulture);
            }
        }
        
        public static string String_NOTIFYICON_MENUPOPUP_EXIT {
            get {
                return ResourceManager.GetString("String_NOTIFYICON_MENUPOPUP_EXIT", resourceCulture);
            }
        }
        
        public static string String_NOTIFYICON_MENUPOPUP_LESSONTITLEFORMAT {
            get {
                return ResourceManager.GetString("String_NOTIFYICON_MENUPOPUP_LESSONTITLEFORMAT", resourceCulture);
            }
        }
        
        public static string String_NOTIFYICON_MENUPOPUP_NOLESSON {
            get {
                return ResourceManager.GetString("String_NOTIFYICON_MENUPOPUP_NOLESSON", resourceCulture);
            }
        }
        
        public static string String_NOTIFYICON_MENUPOPUP_RAINSERVER {
            get {
                return ResourceManager.GetString("String_NOTIFYICON_MENUPOPUP_RAINSERVER", resourceCulture);
            }
        }

        public static string String_ONLESSON_DANMAKU_TURNOFFTIP {
            get {
                return ResourceManager.GetString("String_ONLESSON_DANMAKU_TURNOFFTIP", resourceCulture);
            }
        }
        
        public static string String_ONLESSON_DANMAKU_TURNONTIP {
            get {
                return ResourceManager.GetString("String_ONLESSON_DANMAKU_TURNONTIP", resourceCulture);
            }
        }
        
        public static string String_ONLESSON_DANMAKU_TURNONWITHOUTANIMTIP {
            get {
                return ResourceManager.GetString("String_ONLESSON_DANMAKU_TURNONWITHOUTANIMTIP", resourceCulture);
            }
        }

        public static string String_OPENFILEDIALOG_FILTER_WORD {
            get {
                return ResourceManager.GetString("String_OPENFILEDIALOG_FILTER_WORD", resourceCulture);
            }
        }

        public static string String_PAPER_CUSTOMLAYOUT_FRONTPAGENAME {
            get {
                return ResourceManager.GetString("String_PAPER_CUSTOMLAYOUT_FRONTPAGENAME", resourceCulture);
            }
        }
        
        public static string String_PAPER_FRONTPAGE_TIP_TEXT {
            get {
                return ResourceManager.GetString("String_PAPER_FRONTPAGE_TIP_TEXT", resourceCulture);
            }
        }
        
        public static string String_PAPER_FRONTPAGE_TITLEPLACEHOLDER {
            get {
                return ResourceManager.GetString("String_PAPER_FRONTPAGE_TITLEPLACEHOLDER", resourceCulture);
            }
        }
        
        public static string String_PAPER_SCORE {
            get {
                return ResourceManager.GetString("String_PAPER_SCORE", resourceCulture);
            }
        }

        public static string String_PPT_ERRORMSG_FINALPRESENTATION {
            get {
                return ResourceManager.GetString("String_PPT_ERRORMSG_FINALPRESENTATION", resourceCulture);
            }
        }
        
        public static string String_PPT_ERRORMSG_PROTECTEDWINDOW {
            get {
                return ResourceManager.GetString("String_PPT_ERRORMSG_PROTECTEDWINDOW", resourceCulture);
            }
        }
        
        public static string String_PPT_ERRORMSG_READONLYPRESENTATION {
            get {
                return ResourceManager.GetString("String_PPT_ERRORMSG_READONLYPRESENTATION", resourceCulture);
            }
        }

        public static string String_PRODUCTNAME_ALICLOUD1 {
            get {
                return ResourceManager.GetString("String_PRODUCTNAME_ALICLOUD1", resourceCulture);
            }
        }
        
        public static string String_PRODUCTNAME_ALICLOUD2 {
            get {
                return ResourceManager.GetString("String_PRODUCTNAME_ALICLOUD2", resourceCulture);
            }
        }
        
        public static string String_PRODUCTNAME_ALICLOUDDEV {
            get {
                return ResourceManager.GetString("String_PRODUCTNAME_ALICLOUDDEV", resourceCulture);
            }
        }
        
        public static string String_PRODUCTNAME_BANANA {
            get {
                return ResourceManager.GetString("String_PRODUCTNAME_BANANA", resourceCulture);
            }
        }
        
        public static string String_PRODUCTNAME_BEIJING {
            get {
                return ResourceManager.GetString("String_PRODUCTNAME_BEIJING", resourceCulture);
            }
        }
        
        public static string String_PRODUCTNAME_CHANGJIANG {
            get {
                return ResourceManager.GetString("String_PRODUCTNAME_CHANGJIANG", resourceCulture);
            }
        }
        
        public static string String_PRODUCTNAME_CHANGJIANGEKS {
            get {
                return ResourceManager.GetString("String_PRODUCTNAME_CHANGJIANGEKS", resourceCulture);
            }
        }
        
        public static string String_PRODUCTNAME_CLOUD {
            get {
                return ResourceManager.GetString("String_PRODUCTNAME_CLOUD", resourceCulture);
            }
        }
        
        public static string String_PRODUCTNAME_GUANGCAI {
            get {
                return ResourceManager.GetString("String_PRODUCTNAME_GUANGCAI", resourceCulture);
            }
        }
        
        public static string String_PRODUCTNAME_GUANGCAIEKS {
            get {
                return ResourceManager.GetString("String_PRODUCTNAME_GUANGCAIEKS", resourceCulture);
            }
        }
        
        public static string String_PRODUCTNAME_HUANGHE {
            get {
                return ResourceManager.GetString("String_PRODUCTNAME_HUANGHE", resourceCulture);
            }
        }
        
        public static string String_PRODUCTNAME_HUANGHEEKS {
            get {
                return ResourceManager.GetString("String_PRODUCTNAME_HUANGHEEKS", resourceCulture);
            }
        }
        
        public static string String_PRODUCTNAME_RAIN {
            get {
                return ResourceManager.GetString("String_PRODUCTNAME_RAIN", resourceCulture);
            }
        }
        
        public static string String_PRODUCTNAME_THU {
            get {
                return ResourceManager.GetString("String_PRODUCTNAME_THU", resourceCulture);
            }
        }
        
        public static string String_PRODUCTNAME_THUEKS {
            get {
                return ResourceManager.GetString("String_PRODUCTNAME_THUEKS", resourceCulture);
            }
        }
        
        public static string String_PRODUCTNAME_THUNDER {
            get {
                return ResourceManager.GetString("String_PRODUCTNAME_THUNDER", resourceCulture);
            }
        }
        
        public static string String_PRODUCTNAME_WIND {
            get {
                return ResourceManager.GetString("String_PRODUCTNAME_WIND", resourceCulture);
            }
        }
        
        public static string String_PRODUCTNAME_YUDOU {
            get {
                return ResourceManager.GetString("String_PRODUCTNAME_YUDOU", resourceCulture);
            }
        }

        public static string String_PRODUCTUPDATE_BUTTON_FORGETIT {
            get {
                return ResourceManager.GetString("String_PRODUCTUPDATE_BUTTON_FORGETIT", resourceCulture);
            }
        }
        
        public static string String_PRODUCTUPDATE_BUTTON_IGNORE {
            get {
                return ResourceManager.GetString("String_PRODUCTUPDATE_BUTTON_IGNORE", resourceCulture);
            }
        }

        public static string String_PROMPTFORM_OFFICETIPS_FONTSIZE {
            get {
                return ResourceManager.GetString("String_PROMPTFORM_OFFICETIPS_FONTSIZE", resourceCulture);
            }
        }
        
        public static string String_PROMPTFORM_OFFICETIPS_L1 {
            get {
                return ResourceManager.GetString("String_PROMPTFORM_OFFICETIPS_L1", resourceCulture);
            }
        }
        
        public static string String_PROMPTFORM_OFFICETIPS_L2 {
            get {
                return ResourceManager.GetString("String_PROMPTFORM_OFFICETIPS_L2", resourceCulture);
            }
        }
        
        public static string String_PROMPTFORM_WPSTIPS_FONTSIZE {
            get {
                return ResourceManager.GetString("String_PROMPTFORM_WPSTIPS_FONTSIZE", resourceCulture);
            }
        }
        
        public static string String_PROMPTFORM_WPSTIPS_L1 {
            get {
                return ResourceManager.GetString("String_PROMPTFORM_WPSTIPS_L1", resourceCulture);
            }
        }
        
        public static string String_PROMPTFORM_WPSTIPS_L2 {
            get {
                return ResourceManager.GetString("String_PROMPTFORM_WPSTIPS_L2", resourceCulture);
            }
        }

        public static string String_QUESTIONSPROGRESS_MESSAGE_GETTINGQUESTION {
            get {
                return ResourceManager.GetString("String_QUESTIONSPROGRESS_MESSAGE_GETTINGQUESTION", resourceCulture);
            }
        }
        
        public static string String_QUESTIONSPROGRESS_MESSAGE_INSERTBEGIN {
            get {
                return ResourceManager.GetString("String_QUESTIONSPROGRESS_MESSAGE_INSERTBEGIN", resourceCulture);
            }
        }
        
        public static string String_QUESTIONSPROGRESS_MESSAGE_INSERTCANCELED {
            get {
                return ResourceManager.GetString("String_QUESTIONSPROGRESS_MESSAGE_INSERTCANCELED", resourceCulture);
            }
        }
        
        public static string String_QUESTIONSPROGRESS_MESSAGE_INSERTCOMPLETED {
            get {
                return ResourceManager.GetString("String_QUESTIONSPROGRESS_MESSAGE_INSERTCOMPLETED", resourceCulture);
            }
        }
        
        public static string String_QUESTIONSPROGRESS_MESSAGE_INSERTINGQUESTION {
            get {
                return ResourceManager.GetString("String_QUESTIONSPROGRESS_MESSAGE_INSERTINGQUESTION", resourceCulture);
            }
        }
        
        public static string String_QUESTIONSPROGRESS_MESSAGE_PARSINGQUESTION {
            get {
                return ResourceManager.GetString("String_QUESTIONSPROGRESS_MESSAGE_PARSINGQUESTION", resourceCulture);
            }
        }
        
        public static string String_QUESTIONSPROGRESS_MESSAGE_PROCESSINGPICTURES {
            get {
                return ResourceManager.GetString("String_QUESTIONSPROGRESS_MESSAGE_PROCESSINGPICTURES", resourceCulture);
            }
        }
        
        public static string String_QUESTIONSPROGRESS_TIPSFORMAT_INSERTEDRESULT {
            get {
                return ResourceManager.GetString("String_QUESTIONSPROGRESS_TIPSFORMAT_INSERTEDRESULT", resourceCulture);
            }
        }
        
        public static string String_QUESTIONSPROGRESS_TIPSFORMAT_INSERTINGPROGRESS {
            get {
                return ResourceManager.GetString("String_QUESTIONSPROGRESS_TIPSFORMAT_INSERTINGPROGRESS", resourceCulture);
            }
        }

        public static string String_RAINCOURSEWARE_ERRORFORMAT_ACCESSDENIED {
            get {
                return ResourceManager.GetString("String_RAINCOURSEWARE_ERRORFORMAT_ACCESSDENIED", resourceCulture);
            }
        }
        
        public static string String_RAINCOURSEWARE_NOTIFYFORM_AUTHORFORMAT {
            get {
                return ResourceManager.GetString("String_RAINCOURSEWARE_NOTIFYFORM_AUTHORFORMAT", resourceCulture);
            }
        }
        
        public static string String_RAINCOURSEWARE_NOTIFYFORM_TITLEFORMAT {
            get {
                return ResourceManager.GetString("String_RAINCOURSEWARE_NOTIFYFORM_TITLEFORMAT", resourceCulture);
            }
        }
    }
}
