/*
 * Groups an address, a display name and GPS data into one JSON object, the shape that ContentItem
 * uses for its location.
 */
using Culture_Models.Interfaces;
using System.Text.Json.Serialization;

namespace Culture_Models.Models
{
    public class ItemLocation
    {
        [JsonPropertyName("address")] public string Address { get; set; } = string.Empty;

        [JsonPropertyName("locationDisplayName")] public string LocationDisplayName { get; set; } = string.Empty;
        /// <summary>
        /// Has no initializer, so it stays null when "gpsData" is missing, while both strings
        /// default to empty.
        /// </summary>
        [JsonPropertyName("gpsData")] public GPSData GpsData { get; set; }
    }
}
