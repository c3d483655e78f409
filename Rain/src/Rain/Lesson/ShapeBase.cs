using Rain.Data;
using Newtonsoft.Json;

namespace Rain.Lesson
{
	public class ShapeBase : Data.ShapeBase
	{
		[JsonProperty(PropertyName = "Width")]
		public override float Width { get; set; }

		[JsonProperty(PropertyName = "Height")]
		public override float Height { get; set; }

		[JsonProperty(PropertyName = "Left")]
		public override float Left { get; set; }

		[JsonProperty(PropertyName = "Top")]
		public override float Top { get; set; }

		[JsonProperty(PropertyName = "ZOrderPosition")]
		public override int ZOrderPosition { get; set; }

		[JsonProperty(PropertyName = "Rotation")]
		public override float Rotation { get; set; }

		/// <summary>
		/// With a null default and DefaultValueHandling.Ignore, a null URL, Html or FontSize is
		/// left out of the written JSON.
		/// </summary>
		[System.ComponentModel.DefaultValue(null)]
		[JsonProperty(DefaultValueHandling = DefaultValueHandling.Ignore, PropertyName = "URL")]
		public override string URL { get; set; }

		[System.ComponentModel.DefaultValue(null)]
		[JsonProperty(DefaultValueHandling = DefaultValueHandling.Ignore, PropertyName = "Html")]
		public override string Html { get; set; }

		[System.ComponentModel.DefaultValue(null)]
		[JsonProperty(DefaultValueHandling = DefaultValueHandling.Ignore, PropertyName = "FontSize")]
		public override float? FontSize { get; set; }

		/// <summary>
		/// PPT保存的shape Id
		/// </summary>
		[JsonProperty(PropertyName = "PPTShapeId")]
		public int PPTShapeId { get; set; }

		/// <summary>
		/// shape 类型
		/// </summary>
		[JsonProperty(PropertyName = "PPTShapeType")]
		public int PPTShapeType { get; set; }

		/// <summary>
		/// 该shape的动画效果
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore, PropertyName = "ShapeEffects")]
		public System.Collections.Generic.List<Data.Lesson.ShapeEffect> ShapeEffects { get; set; }

		/// <summary>
		/// 用于标记是否为标准化视频
		/// </summary>
		[JsonIgnore]
		public bool IsMOOC
		{
			get
			{
				// The prefix match is case-sensitive; the null check comes first because
				// StartsWith would throw on null.
				return !string.IsNullOrEmpty(URL) && URL.StartsWith("rain://xtvideo/id/");
                
			}
		}
        /// <summary>
        /// 用于标记是否为标准化音频
        /// </summary>
        [JsonIgnore]
        public bool IsXTAudio
        {
            get
            {
                return !string.IsNullOrEmpty(URL) && URL.StartsWith("rain://xtaudio/id/");
            }
        }
		/// <summary>
		/// 用于标记是否是网络视频
		/// </summary>
		[JsonIgnore]
		public bool IsWebVideo
		{
			get
			{
				bool retValue = false;
				if (!string.IsNullOrEmpty(URL))
				{
					//匹配所有类似rain://(objectname)video/id/(value)的合法视频格式
					var match = new System.Text.RegularExpressions.Regex(@"rain://(?<type>[a-zA-Z0-9]+video)/id/(?<id>.+)").Match(URL);
					if (match.Success && !URL.StartsWith("rain://xtvideo/id/"))
						retValue = true;
				}
				return retValue;
			}
		}
	}


}
