/*
 * Solution carries an id and HTML text, and ShapeBase is an annotation shape that implements
 * IUploadable and is serialized with camelCase names. Each shape creates a ShapeLocalInfo at
 * construction that points back to it, and RemarkLocal collects these. JsonIgnore keeps the
 * local-only members ShapeLocal, Text, ID, SlideIndex and IsVideo out of the JSON.
 */
using Rain.Data;
using Newtonsoft.Json;

namespace Rain.PPTalk
{
	public class Solution
	{
		[JsonProperty(PropertyName = "id")]
		public int Id;

		[JsonProperty(PropertyName = "htmls")]
		public string Htmls;

        public Solution()
		{
			
		}
		
	}
	
	public class ShapeBase : Data.ShapeBase,IUploadable
	{
		/// <summary>
		/// 用来表示一个画面元素是不存在的；
		/// </summary>
		public const int INDEX_INFO_HIDDEN = -1;

		[JsonIgnore]//离线语音解析需要此项信息
		public Data.Lesson.ShapeLocalInfo ShapeLocal;

		[JsonProperty(PropertyName = "width")]
		public override float Width { get; set; }

		[JsonProperty(PropertyName = "height")]
		public override float Height { get; set; }

		[JsonProperty(PropertyName = "left")]
		public override float Left { get; set; }

		[JsonProperty(PropertyName = "top")]
		public override float Top { get; set; }

		[JsonProperty(PropertyName = "zOrderPosition")]
		public override int ZOrderPosition { get; set; }

		[JsonProperty(PropertyName = "rotation")]
		public override float Rotation { get; set; }

		/// <summary>
		/// Unlike the lesson shapes, these skip nulls through NullValueHandling, so a null url,
		/// html or fontSize is not written.
		/// </summary>
		[System.ComponentModel.DefaultValue(null)]
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore,PropertyName = "url")]
		public override string URL { get; set; }

		[System.ComponentModel.DefaultValue(null)]
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore, PropertyName = "html")]
		public override string Html { get; set; }

		[System.ComponentModel.DefaultValue(null)]
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore, PropertyName = "fontSize")]
		public override float? FontSize { get; set; }

		[JsonProperty(PropertyName = "type")]
		public string Type { get; set; }
		
		[JsonIgnore]
		public string Text { get; set; }

		[System.ComponentModel.DefaultValue(null)]
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore, PropertyName = "hyperlink")]
		public Hyperlink Hyperlink { get; set; }

		[JsonIgnore]
		public int ID { get; set; }

		/// <summary>
		/// Written to JSON as "id" from the ignored ID: an ID of 7 gives "7", while 0 or a negative
		/// ID gives an empty string.
		/// </summary>
		public string id{
			get{
				if(ID>0)
					return ID.ToString();
				return string.Empty;
			}
		}

		[JsonIgnore]
		public int SlideIndex { get; set; }

		[JsonIgnore]
		public bool IsVideo { get; set; }

        public ShapeBase()
		{
			ShapeLocal = new Data.Lesson.ShapeLocalInfo();
			// Sets the back-reference so the local record can reach the shape it describes.
			ShapeLocal.Owner = this;
		}
		
		#region dla
		/// <summary>
        /// 将该图形资源导出到指定目录
		/// </summary>
        public virtual bool Export(string path)
        {
            return false;
        }
		#endregion

    }
}
