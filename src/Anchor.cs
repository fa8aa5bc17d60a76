/*
 * Models an anchor location made of one or more spatial anchors, each with its own GPS point and
 * local offsets. The anchor's own position is never stored directly. It is recomputed from its
 * SpatialAnchors list by the GetAveragePosition extension each time it is read. The preview image
 * is exposed under a second name so the class can satisfy both image interfaces with a single
 * serialized field.
 */
using Culture_Models.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Serialization;
using Simplified;

namespace Culture_Models.Models
{
    /// <summary>
    /// These match classes created in the Unity App. Find those there.
    /// Different Anchors (trigger zones for Azure Spatial Anchors) match different experiences.
    /// The current types are statue (3d object - old expereince), flyer (2d Image - old expereince),
    /// and activityflyer (2d image that opens an optional gameturn #2)
    /// </summary>
    public class Anchor :
        ICosmosEntity,
        IPrimaryImageUrls,
        ISecondaryImageUrls,
        IGarbage,
        ICreatedBy,
        ICosmosDate
    {
        [JsonPropertyName("id")]
        public string Id { get; set; } = System.Guid.NewGuid().ToString();

        [JsonPropertyName("name")]
        public string Name { get; set; } = string.Empty;

        [JsonPropertyName("type")]
        public AnchorType Type { get; set; } = default!;

        [JsonPropertyName("city")]
        public string City { get; set; } = string.Empty;

        /// <summary>
        /// This value is recalculated on every read and has no setter. System.Text.Json writes it
        /// out but skips it on read, so editing SpatialAnchors is the only way to move it.
        /// </summary>
        [JsonPropertyName("gpsData")]
        public GPSData GpsData => SpatialAnchors.GetAveragePosition();

        /// <summary>
        /// The plain-text hint is still serialized; HintLoc holds the localized form.
        /// </summary>
        [JsonPropertyName("hint")]
        [Obsolete]
        public string Hint { get; set; } = string.Empty;

        [JsonPropertyName("hintLoc")]
        public LocalizedString HintLoc { get; set; } = new LocalizedString();

        [JsonPropertyName("company")]
        public string Company { get; set; } = string.Empty;

        [JsonPropertyName("imageUrls")]
        public ImageUrls ImageUrls { get; set; } = new ImageUrls();

        [JsonPropertyName("spatialAnchors")]
        public List<SpatialAnchor> SpatialAnchors { get; set; } = new List<SpatialAnchor>();

        [JsonPropertyName("createdBy")]
        public string CreatedBy { get; set; } = string.Empty;

        [JsonPropertyName("createDate")]
        public DateTime CreateDate { get; set; } = DateTime.UtcNow;

        [JsonPropertyName("team")]
        public string? Team { get; set; }

        [JsonPropertyName("lastModifiedDate")]
        public DateTime? LastModifiedDate { get; set; }

        /// <summary>
        /// This property is an alias for ScenePreviewImage that implements ISecondaryImageUrls.
        /// JsonIgnore keeps the same data from appearing twice in the JSON.
        /// </summary>
        [JsonIgnore]
        public ImageUrls SecondaryImageUrls
        {
            get => ScenePreviewImage;
            set => ScenePreviewImage = value;
        }

        [JsonPropertyName("scenePreviewImage")]
        public ImageUrls ScenePreviewImage { get; set; } = new ImageUrls();

        [JsonPropertyName("isGarbage")]
        public bool IsGarbage { get; set; }
    }

    public class SpatialAnchor : IActive, ICosmosDate
    {
        [JsonPropertyName("name")]
        public string Name { get; set; } = string.Empty;

        [JsonPropertyName("spatialAnchorId")]
        public string SpatialAnchorId { get; set; } = string.Empty;

        [JsonPropertyName("createdBy")]
        public string CreatedBy { get; set; } = string.Empty;

        [JsonPropertyName("createDate")]
        public DateTime CreateDate { get; set; } = DateTime.UtcNow;

        [JsonPropertyName("lastModifiedDate")]
        public DateTime? LastModifiedDate { get; set; }

        [JsonPropertyName("gpsData")]
        public GPSData GpsData { get; set; } = new GPSData();

        /// <summary>
        /// New spatial anchors start active, unlike the models whose IsActive defaults to false.
        /// </summary>
        [JsonPropertyName("isActive")]
        public bool IsActive { get; set; } = true;

        /// <summary>
        /// With WhenWritingDefault, the key is left out of the output when IsDummy is false.
        /// </summary>
        [JsonPropertyName("isDummy")]
        [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingDefault)]
        public bool IsDummy { get; set; }

        /// <summary>
        /// By default there is no offset: a zero vector and the identity quaternion (0, 0, 0, 1),
        /// which means no rotation.
        /// </summary>
        [JsonPropertyName("originOffset")]
        public Vector3 OriginOffset { get; set; } = new Vector3(0f, 0f, 0f);

        [JsonPropertyName("rotationOffset")]
        public Quaternion RotationOffset { get; set; } = new Quaternion(0f, 0f, 0f, 1f);
    }

    public static class AnchorExtensions
    {
        /// <summary>
        /// Computes the plain arithmetic mean of the anchors' latitudes and longitudes. Every
        /// anchor counts, including those with IsActive false. A null or empty input returns
        /// GPSData(0, 0) rather than dividing by zero.
        /// </summary>
        public static GPSData GetAveragePosition(this IEnumerable<SpatialAnchor> spatialAnchors)
        {
            if (spatialAnchors == null)
            {
                return new GPSData(0, 0);
            }

            // Reusing the caller's list when there is one, or copying otherwise, lets Any, foreach
            // and Count run over one materialized collection.
            var enumerable = spatialAnchors as IList<SpatialAnchor> ?? spatialAnchors.ToList();

            if (!enumerable.Any())
            {
                return new GPSData(0, 0);
            }

            double lat = 0;
            double lon = 0;

            foreach (var anchor in enumerable)
            {
                lat += anchor.GpsData.Latitude;
                lon += anchor.GpsData.Longitude;
            }

            // The longitude mean is passed first and the latitude mean second. For anchors at (lat
            // 10, lon 30) and (lat 20, lon 50), this calls GPSData(40, 15).
            return new GPSData(lon / enumerable.Count, lat / enumerable.Count);
        }
    }
}
