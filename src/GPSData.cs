/*
 * Stores a latitude and longitude pair, both zero by default.
 */
using System.Text.Json.Serialization;

namespace Culture_Models.Models {
	public class GPSData {
		[JsonPropertyName("latitude")]
		public double Latitude { get; set; }

		[JsonPropertyName("longitude")]
		public double Longitude { get; set; }

		public GPSData() {
			Longitude = 0d;
			Latitude = 0d;
		}

		/// <summary>
		/// Longitude comes first: new GPSData(10, 20) gives Longitude 10 and Latitude 20.
		/// </summary>
		public GPSData(double longitude, double latitude) {
			Latitude = latitude;
			Longitude = longitude;
		}
	}
}
