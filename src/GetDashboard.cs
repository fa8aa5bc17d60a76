/*
 * Wraps a Dashboard under the JSON key dashboard.
 */
using System.Text.Json.Serialization;

namespace Culture_Models.Models
{
	public class GetDashboard
	{

		[JsonPropertyName("dashboard")]
		public Dashboard Dashboard { get; set; }
	}	
}
