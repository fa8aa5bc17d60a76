using Culture_Models.Interfaces;
using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace Culture_Models.Models
{
    /// <summary>
    /// City is a base object that has an outing for every outing for a city. This should have a name that matches the name of the outing in Platform.
    /// The city object stores different experience and sound ids. This is a simple item to not replicate experiences or sounds in multiple city objects.
    /// </summary>
    public class City :
        ICosmosEntity,
        ICosmosActivate,
        IActive,
        IDevelopment,
        IPrimaryImageUrls,
        IGarbage,
        ICreatedBy,
        IDistance,
        ICosmosDate
    {
        /// <summary>
        /// Holds only lightweight references. Removing an experience elsewhere does not update
        /// these lists.
        /// </summary>
        [JsonPropertyName("id")]
        public string Id { get; set; } = System.Guid.NewGuid().ToString();

        [JsonPropertyName("name")]
        public string Name { get; set; } = string.Empty;

        [JsonPropertyName("address")]
        public string Address { get; set; } = string.Empty;

        [JsonPropertyName("gpsData")]
        public GPSData GpsData { get; set; } = new GPSData();

        [JsonPropertyName("imageUrls")]
        public ImageUrls ImageUrls { get; set; } = new ImageUrls();

        /// <summary>
        /// Nothing here stops the same id from appearing twice, or in both the experiences and
        /// sounds lists.
        /// </summary>
        [JsonPropertyName("experiences")]
        public List<CityItem> Experiences { get; set; } = new List<CityItem>();

        [JsonPropertyName("sounds")]
        public List<CityItem> Sounds { get; set; } = new List<CityItem>();

        [JsonPropertyName("outings")]
        public List<CityItem> Outings { get; set; } = new List<CityItem>();

        [JsonPropertyName("activities")]
        public List<ActivityItem> Activities { get; set; } = new List<ActivityItem>();

        [JsonPropertyName("isActive")]
        public bool IsActive { get; set; } = default!;

        [JsonPropertyName("isDevelopment")]
        public bool IsDevelopment { get; set; }

        [JsonPropertyName("team")]
        public string? Team { get; set; }

        [JsonPropertyName("createDate")]
        public DateTime CreateDate { get; set; } = DateTime.UtcNow;

        [JsonPropertyName("lastModifiedDate")]
        public DateTime? LastModifiedDate { get; set; }

        [JsonPropertyName("createdBy")]
        public string CreatedBy { get; set; } = string.Empty;

        [JsonPropertyName("isGarbage")]
        public bool IsGarbage { get; set; }

        /// <summary>
        /// Runtime-only, filled per request and never stored.
        /// </summary>
        [JsonIgnore]
        public double DistanceFromPoint { get; set; }

        [JsonIgnore]
        public double DistanceFromPlayer { get; set; }
    }

    /// <summary>
    /// A CityItem is a light weight reference to an Experience/Sound/etc. This object is so that we don't need to populate or save the full objects
    /// if they should be attached to a City.
    /// </summary>
    public class CityItem
    {
        /// <summary>
        /// Should hold the id of the referenced item. The random default only keeps a new instance
        /// from having an empty id.
        /// </summary>
        [JsonPropertyName("id")]
        public string Id { get; set; } = System.Guid.NewGuid().ToString();

        [JsonPropertyName("isFeatured")]
        public bool IsFeatured { get; set; }
    }
}
