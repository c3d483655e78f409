/*
 * Maps a product id to everything that differs per deployment: display name, logos, storage
 * bucket, HTTP and WebSocket hosts, and URL templates built on the host. The public mutable fields
 * CONFIG_INDEX and SERVER_INDEX pick the product and the host scheme, and every per-product
 * property reads them again at call time, so changing either one redirects later calls with no
 * reset step. The per-product arrays are indexed by the numeric value of the product constants,
 * not by the order they are declared. FuncStatus, in the same file, reports feature switches:
 * mostly fixed values, plus install-path and registry lookups, two of them cached.
 */
using System;
using System.IO;
using System.Reflection;
using RainUtils;

namespace Rain.Conf
{
    /// <summary>
    /// Every member is static. The product constants double as array indexes, so each per-product
    /// array below holds 18 entries in numeric order 0 to 17. A new product needs an entry in each
    /// array, a case in productName and in the logo switches, and a matching MAX_CONFIG_INDEX.
    /// </summary>
    public class Config
    {
        /// <summary>
        /// Do NOT modify the value here!
        /// Modify ProducID instead!!!
        /// </summary>
        public const int RAIN = 0;
        /// <summary>
        /// Values 4 to 6 are also positions in every per-product array, so changing one would move
        /// that product onto another product's hosts, bucket and id string.
        /// </summary>
        public const int THU = 4; // Do NOT modify the value here!
        public const int CHANGJIANG = 5; // Do NOT modify the value here!
        public const int HUANGHE = 6; // Do NOT modify the value here!

         /// <summary>
         /// TORMEFEN is 14 while TORMEFENEKS is 13, so index 14 of each array belongs to TORMEFEN
         /// even though it is declared first.
         /// </summary>
         public const int TORMEFEN = 14;

        /// <summary>
        /// YUDOU, at 17, is the last index of every per-product array and equals MAX_CONFIG_INDEX.
        /// </summary>
        public const int YUDOU = 17;

        /// <summary>
        /// These ids fill the gaps 1-3 and 7-13. Together with ALICLOUD1 and ALICLOUD2 below, the
        /// constants cover each number from 0 through 17 exactly once.
        /// </summary>
        public const int THUNDER = 1;
        public const int CLOUD = 2;
        public const int GLOBAL = 3;
        public const int WIND = 7;
        public const int BANANA = 8;
        public const int ALICLOUDDEV = 9;
        public const int THUEKS = 10;
        public const int CHANGJIANGEKS = 11;
        public const int HUANGHEEKS = 12;
        public const int TORMEFENEKS = 13;

        /// <summary>
        /// Modify here when add product.
        /// </summary>
        public const int MIN_CONFIG_INDEX = 0;
        /// <summary>
        /// Both bounds are used only by the range test in IsDefaultConfigIndexSpecified. The upper
        /// bound equals the last index of the per-product arrays.
        /// </summary>
        public const int MAX_CONFIG_INDEX = 17;

        /// <summary>
        /// Read on every property access. A value outside 0-17 makes the array-backed properties
        /// throw IndexOutOfRangeException, while the name and logo lookups fall back to the RAIN
        /// entries.
        /// </summary>
        public static int CONFIG_INDEX = Config.RAIN;
        /// <summary>
        /// In this class only its length is read, by FuncStatus.SwitchRain. It lists six of the
        /// eighteen ids.
        /// </summary>
        public static int[] CONFIG_INDEXES = new int[] { 
            Config.RAIN,
            Config.THU,
            Config.CHANGJIANG ,
            Config.HUANGHE,
            Config.TORMEFEN,
            Config.YUDOU
            };

        /// <summary>
        /// ALICLOUD1 and ALICLOUD2 are declared after CONFIG_INDEXES but still occupy indexes 15
        /// and 16 in every array.
        /// </summary>
        public const int ALICLOUD1 = 15;

        public const int ALICLOUD2 = 16;

        /// <summary>
        /// Returns ConfigHelper's value only when it passes the inclusive 0-17 range test,
        /// otherwise RAIN. For example, 5 yields 5, while -1 or 18 yield 0. The test checks the
        /// range only, so an id such as 9 is accepted even though it is not in CONFIG_INDEXES.
        /// </summary>
        public static int DEFAULT_CONFIG_INDEX
        {
            get
            {
                if (IsDefaultConfigIndexSpecified)
                {
                    return ConfigHelper.CurDefaultConfigIndexValue;
                }
                else
                {
                    return Config.RAIN;
                }
            }
        }

        public static bool IsDefaultConfigIndexSpecified
        {
            get
            {
                // Both ends are inclusive, so 0 and 17 count as specified.
                return (ConfigHelper.CurDefaultConfigIndexValue >= Config.MIN_CONFIG_INDEX
                        && ConfigHelper.CurDefaultConfigIndexValue <= Config.MAX_CONFIG_INDEX);
            }
        }

