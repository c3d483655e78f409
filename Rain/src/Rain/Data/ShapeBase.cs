using Newtonsoft.Json;

namespace Rain.Data
{
    /// <summary>
    /// Common members of a slide shape; Rain.Lesson.ShapeBase and Rain.PPTalk.ShapeBase give them
    /// their JSON keys.
    /// </summary>
    public abstract class ShapeBase
    {
        public abstract float Width { get; set; }
        public abstract float Height { get; set; }
        public abstract float Left { get; set; }
        public abstract float Top { get; set; }
        public abstract int ZOrderPosition { get; set; }
        public abstract float Rotation { get; set; }
        public abstract string URL { get; set; }
        public abstract string Html { get; set; }
        public abstract float? FontSize { get; set; }

        /// <summary>
        /// Where the shape was exported on disk.
        /// </summary>
        [JsonIgnore]
        public string LocalPath { get; set; }
    }
}
