/*
 * Holds a short link and a preview link read from or written to JSON.
 */
using System.Text.Json.Serialization;

namespace Culture_Models.Models
{
	public class DeepLink
	{
		[JsonPropertyName("shortLink")]
		public string ShortLink { get; set; }

		[JsonPropertyName("previewLink")]
		public string PreviewLink { get; set; }
	}
}