        /// <summary>
        /// The default label shares the RAIN block, so any unknown id, negative ones included, gets
        /// the RAIN name rather than the null the local starts with. GLOBAL is the one case that
        /// returns a fixed string instead of a resource.
        /// </summary>
        internal static string productName(int productId)
        {
            string name = null;
            switch (productId)
            {
                default:
                case Config.RAIN:
                    {
                        name = RainData.Properties.Resources.String_PRODUCTNAME_RAIN;
                        break;
                    }
                case Config.THUNDER:
                    {
                        name = RainData.Properties.Resources.String_PRODUCTNAME_THUNDER;
                        break;
                    }
                case Config.CLOUD:
                    {
                        name = RainData.Properties.Resources.String_PRODUCTNAME_CLOUD;
                        break;
                    }
                case Config.GLOBAL:
                    {
                        name = "RainClassroom";
                        break;
                    }
                case Config.WIND:
                    {
                        name = RainData.Properties.Resources.String_PRODUCTNAME_WIND;
                        break;
                    }
                case Config.BANANA:
                    {
                        name = RainData.Properties.Resources.String_PRODUCTNAME_BANANA;
                        break;
                    }
                case Config.ALICLOUDDEV:
                    {
                        name = RainData.Properties.Resources.String_PRODUCTNAME_ALICLOUDDEV;
                        break;
                    }
                case Config.THUEKS:
                    {
                        name = RainData.Properties.Resources.String_PRODUCTNAME_THUEKS;
                        break;
                    }
                case Config.CHANGJIANGEKS:
                    {
                        name = RainData.Properties.Resources.String_PRODUCTNAME_CHANGJIANGEKS;
                        break;
                    }
                case Config.HUANGHEEKS:
                    {
                        name = RainData.Properties.Resources.String_PRODUCTNAME_HUANGHEEKS;
                        break;
                    }
                case Config.TORMEFENEKS:
                    {
                        name = RainData.Properties.Resources.String_PRODUCTNAME_TORMEFENEKS;
                        break;
                    }
                case Config.ALICLOUD1:
                    {
                        name = RainData.Properties.Resources.String_PRODUCTNAME_ALICLOUD1;
                        break;
                    }
                case Config.ALICLOUD2:
                    {
                        name = RainData.Properties.Resources.String_PRODUCTNAME_ALICLOUD2;
                        break;
                    }
                case Config.THU:
                    {
                        name = RainData.Properties.Resources.String_PRODUCTNAME_THU;
                        break;
                    }
                case Config.CHANGJIANG:
                    {
                        name = RainData.Properties.Resources.String_PRODUCTNAME_CHANGJIANG;
                        break;
                    }
                case Config.HUANGHE:
                    {
                        name = RainData.Properties.Resources.String_PRODUCTNAME_HUANGHE;
                        break;
                    }
                case Config.TORMEFEN:
                    {
                        name = RainData.Properties.Resources.String_PRODUCTNAME_TORMEFEN;
                        break;
                    }
                case Config.YUDOU:
                    {
                        name = RainData.Properties.Resources.String_PRODUCTNAME_YUDOU;
                        break;
                    }
            }
            return name;
        }

        /// <summary>
        /// Returns the 18 variant of a logo when small is true and the 34 variant otherwise. Each
        /// EKS id shares the logo of its base product. Ids 3, 7, 8, 9, 15 and 16, along with any
        /// unknown id, get the rainclassroom pair.
        /// </summary>
        internal static System.Drawing.Image productLogo(int pruductId, bool small)
        {

            System.Drawing.Image logo = null;
            switch (pruductId)
            {
                default:
                case Config.RAIN:
                case Config.WIND:
                case Config.BANANA:
                case Config.GLOBAL:
                case Config.ALICLOUDDEV:
                case Config.ALICLOUD1:
                case Config.ALICLOUD2:
                    {
                        logo = small ? RainData.Properties.Resources.rainclassroom18 : RainData.Properties.Resources.rainclassroom34;
                        break;
                    }
                case Config.THUNDER:
                case Config.CLOUD:
                    {
                        logo = small ? RainData.Properties.Resources.cloudtest18 : RainData.Properties.Resources.cloudtest34;
                        break;
                    }
                case Config.THU:
                case Config.THUEKS:
                    {
                        logo = small ? RainData.Properties.Resources.vellavik18 : RainData.Properties.Resources.vellavik34;
                        break;
                    }
                case Config.CHANGJIANG:
                case Config.CHANGJIANGEKS:
                    {
                        logo = small ? RainData.Properties.Resources.changjiang18 : RainData.Properties.Resources.changjiang34;
                        break;
                    }
                case Config.HUANGHE:
                case Config.HUANGHEEKS:
                    {
                        logo = small ? RainData.Properties.Resources.huanghe18 : RainData.Properties.Resources.huanghe34;
                        break;
                    }
                case Config.TORMEFENEKS:
                case Config.TORMEFEN:
                    {
                        logo = small ? RainData.Properties.Resources.pelbetia18 : RainData.Properties.Resources.pelbetia34;
                        break;
                    }
                case Config.YUDOU:
                    {
                        logo = small ? RainData.Properties.Resources.yudou18 : RainData.Properties.Resources.yudou34;
                        break;
                    }

            }
            return logo;
        }
        /// <summary>
        /// Takes no size flag. Most products get a 20r image, but THUNDER, CLOUD, TORMEFEN and
        /// TORMEFENEKS return the same 18 images that productLogo gives them for small. ALICLOUD1,
        /// ALICLOUD2 and YUDOU have no case here, so, like unknown ids, they get the rainclassroom
        /// round image through default.
        /// </summary>
        internal static System.Drawing.Image productLogo_Round(int pruductId)
        {
            System.Drawing.Image logo = null;
            switch (pruductId)
            {
                default:
                case Config.RAIN:
                case Config.WIND:
                case Config.BANANA:
                case Config.GLOBAL:
                case Config.ALICLOUDDEV:
                    {
                        logo = RainData.Properties.Resources.rainclassroom20r;
                        break;
                    }
                case Config.THUNDER:
                case Config.CLOUD:
                    {
                        logo = RainData.Properties.Resources.cloudtest18;
                        break;
                    }
                case Config.THU:
                case Config.THUEKS:
                    {
                        logo = RainData.Properties.Resources.vellavik20r;
                        break;
                    }
                case Config.CHANGJIANG:
                case Config.CHANGJIANGEKS:
                    {
                        logo = RainData.Properties.Resources.changjiang20r;
                        break;
                    }
                case Config.HUANGHE:
                case Config.HUANGHEEKS:
                    {
                        logo = RainData.Properties.Resources.huanghe20r;
                        break;
                    }
                case Config.TORMEFENEKS:
                case Config.TORMEFEN:
                    {
                        logo = RainData.Properties.Resources.pelbetia18;
                        break;
                    }

            }
            return logo;
        }

