/*
 * Holds one activity's two identifiers, name and start and end times, each bound to a camelCase
 * JSON key, alongside whatever CityItem carries.
 */
using System;
using System.Text.Json.Serialization;
namespace Culture_Models.Models {

    public class ActivityItem : CityItem {
        [JsonPropertyName("eventId")]
        public string EventId { get; set; } = Guid.NewGuid().ToString();

        [JsonPropertyName("cityId")]
        public string CityId { get; set; } = Guid.NewGuid().ToString();

        [JsonPropertyName("name")]
        public string Name { get; set; } = string.Empty;

        [JsonPropertyName("activityStartTime")]
        public DateTime ActivityStartTime { get; set; } = DateTime.Now;

        [JsonPropertyName("activityEndTime")]
        public DateTime ActivityEndTime { get; set; } = DateTime.Now;
    }
}
