/*
 * Models content attached to headings and activities as a polymorphic JSON hierarchy. The four
 * JsonDerivedType registrations make System.Text.Json write a type discriminator with the listed
 * name when it serializes through the AdditionalContent type, and read that name back to choose
 * which class to build. The separate "type" property is a plain enum, and each subclass gives it
 * its own default through an override. AudioStream is outside the hierarchy and appears only
 * inside SilentDiscoActivity's stream list.
 */
using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;
using Culture_Models.Interfaces;

namespace Culture_Models.Models
{
    /// <summary>
    /// The base class registers itself as "heading", so a plain AdditionalContent round-trips as
    /// itself rather than as one of the activity subtypes.
    /// </summary>
    [JsonDerivedType(typeof(AdditionalContent), "heading")]
    [JsonDerivedType(typeof(ActivityTypeContent), "activity")]
    [JsonDerivedType(typeof(SilentDiscoActivity), "silentDiscoActivity")]
    [JsonDerivedType(typeof(RouteActivityContent), "routeActivity")]
    public class AdditionalContent : ICosmosEntity, ICreatedBy, ICosmosDate, IActive
    {
        [JsonPropertyName("id")]
        public string Id { get; set; } = System.Guid.NewGuid().ToString();

        [JsonPropertyName("name")]
        public string Name { get; set; } = string.Empty;

        [JsonPropertyName("nameLoc")]
        public LocalizedString NameLoc { get; set; } = new LocalizedString();

        /// <summary>
        /// This property is virtual only so subclasses can change its initial value. In the base
        /// class it starts at the enum's zero value.
        /// </summary>
        [JsonPropertyName("type")]
        public virtual AdditionalContentType Type { get; set; } = default!;

        [JsonPropertyName("isActive")]
        public bool IsActive { get; set; } = default!;

        /// <summary>
        /// Team is nullable, but default! still leaves it null until set.
        /// </summary>
        [JsonPropertyName("team")]
        public string? Team { get; set; } = default!;

        [JsonPropertyName("createdBy")]
        public string CreatedBy { get; set; } = string.Empty;

        [JsonPropertyName("createDate")]
        public System.DateTime CreateDate { get; set; } = System.DateTime.UtcNow;

        [JsonPropertyName("lastModifiedDate")]
        public System.DateTime? LastModifiedDate { get; set; }
    }

    public class ActivityTypeContent : AdditionalContent, IPrimaryImageUrls
    {
        /// <summary>
        /// Only the default changes here; the JSON name stays "type", so the serialized shape
        /// matches the base.
        /// </summary>
        [JsonPropertyName("type")]
        public override AdditionalContentType Type { get; set; } = AdditionalContentType.activity;

        [JsonPropertyName("linkedType")]
        public ActivityContentType LinkedType { get; set; }

        [JsonPropertyName("descLoc")]
        public LocalizedString DescLoc { get; set; } = new LocalizedString();

        /// <summary>
        /// The JSON key here is "imageUrl" in the singular, but it holds a whole ImageUrls object,
        /// not a single string.
        /// </summary>
        [JsonPropertyName("imageUrl")]
        public ImageUrls ImageUrls { get; set; } = new ImageUrls();
    }

    /// <summary>
    /// There is no Type override here, so a route activity keeps the activity default it inherits
    /// from ActivityTypeContent.
    /// </summary>
    public class RouteActivityContent : ActivityTypeContent
    {
        [JsonPropertyName("routePoints")]
        public List<GPSData> RoutePoints { get; set; } = new List<GPSData>();
    }

    /// <summary>
    /// An extension on Activity, it is the main object for the activity page
    /// </summary>
    public class SilentDiscoActivity : ActivityTypeContent
    {
        [JsonPropertyName("type")]
        public override AdditionalContentType Type { get; set; } = AdditionalContentType.silentDiscoActivity;

        [JsonPropertyName("audioStreams")]
        public List<AudioStream> AudioStreams { get; set; } = new List<AudioStream>();
    }

    public class AudioStream : ICosmosEntity, ICosmosDate
    {
        [JsonPropertyName("id")]
        public string Id { get; set; } = System.Guid.NewGuid().ToString();

        [JsonPropertyName("name")]
        public string Name { get; set; } = string.Empty;

        [JsonPropertyName("genre")]
        public string Genre { get; set; } = string.Empty;

        [JsonPropertyName("imageUrl")]
        public string ImageUrl { get; set; } = string.Empty;

        [JsonPropertyName("createDate")]
        public DateTime CreateDate { get; set; } = DateTime.UtcNow;

        [JsonPropertyName("lastModifiedDate")]
        public DateTime? LastModifiedDate { get; set; }

        /// <summary>
        /// The Obsolete attribute only causes compiler warnings. The field is still read and
        /// written as "teamId", and it stays null when the key is absent.
        /// </summary>
        [JsonPropertyName("teamId")]
        [Obsolete]
        public int? TeamId { get; set; }

        [JsonPropertyName("streamUrl")]
        public string StreamUrl { get; set; } = string.Empty;
    }
}
