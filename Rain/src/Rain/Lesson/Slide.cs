/*
 * Describes a lesson slide as it is stored in JSON: its id, cover, counters, note, problem and
 * list of shapes. CheckShapesExported decides whether every local shape file has an upload URL.
 * The constructor attaches a SlideInfoIgnored whose Owner is the slide. That object's properties
 * read through to the slide and its problem when they are present, and fall back to its own
 * private fields otherwise. This lets records from the local database be loaded without an owner
 * and bound to a slide later.
 */
using Newtonsoft.Json;
using Rain.PPTalk;
using Rain.Problem;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Rain.Lesson
{
    public abstract class SlideBase
    {
        /// <summary>
        /// Slide ID
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore, PropertyName = "slideId")]
        public string SlideId { get; set; }


        /// <summary>
        /// 从云端获取，若存在则存储之前的拷贝
        /// </summary>
        [JsonIgnore]
        public string Pre_ID { get; set; }

        /// <summary>
        /// 从云端获取，若存在则添加操作
        /// </summary>
        [JsonIgnore]
        public string Opration { get; set; }

        /// <summary>
        /// 从云端获取，若存在，则会覆盖原来的值
        /// </summary>
        [JsonIgnore]
        public string SlideSignature { get; set; }

        /// <summary>
        /// 页面缩略图URL
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore, PropertyName = "cover")]
        public string Cover { get; set; }

        /// <summary>
        /// 页面缩略图本地地址
        /// </summary>
        [JsonIgnore]
        public string CoverLocalPath { get; set; }

        /// <summary>
        /// 点击数
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore, PropertyName = "ClickCount")]
        public int? ClickCount { get; set; }

        /// <summary>
        /// 动画计算求和
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore, PropertyName = "EffectCount")]
        public int? EffectCount { get; set; }

        /// <summary>
        /// 是否已被解析
        /// </summary>
        [JsonIgnore]
        public bool Parsed { get; set; }

        /// <summary>
        /// CheckShapesExported rewrites this on each call, so between calls it holds the last
        /// check, or whatever was deserialized or assigned.
        /// </summary>
        [JsonProperty(PropertyName = "shapesExported")]
        public bool ShapesExported { get; set; } = false;

        /// <summary>
        /// Check if the shapes have been uploaded to Coursewares
        /// </summary>
        /// <returns></returns>
        public bool CheckShapesExported()
        {
            // An unparsed slide is never counted as exported, whatever its shapes hold.
            if (!this.Parsed)
            {
                ShapesExported = false;
                return false;
            }

            foreach (var shape in this.Shapes)
            {
                if (!string.IsNullOrEmpty(shape.LocalPath))
                {
                    if (string.IsNullOrEmpty(shape.URL) || shape.URL.StartsWith("rain://error"))
                    {
                        ShapesExported = false;
                        return false;
                    }
                }
            }
            ShapesExported = true;
            return true;
        }
        private List<ShapeBase> _Shapes;
        /// <summary>
        /// 形状的集合
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore, PropertyName = "shapes")]
        public List<ShapeBase> Shapes
        {
            get
            {
                // The list is created on first read, so callers and the loop above never see null.
                // Because the property has no setter, Json.NET fills this same list when
                // deserializing, and shapes is always written, even as an empty array.
                if (_Shapes == null)
                {
                    _Shapes = new List<ShapeBase>();
                }
                return _Shapes;
            }
        }

        /// <summary>
        /// 课件备注，非本地
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore, PropertyName = "note")]
        public string Note { get; set; }

        /// <summary>
        /// 页面上的题目
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore, PropertyName = "problem")]
        public RainProblem Problem;

        /// <summary>
        /// 为了兼容本地数据库而保留的字段
        /// </summary>
        [JsonIgnore]
        public SlideInfoIgnored SlideInfo_Ignored;

        /// <summary>
        /// 页面序号，有About页、Close页的页面被包括在内，因此应该为从1开始的连续
        /// </summary>
        [JsonIgnore]
        public virtual string IndexStr { get { return SlideIndex.ToString(); } }

        /// <summary>
        /// 页面序号，有About页、Close页的页面被包括在内，因此应该为从1开始的连续
        /// </summary>
        [JsonIgnore]
        public int SlideIndex;

        /// <summary>
        /// Virtual so derived slides can handle the count their own way; the base only reads and
        /// writes _doubtCount.
        /// </summary>
        [JsonIgnore]
        public virtual int Doubt_Count
        {
            get
            {
                return _doubtCount;
            }
            set
            {
                _doubtCount = value;
            }
        }

        protected int _doubtCount;

        /// <summary>
        /// The doubt count goes through the virtual setter, so an override runs here, before any
        /// derived constructor body. The attached SlideInfoIgnored gets this slide as its owner.
        /// </summary>
        public SlideBase(int index)
        {
            this.SlideIndex = index;
            this.Doubt_Count = 0;
            this.SlideInfo_Ignored = new SlideInfoIgnored() { Owner = this };
        }
    }

    /// <summary>
    /// 为了兼容本地数据库结构而保留的字段类
    /// </summary>
    public class SlideInfoIgnored
    {
        /// <summary>
        /// Kept out of JSON so the slide and this object do not serialize each other. The
        /// parameterless constructor leaves it null, so loaded values sit in the private fields
        /// until an owner is set.
        /// </summary>
        [JsonIgnore]
        public SlideBase Owner { get; set; }

        private string _problemID;

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string ProblemID
        {
            get
            {
                // While the owner has a problem, the problem's id wins and the private field is
                // ignored. The setter writes only the field, so an assignment shows up only once
                // no problem is attached.
                if (Owner != null && Owner.Problem != null)
                    return Owner.Problem.ProblemID;
                else
                    return _problemID;
            }
            set
            {
                _problemID = value;
            }
        }

        private bool? _hasCountableAnswers;

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? HasCountableAnswers
        {
            get
            {
                // Same read-through as ProblemID; here too the setter never reaches the problem.
                if (Owner != null && Owner.Problem != null)
                    return Owner.Problem.HasCountableAnswers;
                else
                    return _hasCountableAnswers;
            }
            set
            {
                _hasCountableAnswers = value;
            }
        }

        private bool _isSend;

        /// <summary>
        /// It has no JsonProperty attribute, so it is serialized under its own name with default
        /// null handling.
        /// </summary>
        public bool IsSend
        {
            get
            {
                if (Owner != null && Owner.Problem != null)
                    return Owner.Problem.IsSend;
                else
                    return _isSend;
            }
            set
            {
                // Writing both the problem and the field keeps the value if the problem is later
                // removed. EndTime and StartTime follow the same rule.
                if (Owner != null && Owner.Problem != null)
                    Owner.Problem.IsSend = value;
                _isSend = value;
            }
        }

        private DateTime? _endTime = null;

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? EndTime
        {
            get
            {
                if (Owner != null && Owner.Problem != null)
                    return Owner.Problem.EndTime;
                else
                    return _endTime;
            }
            set
            {
                if (Owner != null && Owner.Problem != null)
                    Owner.Problem.EndTime = value;
                _endTime = value;
            }
        }

        private DateTime? _startTime = null;

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? StartTime
        {
            get
            {
                if (Owner != null && Owner.Problem != null)
                    return Owner.Problem.StartTime;
                else
                    return _startTime;
            }
            set
            {
                if (Owner != null && Owner.Problem != null)
                    Owner.Problem.StartTime = value;
                _startTime = value;
            }
        }

        private RemarkLocal _remarkRich;

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public RemarkLocal RemarkRich
        {
            get
            {
                // Each read copies the problem's remark into the cached RemarkLocal through
                // SetRemarkLocal, creating it first if needed. Without a problem remark, the last
                // cached or assigned value is returned unchanged, possibly null.
                if (Owner != null && Owner.Problem != null && Owner.Problem.RemarkRich != null)
                {
                    if (_remarkRich == null)
                        _remarkRich = new RemarkLocal();
                    _remarkRich.SetRemarkLocal(Owner.Problem.RemarkRich);
                }
                return _remarkRich;
            }
            set
            {
                _remarkRich = value;
            }
        }

        private string _thumbnailLocalPath;

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore, PropertyName = "ThumbLP")]
        public string ThumbnailLocalPath
        {
            get
            {
                // ThumbnailLocalPath and CoverLocalPath both map to the owner's CoverLocalPath.
                // With an owner, setting either one changes what both return, and the private
                // fields matter only without an owner.
                if (Owner != null)
                    return Owner.CoverLocalPath;
                else
                    return _thumbnailLocalPath;
            }
            set
            {
                if (Owner != null)
                    Owner.CoverLocalPath = value;
                _thumbnailLocalPath = value;
            }
        }

        private string _coverLocalPath;

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore, PropertyName = "CoverLP")]
        public string CoverLocalPath
        {
            get
            {
                if (Owner != null)
                    return Owner.CoverLocalPath;
                else
                    return _coverLocalPath;
            }
            set
            {
                if (Owner != null)
                    Owner.CoverLocalPath = value;
                _coverLocalPath = value;
            }
        }

        private int? _slideIndex;

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? SlideIndex
        {
            get
            {
                // With an owner this never returns null.
                if (Owner != null)
                    return Owner.SlideIndex;
                else
                    return _slideIndex;
            }
            set
            {
                if (Owner != null)
                {
                    // A null index is written to the owner as -1, and the getter then reports -1
                    // rather than null.
                    if (value.HasValue)
                        Owner.SlideIndex = value.Value;
                    else
                        Owner.SlideIndex = -1;
                }
                _slideIndex = value;
            }
        }

        public SlideInfoIgnored()
        {
            this.Owner = null;
        }
    }
}