        /// <summary>
        /// Cache for GetAddinVersionNumber, where 0 means not yet computed. A result of 0 is never
        /// stored, so a version whose parts all come out as 0 is parsed again on every call.
        /// </summary>
        static int s_ProductVNum = 0;
        internal static int GetAddinVersionNumber()
        {
            if (s_ProductVNum <= 0)
            {
                int vNum = 0;
                // RemoveEmptyEntries drops empty segments, so "5..3" splits into two items and 3
                // is read as the minor part, giving 5300.
                string[] items = Config.PRODUCT_VERSION.Split(new char[] { '.' }, StringSplitOptions.RemoveEmptyEntries);
                /// major version
                int vItem = 0;
                if (items.Length > 0)
                {
                    vItem = 0;
                    if (Int32.TryParse(items[0], out vItem) && vItem > 0)
                    {
                        vNum += vItem * 1000;
                    }
                }

                /// minor version
                if (items.Length > 1)
                {
                    vItem = 0;
                    if (Int32.TryParse(items[1], out vItem) && vItem > 0)
                    {
                        // Results stay distinct only while minor is below 10 and build below 100;
                        // for example, 1.12.0 and 2.2.0 both come to 2200.
                        vNum += vItem * 100;
                    }
                }
                /// bulid version
                if (items.Length > 2)
                {
                    vItem = 0;
                    if (Int32.TryParse(items[2], out vItem) && vItem > 0)
                    {
                        vNum += vItem;
                    }
                }

                if (vNum > 0)
                {
                    s_ProductVNum = vNum;
                }
            }
            return s_ProductVNum;
        }

        /// <summary>
        /// Product ID strings indexed by CONFIG_INDEX. Entry 13 is "TormefenTest", which pairs with
        /// TORMEFENEKS, and entry 14 is "Tormefen", which pairs with TORMEFEN. The entries follow
        /// numeric order, not the order the constants are declared.
        /// </summary>
        static string[] productID = new string[] { "Rain", "Thunder", "Cloud", "Global", "THU", "Changjiang", "Huanghe", "Wind", "Banana", "AliCloudDev", "VellavikEKS", "ChangjiangEKS", "HuangheEKS" , "TormefenTest", "Tormefen", "ALICLOUD1", "ALICLOUD2", "Yudou"};
        /// <summary>
        /// Taken from the assembly's version once, when the class is initialised. Version.ToString
        /// prints the components that were defined, up to four, which GetAddinVersionNumber then
        /// splits on dots.
        /// </summary>
        public static readonly string PRODUCT_VERSION = typeof(Config).Assembly.GetName().Version.ToString();
        /// <summary>
        /// These are plain key strings. Changing a value, rather than the constant's name, changes
        /// the key that every user of the constant reads and writes.
        /// </summary>
        internal const string HELPCENTER_MINIP_QRCODE_IMAGE = "HELPCENTER_MINIP_QRCODE_IMAGE";
        internal const string HELPCENTER_MINIP_QRCODE_DATE = "HELPCENTER_MINIP_QRCODE_DATE";
        internal const string HELPCENTER_URL = "HELPCENTER_URL";
        internal const string HELPCENTER_URL_DATE = "HELPCENTER_URL_DATE";
        internal const string HELPCENTER_TELDIC = "HELPCENTER_TELDIC";
        internal const string HELPCENTER_TELDIC_DATE = "HELPCENTER_TELDIC_DATE";
        internal const string SOFTWARE_CONFLICT_PROMPT_DATE = "SOFTWARE_CONFLICT_PROMPT_DATE";
        internal const string SOFTWARE_CONFLICT_PROMPT_KEY = "SOFTWARE_CONFLICT_PROMPT";
        internal const string VIDEO_REGULAR_DATE = "VIDEO_REGULAR_DATE";
        internal const string VIDEO_REGULAR_EXPRESSIONS_KEY = "VIDEO_REGULAR_EXPRESSIONS";
        internal const string VIDEO_REGULAR_SITES_KEY = "VIDEO_REGULAR_SITES";
        internal const string VIDEO_IFRAMES_DATE_KEY = "VIDEO_IFRAMES_DATE";
        internal const string VIDEO_IFRAMES_FORMAT_KEY = "VIDEO_IFRAMES_FORMAT";
        internal const string PRODUCTVERSION_KEY = "PRODUCTVERSION";
        internal const string FIRST_RUN_AT_KEY = "FIRST_RUN_AT";
        internal const string SHAREDDESKTOP_CONFIGKEY = "SHARED_DESKTOP";
        internal const string SHOWDANMUANIM_CONFIGKEY = "SHOWDANMUANIM";
        internal const string REMEMBEREDUSER_CONFIGKEY = "REMEMBEREDUSER";
        internal const string VERSIONIGNORE_CONFIGKEY = "VERSIONIGNORE";
        internal const string KWAIVERSIONIGNORE_CONFIGKEY = "KWAIVERSIONIGNORE";
        internal const string CONFIG_INDEX_CONFIGKEY = "CONFIG_INDEX";

