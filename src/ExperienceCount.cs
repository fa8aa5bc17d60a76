/*
 * Pairs a user count with a scene name, read from the keys count and attraction.
 */
using System.Text.Json.Serialization;

namespace Culture_Models.Models {
	public class ExperienceCount {
		[JsonPropertyName("count")]
		public int UserCount { get; set; }

		[JsonPropertyName("attraction")]
		public string SceneName { get; set; }
	}
}
