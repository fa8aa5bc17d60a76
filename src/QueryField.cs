/*
 * Holds a JsonPath and a Language string, not the Language enum.
 */
using System.Text.Json.Serialization;

namespace Culture_Models.Models
{
	public class QueryField
	{
		[JsonPropertyName("jsonPath")]
		public string JsonPath { get; set; }

		[JsonPropertyName("language")]
		public string Language { get; set; }
	}
}