        /// <summary>
        /// A fixed string with no link to PRODUCT_VERSION, which comes from the assembly.
        /// </summary>
        public const string VERSION = "5.2";
        public const string README_FILENAME = "V4.4.pptx";
        public const string LOGO_STARTLESSON = "special_logo.png";
        public const string LOGO_FILE = "custom";

        public const string CURSOR_FILE = "laser_dot.cur";

        /// <summary>
        /// Relative API paths. Each begins with a slash and the host entries have no trailing
        /// slash, so joining SERVER_HOST and a path, as the URL properties at the end of this class
        /// do, leaves exactly one slash between them.
        /// </summary>
        public const string NEW_COLLECTION = "/api/new_collection";
        public const string NEW_PAPER = "/api/new_paper";

        /// <summary>
        /// Templates with {n} placeholders must go through string.Format with at least that many
        /// arguments, otherwise FormatException is thrown.
        /// </summary>
        public const string XTVIDEO_INFO = "/api/XTVideoInfo?id={0}";
        public const string NOW = "/api/now";
        public const string Get_QINIU_TOKEN = "/api/get_qiniu_token";
        public const string GET_VERSION_INFO = "/api/get_version_info";
        public const string PPT_CONFIG = "/api/ppt_config";
        public const string VIDEO_REGULAR_EXPRESSIONS = "/api/ppt_global_config/video_re_ex";
        public const string VIDEO_REGULAR_SUPPORTEDSITES = "/api/ppt_global_config/video_ss";
        public const string SOFTWARE_CONFLICT_PROMPT = "/api/ppt_global_config/software_conflict_prompt";

        public const string RAIN_COURSEWARE = "/api/rain_courseware/verify_rain_courseware/";


        public const string COP_CHANGE_DIRECTORY = "/api/cop/ppt_change_directory";

        public const string CHECK_PRO = "/edu_admin/api/check_pro_ppt_valid";
        public const string MINIP_QRCODE_URL = "/api/ppt_global_config/minip_qrcode_url";
        public const string HELP_CENTER_URL = "/api/ppt_global_config/help_center_url";
        public const string HELP_TEL = "/api/ppt_global_config/help_tel";

        public const string LOGIN_SENDSMSCODE = "/pc/login/send_sms_login_code";
        public const string LOGIN_VERIFYPWD = "/pc/login/verify_pwd_login_pc";

        public const string OWN_PAPERS = "/v/quiz/ppt_own_papers";

        public const string OWN_CARDS = "/v/cards/ppt_own_collections";
        public const string CHECK_CLONE_PERM = "/api/lesson/check_clone_perm";

        public const string REPORTER_COLLECT = "/reporter/addinerror";
        public const string NEW_PAPER_LINK = "/v2/web/repository/paperlib?autoOpen=true";
        /// <summary>
        /// Already percent-encoded (%2F for '/', %3F '?', %3D '=', %26 '&amp;'), so once formatted
        /// it can sit inside another URL's query as one value. The {0} and {1} placeholders are not
        /// encoded by this string.
        /// </summary>
        public const string PUBLIC_RESOURCE_HUB_LINK_FORMAT = "%2Fyudou%2Fzujuanwang-ppt%3Fv%3D{0}%26env%3D{1}";
        public const string QUESTION_LIBRARY_LINK = "/yudou/insertProblem";

