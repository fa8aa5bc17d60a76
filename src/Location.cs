/*
 * Persists a named, localized place: coordinates, an enter range, address and city, image, creator
 * and dates. Defaults are set so a newly constructed Location already has a unique id, a creation
 * time and empty strings, and a deserialized one keeps any default whose key the JSON lacks.
 */
using System;
using System.Text.Json.Serialization;
using Culture_Models.Interfaces;

namespace Culture_Models.Models
{
    public class Location : ICosmosEntity, IImageUrl, IGarbage, ICreatedBy, ICosmosDate
    {
        /// <summary>
        /// A new GUID is generated per construction and replaced when the JSON supplies "id".
        /// </summary>
        [JsonPropertyName("id")] public string Id { get; set; } = Guid.NewGuid().ToString();
        
        [JsonPropertyName("type")] public string Type { get; set; } = string.Empty;
        
        /// <summary>
        /// Unlike most strings here it has no initializer, so it is null when "team" is absent.
        /// </summary>
        [JsonPropertyName("team")]
        public string Team { get; set; }

        [JsonPropertyName("nameLoc")] public LocalizedString NameLoc { get; set; } = new();

        [JsonPropertyName("descLoc")] public LocalizedString DescLoc { get; set; } = new();

        /// <summary>
        /// The older "location" key is still mapped, and it defaults to a new GPSData, so it is
        /// written next to "gpsData" on every save.
        /// </summary>
        [JsonPropertyName("location")]
        [Obsolete]
        public GPSData GpsLocation { get; set; } = new();

        [JsonPropertyName("gpsData")] public GPSData GpsData { get; set; } = new();

        /// <summary>
        /// Defaults to 50 when "enterRange" is absent.
        /// </summary>
        [JsonPropertyName("enterRange")] public float EnterRange { get; set; } = 50;
        
        /// <summary>
        /// The address of the location. May not be populated
        /// </summary>
        [JsonPropertyName("address")] public string Address { get; set; }= string.Empty;

        [JsonPropertyName("cityId")] public string CityId { get; set; } = string.Empty;

        [JsonPropertyName("imageUrl")] public string ImageUrl { get; set; } = string.Empty;

        [JsonPropertyName("createdBy")] public string CreatedBy { get; set; } = string.Empty;

        /// <summary>
        /// Set from the clock when the object is constructed; a deserialized value replaces it.
        /// </summary>
        [JsonPropertyName("createDate")] public DateTime CreateDate { get; set; } = DateTime.UtcNow;
        
        /// <summary>
        /// Null until a caller sets it.
        /// </summary>
        [JsonPropertyName("lastModifiedDate")] public DateTime? LastModifiedDate { get; set; }

        [JsonPropertyName("isGarbage")] public bool IsGarbage { get; set; } = false;
    }
}
