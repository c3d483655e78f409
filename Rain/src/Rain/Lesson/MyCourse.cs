/*
 * Deserializes the course list reply: CoursesRet carries a _MyCourse under data, which holds the
 * _Course entries, each with its _Classroom list. Besides the JSON fields, _Course keeps
 * runtime-only state marked JsonIgnore. That state is the pro flag derived from the university ID,
 * the classroom currently selected and a logo image that falls back to a bundled resource.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using System.Drawing;
namespace Rain.Lesson
{
    public class CoursesRet : Data.RainRet_V3
    {
        public _MyCourse data { get; set; }
    }

    public class _MyCourse
    {
        [JsonProperty(PropertyName = "courses")]
        public List<_Course> Courses { get; set; }
    }

    /// <summary>
    /// 与用户有关的数据
    /// </summary>
    public class _Course
    {
        /// <summary>
        /// 课程ID
        /// </summary>
        [JsonProperty(PropertyName = "courseId")]
        public string ID { get; set; }

        /// <summary>
        /// 课程名字
        /// </summary>
        [JsonProperty(PropertyName = "courseName")]
        public string Name { get; set; }

        /// <summary>
        /// 学校ID，如果学校ID不为空，表明本课程是一个pro课程
        /// </summary>
        [JsonProperty(PropertyName = "universityId")]
        public string University_ID { get; set; }

        /// <summary>
        /// 校徽URL
        /// </summary>
        [JsonProperty(PropertyName = "universityLogo")]
        public string University_Logo { get; set; }

        /// <summary>
        /// 课程下的子班课
        /// </summary>
        [JsonProperty(PropertyName = "classrooms")]
        public List<_Classroom> Classrooms { get; set; }

        /// <summary>
        /// 课程是否已经归档
        /// </summary>
        [JsonProperty(PropertyName = "archived")]
        public bool Is_Archived { get; set; }

        /// <summary>
        /// 本课程是否为pro版
        /// </summary>
        [JsonIgnore]
        public bool Is_Pro
        {
            get
            {
                // A university ID of "0" counts the same as a missing one: "0" or "" gives false,
                // while "1024" gives true.
                return !string.IsNullOrEmpty(University_ID) && University_ID != "0";
            }
        }

        /// <summary>
        /// Not part of the JSON; it is set at runtime to whichever classroom of this course is in
        /// use.
        /// </summary>
        [JsonIgnore]
        public _Classroom CurrentClassroom { get; set; }

        /// <summary>
        /// 校徽图片
        /// </summary>
        [JsonIgnore]
        public Image UniversityLogoImage
        {
            get
            {
                // The getter never returns the stored null; it substitutes the bundled resource,
                // so code that must know whether a real logo was loaded checks
                // UniversityLogoHasValue instead.
                if (_universityLogoImage == null)//如果为空，代表该课程是普通班课
                {
                    return RainData.Properties.Resources.Pro;//提供一个默认校徽
                }
                else
                {
                    return _universityLogoImage;
                }
            }
            // Assigning null brings the fallback image back on the next read.
            set
            {
                _universityLogoImage = value;
            }
        }
        private Image _universityLogoImage;

        [JsonIgnore]
        public bool UniversityLogoHasValue
        {
            get
            {
                // Reads the backing field, not the property, because the property getter hides
                // null behind the default image.
                return _universityLogoImage != null;
            }
        }

        public _Course(string id, string name)
        {
            this.ID = id;
            this.Name = name;
        }
    }

    /// <summary>
    /// 课程下的子班课信息（pro课程没有子班课）
    /// </summary>
    public class _Classroom
    {
        /// <summary>
        /// 子班课ID
        /// </summary>
        [JsonProperty(PropertyName = "classroomId")]
        public string ID { get; set; }

        /// <summary>
        /// 子班课名字
        /// </summary>
        [JsonProperty(PropertyName = "classroomName")]
        public string Name { get; set; }

        [JsonProperty(PropertyName = "archived")]
        public bool Is_Archived { get; set; }

        public _Classroom(string id, string name)
        {
            this.ID = id;
            this.Name = name;
            // A new classroom starts unarchived.
            this.Is_Archived = false;
        }
    }
}
