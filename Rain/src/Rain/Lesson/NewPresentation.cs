/*
 * Two reply shapes for creating a presentation. One is a flat RainRet with the presentation ID and
 * slide IDs; the other is a V3 wrapper whose data holds the same values as id and slides.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Rain.Lesson
{
    #region 新建课件
    public class NewPresentationRet : Data.RainRet
    {
        public string PresentationID { get; set; }

        public List<string> SlidesID { get; set; }

        public NewPresentationRet()
        {
            this.Status = 0;
            this.PresentationID = null;
            this.SlidesID = new List<string>();
        }
    }

    public class NewPresentationRet_V3 : Data.RainRet_V3
    {
        /// <summary>
        /// Refers to the nested class below, not to the outer NewPresentationRet of the same name.
        /// </summary>
        public NewPresentationRet data { get; set; }

        public NewPresentationRet_V3()
        {
            data = new NewPresentationRet();
        }

        public class NewPresentationRet
        {
            public string id { get; set; }

            public List<string> slides { get; set; }

            public NewPresentationRet()
            {
                this.id = null;
                this.slides = new List<string>();
            }
        }

    }
    #endregion
}
