/*
 * Records where a link on a slide points (an address, or a slide by ID, index and description) and
 * the Bound boxes of its text; null members are omitted from the JSON. Copies go through a JSON
 * round trip, and equality looks only at the link target.
 */
using Rain.Data;
using Newtonsoft.Json;
using System.Collections.Generic;
using System;

namespace Rain.PPTalk
{
    public class Hyperlink : IEquatable<Hyperlink>
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore, PropertyName = "bounds")]
        public List<Bound> Bounds { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore, PropertyName = "textToDisplay")]
        public string TextToDisplay { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore, PropertyName = "address")]
        public string Address { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore, PropertyName = "slideId")]
		public int? SlideId { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore, PropertyName = "slideIndex")]
		public int? SlideIndex { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore, PropertyName = "slideDes")]
		public string SlideDes { get; set; }
		
		public Hyperlink()
		{
		}

		/// <summary>
		/// Deep copy made by serializing h and populating this instance, so Bounds gets new Bound
		/// objects. Any serialization error is swallowed and leaves the copy partly or wholly
		/// empty; a null h gives an empty link.
		/// </summary>
		public Hyperlink(Hyperlink h)
		{
			if (null != h)
			{
				try
				{
					string json = JsonConvert.SerializeObject(h);
					JsonConvert.PopulateObject(json, this);
				}
				catch
				{
				}
			}
		}

        public bool Equals(Hyperlink other)
        {
			if (other == null)
				return false;

            // Bounds and TextToDisplay are not compared, so two links on different text with the
            // same target are equal; two null SlideIds count as equal.
            if (this.Address == other.Address
				&& this.SlideId == other.SlideId
				&& this.SlideIndex == other.SlideIndex
				&& this.SlideDes == other.SlideDes) 
            {
                return true;
            }
            return false;
        }
    }

	public class Bound
	{
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore, PropertyName = "fontSize")]
		public float? FontSize { get; set; }
		
		[JsonProperty(PropertyName = "width")]
		public float Width {get;set;}

		[JsonProperty(PropertyName = "height")]
		public float Height { get; set; }

		[JsonProperty(PropertyName = "left")]
		public float Left { get; set; }

		[JsonProperty(PropertyName = "top")]
		public float Top { get; set; }

		public Bound()
		{
		}

		public Bound(Bound b)
		{
			// A null source leaves every value at its default: null font size and zero size and
			// position.
			if (null != b)
			{
				this.FontSize = b.FontSize;
				this.Width = b.Width;
				this.Height = b.Height;
				this.Left = b.Left;
				this.Top = b.Top;
			}
		}

	}
}
