/*
 * Holds a title and a DashboardId serialized under the key uid.
 */
using System.Text.Json.Serialization;

namespace Culture_Models.Models
{
	public class GrafanaDashboardRequest
	{

		[JsonPropertyName("title")]
		public string Title { get; set; }

		[JsonPropertyName("uid")]
		public string DashboardId { get; set; }
	}
}
