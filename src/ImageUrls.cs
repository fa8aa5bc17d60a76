/*
 * Holds five image URL strings, each empty by default.
 */
using System.Text.Json.Serialization;

namespace Culture_Models.Models
{
	public class ImageUrls
	{
		[JsonPropertyName("landscape")]
		public string Landscape { get; set; } = string.Empty;

		[JsonPropertyName("portrait")]
		public string Portrait { get; set; } = string.Empty;

		[JsonPropertyName("background")]
		public string Background { get; set; } = string.Empty;

		[JsonPropertyName("threeByTwo")]
		public string ThreeByTwo { get; set; } = string.Empty;

		[JsonPropertyName("square")]
		public string Square { get; set; } = string.Empty;

		/// <summary>
		/// The member names match the JSON keys above, so under the camelCase enum converter each
		/// value serializes to its URL's key.
		/// </summary>
		public enum ImageType
		{
			landscape,
			portrait,
			background,
			threeByTwo,
			square
		}
	}
}
