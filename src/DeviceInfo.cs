/*
 * Carries descriptive strings about a client (device, OS, browser, host and IP address), each
 * mapped to a camelCase JSON key.
 */
using System.Text.Json.Serialization;

namespace Culture_Models.Models
{
	public class DeviceInfo
	{
		[JsonPropertyName("device")]
		public string Device { get; set; }

		[JsonPropertyName("os")]
		public string Os { get; set; }

		[JsonPropertyName("browser")]
		public string Browser { get; set; }

		[JsonPropertyName("host")]
		public string Host { get; set; }

		[JsonPropertyName("ipAddress")]
		public string IpAddress { get; set; }
	}
}