        public const string NEW_CLASSROOM_V3 = "/api/v3/classroom/create";
        public const string NEW_LESSON_V3 = "/api/v3/lesson/add";
        public const string NEW_PRESENTATION_V3 = "/api/v3/lesson/presentation/new";
        public const string UPDATE_PRES_SLIDES_V3 = "/api/v3/lesson/presentation/update-slides";
        public const string CHANGE_PRESENTATION_V3 = "/api/v3/lesson/presentation/change";
        public const string END_LESSON_V3 = "/api/v3/lesson/end";
        public const string MY_COURSE_V3 = "/api/v3/classroom/drop-down";
        /// <summary>
        /// Three placeholders that fill type, Auth and version, in that order.
        /// </summary>
        public const string Get_QINIU_TOKEN_V3 = "/api/v3/user/qiniu-token?type={0}&Auth={1}&version={2}";
        public const string QINIU_TOKEN_TYPE_PPT = "ppt";
        public const string QINIU_TOKEN_TYPE_SLIDE = "slide";
        public const string QINIU_TOKEN_TYPE_PROBLEM = "problem";
        public const string QINIU_TOKEN_TYPE_PUBLIC = "public";
        public const string ADDIN_PROXY_V3 = "/api/v3/add-in-proxy";

        public const string GET_INSERTING_PROBIDS = "/c27/external/xuekewang/get_ppt_temp_template_ids/";
        public const string GET_INSERTING_PROBLEMS = "/c27/online_courseware/problem_library/ppt_batch_import_problems/";
        public const string XUEKEWANG_DOWNLOAD_PAPERS = "/c27/external/xuekewang/ppt_download_papers/";
        public const string PROBLEM_LIBRARY_REPORT = "/c27/online_courseware/problem_library/record_library_use/";

        public const string APPSETTINGPRE = "APPSETTING__";

        /// <summary>
        /// Bucket name per product index, 18 entries. Indexes 0 (RAIN) and 17 (YUDOU) hold "rain",
        /// and every other id holds "thunder". SERVER_INDEX has no effect on it.
        /// </summary>
        static string[] bucket = new string[] 
        { 
        //Rain
            "rain",
        //Thunder
            "thunder",
        //Cloud
            "thunder",
        //Global
             "thunder",
             //THU
            "thunder",
            //CJ
            "thunder" ,
            //HH
            "thunder",
            //Wind
            "thunder",
            //Banana
            "thunder",
            //AliCloudDev
            "thunder",
            "thunder",
            "thunder" ,
            "thunder",
            "thunder",
            "thunder",
            "thunder",
            "thunder",
            "rain"
        };

        /// <summary>
        /// Bucket base URL per product index, split the same way as bucket: indexes 0 and 17 share
        /// one base and all others share the second. Every entry ends in a slash, so a key can be
        /// appended directly.
        /// </summary>
        static string[] qiniuBucketURL = new string[]
        {
            //rain
            "https://qn-s0.classroom.example/",
            "https://qn-st0.classroom.example/",
            "https://qn-st0.classroom.example/",
            "https://qn-st0.classroom.example/",
            "https://qn-st0.classroom.example/",
            "https://qn-st0.classroom.example/",
            "https://qn-st0.classroom.example/",
            "https://qn-st0.classroom.example/",
            "https://qn-st0.classroom.example/",
            "https://qn-st0.classroom.example/",
            "https://qn-st0.classroom.example/",
            "https://qn-st0.classroom.example/",
            "https://qn-st0.classroom.example/",
            "https://qn-st0.classroom.example/",
            "https://qn-st0.classroom.example/",
            "https://qn-st0.classroom.example/",
            "https://qn-st0.classroom.example/",
            "https://qn-s0.classroom.example/"
        };

        /// <summary>
        /// HTTP host per product index. serverHost hands this table out only when HTTPSupported
        /// holds, that is for RAIN or THUNDER, so only entries 0 and 1 are reached through it. From
        /// index 7 on, the entries already use https.
        /// </summary>
        static string[] serverHost_HTTP = new string[] { 
            //rain
            "http://www.classroom.example",
            //thunder
            "http://b.classroom.example",
            //cloud
            "http://pro.edu-online.example",
            //Gloabal
            "http://g.classroom.example",
            //thu
            "http://pro.classroom.example",
            //changjiang
            "http://changjiang.classroom.example",
            //huanghe
            "http://huanghe.classroom.example",
            //wind
            "https://pre-apple.edu-online.example",
            //banana
            "https://pre-banana.edu-online.example",
            //AliCloudDev
            "https://dev.edu-online.example",
            "https://eks-a.classroom.example",
            "https://yz.classroom.example",
            "https://hhtest.classroom.example",
            "https://test-c.edu-online.example",
            "https://rain.campus-mooc.example",
            "https://envning.rainclassroom.example",
            "https://env-example.rainclassroom.example",
            "https://www.yudou.example"
        };
        /// <summary>
        /// The default host table. It is used whenever SERVER_INDEX is HTTPS, and as the fallback
        /// for HTTP when HTTPSupported is false. Unlabelled entries continue in numeric order from
        /// index 10 (THUEKS) to 17 (YUDOU).
        /// </summary>
        static string[] serverHost_HTTPS = new string[] { 
            //rain
            "https://www.classroom.example",
            //thunder
            "https://b.classroom.example",
            //cloud
            "https://pro.edu-online.example",
            //Gloabal
            "https://g.classroom.example",
            //thu
            "https://pro.classroom.example",
            //changjiang
           "https://changjiang.classroom.example",
            //huanghe
            "https://huanghe.classroom.example",
            //wind
            "https://pre-apple.edu-online.example",
            //banana
            "https://pre-banana.edu-online.example" ,
            //AliCloudDev
            "https://dev.edu-online.example",
            "https://eks-a.classroom.example",
            "https://yz.classroom.example",
            "https://hhtest.classroom.example",
            "https://test-c.edu-online.example",
            "https://rain.campus-mooc.example",
            "https://envning.rainclassroom.example",
            "https://env-example.rainclassroom.example",
            "https://www.yudou.example"
        };

