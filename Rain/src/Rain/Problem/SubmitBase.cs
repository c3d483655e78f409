/*
 * Base for submitted items that have a position and a size. Each coordinate sits in a protected
 * nullable field, so a derived class can tell an unset value from zero. The public property reads
 * an unset value as 0 and is written to JSON under a lowercase name.
 */
using Newtonsoft.Json;

namespace Rain.Problem
{
    public class SubmitBase
    {
        protected float? _width;
        protected float? _height;
        protected float? _top;
        protected float? _left;

        [JsonIgnore]
        public virtual string Text { get; set; }

        [JsonProperty(PropertyName = "width")]
        public virtual float Width
        {
            get
            {
                // A value never assigned reads as 0f, so from outside an unset value and zero look
                // the same.
                if (!_width.HasValue)
                    return 0f;
                return _width.Value;
            }
            set
            {
                _width = value;
            }
        }

        [JsonProperty(PropertyName = "height")]
        public virtual float Height
        {
            get
            {
                if (!_height.HasValue)
                    return 0f;
                return _height.Value;
            }
            set
            {
                _height = value;
            }
        }

        [JsonProperty(PropertyName = "left")]
        public virtual float Left
        {
            get
            {
                if (!_left.HasValue)
                    return 0f;
                return _left.Value;
            }
            set
            {
                _left = value;
            }
        }

        [JsonProperty(PropertyName = "top")]
        public virtual float Top
        {
            get
            {
                if (!_top.HasValue)
                    return 0f;
                return _top.Value;
            }
            set
            {
                _top = value;
            }
        }

        /// <summary>
        /// An empty hook, virtual so a derived class can adjust its properties before
        /// serialization; clear defaults to false.
        /// </summary>
        public virtual void SetPropertiesForJsonSerialize(bool clear = false)
        {
        }

        public SubmitBase()
        {
        }
    }
}
