/*
 * Carries a UserId and an optional TeamId that stays null when absent.
 */
using System.Text.Json.Serialization;

namespace Culture_Models.Models
{
	public class GrafanaHttp
	{
		[JsonPropertyName("teamId")]
		public int? TeamId { get; set; }

		[JsonPropertyName("userId")]
		public int UserId { get; set; }
	}
}