        /// <summary>
        /// ws hosts
        /// </summary>
        static string[] wsHost_HTTP = new string[]
        {
            //rain
            "ws://www.classroom.example/wsapp/",
            //thunder
            "ws://b.classroom.example/wsapp/",
            //cloud
            "ws://pro.edu-online.example/wsapp/",
            //global
            "ws://g.classroom.example/wsapp/",
            //THU
            "ws://pro.classroom.example/wsapp/",
            //CJ
            "ws://changjiang.classroom.example/wsapp/" ,
            //HH
            "ws://huanghe.classroom.example/wsapp/",
            //wind
            "wss://pre-apple.edu-online.example/wsapp/",
            //banana
            "wss://pre-banana.edu-online.example" + "/wsapp/",
            //AliCloudDev
            "wss://dev.edu-online.example" + "/wsapp/" ,
            //ThuEKS
            "wss://" + "eks-a.classroom.example" + "/wsapp/",
            //ChangJiangEKS
            "wss://" + "yz.classroom.example" + "/wsapp/",
            //HuangheEKS
            "wss://" + "hhtest.classroom.example" + "/wsapp/",
            //Tormefen
            "wss://test-c.edu-online.example" + "/wsapp/",
            "wss://rain.campus-mooc.example/wsapp/",
            "wss://envning.rainclassroom.example/wsapp/",
            "wss://env-example.rainclassroom.example/wsapp/",
            "wss://www.yudou.example/wsapp/"
        };

        static string[] wsHost_HTTPS = new string[]
        {
            //rain
            "wss://www.classroom.example/wsapp/",
            //thunder
            "wss://b.classroom.example/wsapp/",
            //cloud
            "wss://pro.edu-online.example/wsapp/",
            //global
            "wss://g.classroom.example/wsapp/",
            //THU
            "wss://pro.classroom.example/wsapp/",
            //CJ
            "wss://changjiang.classroom.example/wsapp/" ,
            //HH
            "wss://huanghe.classroom.example/wsapp/",
            //wind
            "wss://pre-apple.edu-online.example/wsapp/",
            //banana
            "wss://pre-banana.edu-online.example" + "/wsapp/",
            //AliCloudDev
            "wss://dev.edu-online.example" + "/wsapp/" ,
            //ThuEKS
            "wss://" + "eks-a.classroom.example" + "/wsapp/",
            //ChangJiangEKS
            "wss://" + "yz.classroom.example" + "/wsapp/",
            //HuangheEKS
            "wss://" + "hhtest.classroom.example" + "/wsapp/",
            //Tormefen
            "wss://test-c.edu-online.example" + "/wsapp/",
            "wss://rain.campus-mooc.example/wsapp/",
            "wss://envning.rainclassroom.example/wsapp/",
            "wss://env-example.rainclassroom.example/wsapp/",
            "wss://www.yudou.example/wsapp/"
        };

        /// <summary>
        /// True only for RAIN and THUNDER. For every other product, a SERVER_INDEX of HTTP still
        /// yields the HTTPS tables, so HTTP cannot be forced for them.
        /// </summary>
        internal static bool HTTPSupported
        {
            get
            {
                return (CONFIG_INDEX == RAIN || CONFIG_INDEX == THUNDER);
            }
        }

        /// <summary>
        /// Chooses the host tables: 0 (HTTPS) or 1 (HTTP). Any other value makes serverHost and
        /// wsHost return null, and SERVER_HOST, DOWNLOAD_PAGE, WS_HOST and the URL templates then
        /// throw NullReferenceException.
        /// </summary>
        public static int SERVER_INDEX = 0;
        public const int HTTPS = 0;
        public const int HTTP = 1;

        public static bool USEIEPROXY = false;

        public static bool USELOCALHOST4SOCKETBETWEENPROCS = false;

        /// <summary>
        /// Returns the table itself, not a copy. The caller then indexes it with CONFIG_INDEX, so
        /// both fields decide the result together.
        /// </summary>
        private static string[] serverHost
        {
            get
            {
                switch (SERVER_INDEX)
                {
                    case HTTPS:
                        {
                            return serverHost_HTTPS;
                        }
                    case HTTP:
                        {
                            return HTTPSupported ? serverHost_HTTP : serverHost_HTTPS;
                        }
                }
                return null;
            }
        }

