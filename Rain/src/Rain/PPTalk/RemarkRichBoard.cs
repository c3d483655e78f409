/*
 * Two forms of the same annotation board: RemarkRichBoardBase for JSON and RemarkLocal for local
 * storage. RemarkLocal is built from a board by copying its size and taking each shape's
 * ShapeLocal entry.
 */
using Rain.Data.Lesson;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Rain.PPTalk
{
    /// <summary>
    /// 用于本地存储批注数据，将批注数据保存到JSON文件
    /// </summary>
	public class RemarkRichBoardBase
	{
		[JsonProperty(PropertyName = "width")]
        public float Width;

		[JsonProperty(PropertyName = "height")]
		public float Height;

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore, PropertyName = "shapes")]
		public virtual List<ShapeBase> Shapes { get; set; }
	}

	/// <summary>
	/// 用于本地存储批注数据，将批注数据保存到xml文件
	/// </summary>
	public class RemarkLocal
	{
		public float Width;
		public float Height;
		public List<ShapeLocalInfo>Shapes{get;set;}

		public RemarkLocal()
		{
			Shapes=new List<ShapeLocalInfo>();
		}

        public RemarkLocal(RemarkRichBoardBase remark)
			:this()
		{
			SetRemarkLocal(remark);
		}

		public void SetRemarkLocal(RemarkRichBoardBase remark)
		{
			Width = remark.Width;
			Height = remark.Height;
			// Clearing first means a repeated call replaces the previous shapes instead of
			// appending; the order follows remark.Shapes.
			Shapes.Clear();
			for (int i = 0; i < remark.Shapes.Count; i++)
				Shapes.Add(remark.Shapes[i].ShapeLocal);
		}
	}
}
