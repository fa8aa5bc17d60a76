/*
 * Holds a from and to range as raw strings.
 */
using System.Text.Json.Serialization;

namespace Culture_Models.Models {
	public class Time {
		[JsonPropertyName("from")]
		public string From { get; set; }

		[JsonPropertyName("to")]
		public string To { get; set; }
	}
}
