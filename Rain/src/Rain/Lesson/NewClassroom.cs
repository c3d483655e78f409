/*
 * Holds the reply to creating a classroom: data returns the new classroom ID and its course ID.
 */
using Newtonsoft.Json;

namespace Rain.Lesson
{
    //目录服务器使用
    #region 新建班课
    public class NewClassroomRet : Data.RainRet_V3
    {
        public NewClassroom data { get; set; }

        public NewClassroomRet()
        {
            // Preset so data is not null when the reply has no data member; the IDs then stay
            // null.
            data = new NewClassroom();
        }
    }

    public class NewClassroom
    {
        [JsonProperty(PropertyName = "classroomId")]
        public string Id { get; set; }

        [JsonProperty(PropertyName = "courseId")]
        public string CourseId { get; set; }

        public NewClassroom()
        {
            this.Id = null;
            this.CourseId = null;
        }
    }
    #endregion
}
