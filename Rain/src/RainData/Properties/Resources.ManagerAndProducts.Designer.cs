namespace RainData.Properties {
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal Resources() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("RainData.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        public static string String_PRODUCTNAME_TORMEFEN {
            get {
                return ResourceManager.GetString("String_PRODUCTNAME_TORMEFEN", resourceCulture);
            }
        }
        
        public static string String_PRODUCTNAME_TORMEFENEKS {
            get {
                return ResourceManager.GetString("String_PRODUCTNAME_TORMEFENEKS", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap rainclassroom18 {
            get {
                object obj = ResourceManager.GetObject("rainclassroom18", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap rainclassroom20r {
            get {
                object obj = ResourceManager.GetObject("rainclassroom20r", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap cloudtest18 {
            get {
                object obj = ResourceManager.GetObject("cloudtest18", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap cloudtest34 {
            get {
                object obj = ResourceManager.GetObject("cloudtest34", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap vellavik18 {
            get {
                object obj = ResourceManager.GetObject("vellavik18", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap vellavik20r {
            get {
                object obj = ResourceManager.GetObject("vellavik20r", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap vellavik34 {
            get {
                object obj = ResourceManager.GetObject("vellavik34", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap changjiang18 {
            get {
                object obj = ResourceManager.GetObject("changjiang18", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap changjiang20r {
            get {
                object obj = ResourceManager.GetObject("changjiang20r", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap changjiang34 {
            get {
                object obj = ResourceManager.GetObject("changjiang34", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap huanghe18 {
            get {
                object obj = ResourceManager.GetObject("huanghe18", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap huanghe20r {
            get {
                object obj = ResourceManager.GetObject("huanghe20r", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap huanghe34 {
            get {
                object obj = ResourceManager.GetObject("huanghe34", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap pelbetia18 {
            get {
                object obj = ResourceManager.GetObject("pelbetia18", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap pelbetia34 {
            get {
                object obj = ResourceManager.GetObject("pelbetia34", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap yudou18 {
            get {
                object obj = ResourceManager.GetObject("yudou18", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap yudou34 {
            get {
                object obj = ResourceManager.GetObject("yudou34", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Pro {
            get {
                object obj = ResourceManager.GetObject("Pro", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