        /// <summary>
        /// Uses the same selection as serverHost on the WebSocket tables, so for a given
        /// SERVER_INDEX and CONFIG_INDEX, SERVER_HOST and WS_HOST come from the same scheme choice.
        /// </summary>
        private static string[] wsHost
        {
            get
            {
                switch (SERVER_INDEX)
                {
                    case HTTPS:
                        {
                            return wsHost_HTTPS;
                        }
                    case HTTP:
                        {
                            return HTTPSupported ? wsHost_HTTP : wsHost_HTTPS;
                        }
                }
                return null;
            }
        }

        public static bool IS_DEBUG = false;
        public static bool SAVEFILEFORDEBUGLOG = true;
        public static string LOG_URL = "http://log.classroom.example:5048/";

        public static Definations.LogLevel LOG_LEVEL = Definations.LogLevel.Normal;

        /// <summary>
        /// Unlike the array-backed properties, this and the three logo properties do not throw for
        /// an out-of-range CONFIG_INDEX; they return the RAIN entries.
        /// </summary>
        public static string PRODUCT_NAME
        {
            get
            {
                return productName(CONFIG_INDEX);
            }
        }

        /// <summary>
        /// Indexes productID directly, so a CONFIG_INDEX outside 0-17 throws
        /// IndexOutOfRangeException. For example, YUDOU (17) gives "Yudou".
        /// </summary>
        public static string PRODUCT_ID
        {
            get
            {
                return productID[CONFIG_INDEX];
            }
        }

        public static System.Drawing.Image PRODUCTLARGELOGO
        {
            get
            {
                return productLogo(CONFIG_INDEX, false);
            }
        }

        public static System.Drawing.Image PRODUCTSMALLLOGO
        {
            get
            {
                return productLogo(CONFIG_INDEX, true);
            }
        }

        /// <summary>
        /// For YUDOU this returns the rainclassroom round image, while the large and small logos
        /// are the yudou pair.
        /// </summary>
        public static System.Drawing.Image PRODUCTROUNDLOGO
        {
            get
            {
                return productLogo_Round(CONFIG_INDEX);
            }
        }

        /// <summary>
        /// Returns exactly the same host as SERVER_HOST; no path is appended.
        /// </summary>
        public static string DOWNLOAD_PAGE
        {
            get
            {
                return serverHost[CONFIG_INDEX];
            }
        }

        public static string BUCKET
        {
            get
            {
                return bucket[CONFIG_INDEX];
            }
        }

        public static string QINIU_BUCKET_URL
        {
            get
            {
                return qiniuBucketURL[CONFIG_INDEX];
            }
        }

        public static string SERVER_HOST
        {
            get
            {
                return serverHost[CONFIG_INDEX];
            }
        }

        /// <summary>
        /// Host plus a format template with {0} to {2}, where type is fixed to market.
        /// BORV_RAIN_COURSEWARE leaves type open as {3} and adds rc={4}.
        /// </summary>
        public static string RAIN_COURSE_MARKET
        {
            get
            {
                return serverHost[CONFIG_INDEX] + "/api/rain_courseware/ppt_redirect?id={0}&crypt={1}&ver={2}&type=market";
            }
        }
        /// <summary>
        /// string.Format needs four arguments here (id, crypt, ver, lang), and PPT_LINKS needs a
        /// fifth for next. Fewer arguments throw FormatException.
        /// </summary>
        public static string ADD_LINK
        {
            get
            {
                return serverHost[CONFIG_INDEX] + "/link/add_links?id={0}&crypt={1}&ver={2}&lang={3}";
            }
        }
        public static string PPT_LINKS
        {
            get
            {
                return serverHost[CONFIG_INDEX] + "/link/ppt_links?id={0}&crypt={1}&ver={2}&lang={3}&next={4}";
            }
        }
        public static string BORV_RAIN_COURSEWARE
        {
            get
            {
                return serverHost[CONFIG_INDEX] + "/api/rain_courseware/ppt_redirect?id={0}&crypt={1}&ver={2}&type={3}&rc={4}";
            }
        }
        /// <summary>
        /// string.Format inserts UserID and Token as given, without URL-encoding them.
        /// </summary>
        public static string XTCOURSE_LIST_URL
        {
            get
            {
                return serverHost[CONFIG_INDEX] + "/xtcourse/course_list?UserID={0}&Token={1}&ver={2}";
            }
        }

        public static string WS_HOST
        {
            get
            {
                return wsHost[CONFIG_INDEX];
            }
        }
    }

    /// <summary>
    /// Static feature switches. Most return fixed values, and the rest read the registry or the
    /// disk on every access, except PotExePath and CustomFilePath, which cache their path once
    /// found.
    /// </summary>
    public class FuncStatus
    {
        public static bool CloseExeWithoutClient
        {
            get
            {
                return true;
            }
        }
        public static bool WriteServerConfigToFileOnDisk
        {
            get
            {
                return false;
            }
        }
        /// <summary>
        /// True when the HKLM manifest string is null or empty, so any non-empty machine-wide value
        /// makes it false. It is read again on each access.
        /// </summary>
        public static bool DeployedForCurUser
        {
            get
            {
                string regManifestStrHKLM = RegistryHelpers.GetManifest_HKLM();
                return string.IsNullOrEmpty(regManifestStrHKLM);
            }
        }

