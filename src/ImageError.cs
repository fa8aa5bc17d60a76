/*
 * Reports an image's width, height, size and compressed size next to the requested width and
 * height, all as integers with no stated units.
 */
using System.Text.Json.Serialization;

namespace Culture_Models.Models {
	public class ImageError
	{
		[JsonPropertyName("width")]
		public int Width { get; set; }

		[JsonPropertyName("height")]
		public int Height { get; set; }

		[JsonPropertyName("size")]
		public int Size { get; set; }

		[JsonPropertyName("compressSize")]
		public int CompressSize { get; set; }

		[JsonPropertyName("reqWidth")]
		public int ReqWidth { get; set; }

		[JsonPropertyName("reqHeight")]
		public int ReqHeight { get; set; }
	}
}
