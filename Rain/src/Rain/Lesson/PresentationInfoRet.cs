/*
 * Reply for a presentation looked up by ID: its title, its ID and the SlideInfo list of its
 * slides.
 */
using Rain.Data.Lesson;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Rain.Lesson
{
    #region 根据ID返回课件
    public class PresentationInfoRet : Data.RainRet
    {
        public string PresentationTitle { get; set; }

        public string PresentationID { get; set; }

        public List<SlideInfo> LessonSlides { get; set; }
    }
    #endregion
}
