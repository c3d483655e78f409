/*
 * Holds slide settings as two serialized numbers, a navigation interval and an export width, with
 * JSON-ignored booleans mapped onto them. The constructor applies Reset, giving an interval of
 * 2500 and a width of 1280.
 */
using Newtonsoft.Json;
using Rain.Data.Resources;

namespace Rain.Data.Conf
{
    public class LessonSlidesConfig
    {
        public LessonSlidesConfig()
        {
            Reset();
        }
        public void Reset()
        {
            DelayingSendingSlides = true;
            IsStandardResolution_Slides = false;
        }
        public void SetProperties(LessonSlidesConfig value)
        {
            if (value != null)
            {
                // Copying through the booleans normalizes values: a source interval of 1000
                // becomes 2500 and a width of 800 becomes 1280. Equals compares the raw numbers,
                // so it can still report the copy as different from its source.
                DelayingSendingSlides = value.DelayingSendingSlides;
                IsStandardResolution_Slides = value.IsStandardResolution_Slides;
            }
        }
        public int SlideNavInterval { get; set; }
        [JsonIgnore]
        public bool DelayingSendingSlides
        {
            // Any positive interval reads as true; setting true writes 2500 and setting false
            // writes 0.
            get => SlideNavInterval > 0;
            set
            {
                if (value)
                    SlideNavInterval = 2500;
                else
                    SlideNavInterval = 0;
            }
        }

        int _slideWForExport = 1280;
        /// <summary>
        /// 导出幻灯片的宽度
        /// </summary>
        public int SlideWForExport
        {
            get => _slideWForExport;
            set
            {
                // Widths below 320 are raised to 320, and there is no upper limit.
                if (value < 320)
                    _slideWForExport = 320;
                else
                    _slideWForExport = value;
            }
        }
        [JsonIgnore]
        public bool IsStandardResolution_Slides
        {
            // The two resolution flags are complements split at 640: 640 or less is standard and
            // more is high. Setting either flag writes exactly 640 or 1280.
            get => SlideWForExport <= 640;
            set
            {
                if (value)
                    SlideWForExport = 640;
                else
                    SlideWForExport = 1280;
            }
        }
        [JsonIgnore]
        public bool IsHighResolution_Slides
        {
            get => SlideWForExport > 640;
            set
            {
                if (value)
                    SlideWForExport = 1280;
                else
                    SlideWForExport = 640;
            }
        }

        public static bool Equals(LessonSlidesConfig a, LessonSlidesConfig b)
        {
            if (a == null && b == null)
                return true;

            if (a == null || b == null)
                return false;

            if (ReferenceEquals(a, b))
                return true;

            if (a.SlideNavInterval != b.SlideNavInterval)
                return false;

            if (a.SlideWForExport != b.SlideWForExport)
                return false;

            return true;
        }
    }
}