        public static bool IsCloneClassesSupported
        {
            get
            {
                return false;
            }
        }

        public static bool IsPCLoginSupported
        {
            get
            {
                return true;
            }
        }

        internal static bool StylusTouchOptimized
        {
            get
            {
                return false;
            }
        }

        public static bool IsWhiteBoardSupported
        {
            get
            {
                return true;
            }
        }

        public static bool FreeTrialForBoard
        {
            get
            {
                return false;

            }
        }

        internal const int TRIALPERIOD_POT = 0;
        internal static DateTime FreeTrialStart_Board = new DateTime(2019, 7, 4, 0, 0, 0, DateTimeKind.Utc);

        static string _potExePath = null;
        /// <summary>
        /// Looks for RainClassroom\Pot under the first install path, then the second, and caches
        /// UIPaint.exe inside the first folder that exists. Only the folder is checked here;
        /// whether the exe exists is left to IsPotSupported. When neither folder exists, the null
        /// result is not cached and the lookup runs again next time.
        /// </summary>
        public static string PotExePath
        {
            get
            {
                if (string.IsNullOrEmpty(_potExePath))
                {
                    string productDir = null;
                    // Any exception from the registry helpers or from Path.Combine, which throws
                    // on a null part, ends the search with productDir holding its last assignment.
                    // If the first lookup throws, the second location is not tried.
                    try
                    {
                        productDir = Path.Combine(RegistryHelpers.GetInstallPath(), "RainClassroom", "Pot");
                        if (!Directory.Exists(productDir))
                        {
                            productDir = Path.Combine(RegistryHelpers.GetInstallPath2(), "RainClassroom", "Pot");
                            if (!Directory.Exists(productDir))
                            {
                                productDir = null;
                            }
                        }
                    }
                    catch { }
                    if (!string.IsNullOrEmpty(productDir))
                    {
                        _potExePath = Path.Combine(productDir, "UIPaint.exe");
                    }
                }

                return _potExePath;
            }
        }
        /// <summary>
        /// File.Exists returns false for a null path, so a missing install folder gives false
        /// rather than an exception. The disk is checked on every call.
        /// </summary>
        public static bool IsPotSupported
        {
            get
            {
                return File.Exists(PotExePath);
            }
        }


        static string _customFilePath = null;
        /// <summary>
        /// Cached once the install path is known. If GetInstallPath returns null or empty, nothing
        /// is cached and null is returned.
        /// </summary>
        public static string CustomFilePath
        {
            get
            {
                if (string.IsNullOrEmpty(_customFilePath))
                {
                    string productDir = RegistryHelpers.GetInstallPath();
                    if (!string.IsNullOrEmpty(productDir))
                        _customFilePath = Path.Combine(productDir, Config.LOGO_FILE);
                }

                return _customFilePath;
            }
        }
        /// <summary>
        /// File.Exists is false for null and for a directory, so a folder named custom does not
        /// count.
        /// </summary>
        public static bool IsCustom
        {
            get
            {
                return File.Exists(CustomFilePath);
            }
        }

        /// <summary>
        /// Depends only on CONFIG_INDEXES.Length. With the six declared ids it is true; it becomes
        /// false only if the field is reassigned to one entry or none.
        /// </summary>
        public static bool SwitchRain
        {
            get
            {
                return Config.CONFIG_INDEXES.Length > 1;
            }
        }

        public static bool IsPersonal
        {
            get
            {
                return true;
            }
        }

        public static DateTime? RainInstallDateTime
        {
            get
            {
                return RegistryHelpers.GetInstallDateTime("DateTime");
            }
        }

        public static DateTime? LastInstallDateTime
        {
            get
            {
                return RegistryHelpers.GetInstallDateTime("LastDateTime");
            }
        }

        /// <summary>
        /// Reads ExternalLive under HKLM Software\RainClassroom on every access. Only a
        /// case-insensitive "true", such as "True", gives true; a missing value, a read error
        /// swallowed by the catch, or text such as "1" gives false.
        /// </summary>
        public static bool HDLive
        {
            get
            {
                bool bHD = false;
                string strHD = null;

                try
                {
                    strHD = RegistryHelpers.GetRegistryValueStr_HKLM("Software\\RainClassroom", "ExternalLive");
                }
                catch { }
                if (!string.IsNullOrEmpty(strHD))
                {
                    bHD = string.Equals(strHD, "true", StringComparison.OrdinalIgnoreCase);
                }

                return bHD;
            }
        }

        public static bool LinkEditable
        {
            get
            {
                return false;
            }
        }

        public static bool AutoBroadcast
        {
            get { return false; }
        }

        public static bool ShowVLiveForm
        {
            get { return true; }
        }

        public static bool ScreenRecording
        {
            get
            {
                return true;
            }
        }

        public static bool IsHuacanSupported
        {
            get
            {
                return false;
            }
        }
    }
}
