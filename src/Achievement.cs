/*
 * Defines the stored form of an achievement: localized name and description, images, a reset
 * interval, a seasonal id and a list of stages. Each stage pairs an integer amount with a reward
 * bundle id. Every property has an explicit camel-case JSON name. Both classes set Id to a fresh
 * GUID string, so each new instance gets a unique id unless deserialization supplies one.
 */
using Culture_Models.Interfaces;
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace Culture_Models.Models
{
    public class Achievement :
        ICosmosEntity,
        IPrimaryImageUrls,
        ICreatedBy,
        ICosmosDate,
        ICosmosActivate,
        IActive,
        IDevelopment
    {
        [JsonPropertyName("id")]
        public string Id { get; set; } = System.Guid.NewGuid().ToString();

        /// <summary>
        /// The default! initializers leave NameLoc, DescLoc, ImageUrls, ResetInterval and
        /// ReferenceId null after construction; only JSON input or a caller fills them.
        /// </summary>
        [JsonPropertyName("nameLoc")]
        public LocalizedString NameLoc { get; set; } = default!;

        [JsonPropertyName("descLoc")]
        public LocalizedString DescLoc { get; set; } = default!;

        [JsonPropertyName("imageUrls")]
        public ImageUrls ImageUrls { get; set; } = default!;

        /// <summary>
        /// This value is computed, not stored. It returns the portrait URL, or an empty string when
        /// ImageUrls is null.
        /// </summary>
        [JsonIgnore]
        public string ImageUrl => ImageUrls?.Portrait ?? string.Empty;

        [JsonPropertyName("resetInterval")]
        public ResetInterval ResetInterval { get; set; } = default!;

        /// <summary>
        /// The list starts empty, so callers can add stages without a null check.
        /// </summary>
        [JsonPropertyName("achievementStages")]
        public List<AchievementStage> AchievementStages { get; set; } = new();

        [JsonPropertyName("referenceId")]
        public string ReferenceId { get; set; } = default!;

        [JsonPropertyName("seasonalId")]
        public string SeasonalId { get; set; } = string.Empty;

        [JsonPropertyName("isActive")]
        public bool IsActive { get; set; } = default!;

        [JsonPropertyName("isDevelopment")]
        public bool IsDevelopment { get; set; }

        [JsonPropertyName("createDate")]
        public System.DateTime CreateDate { get; set; } = System.DateTime.UtcNow;

        [JsonPropertyName("lastModifiedDate")]
        public System.DateTime? LastModifiedDate { get; set; }

        [JsonPropertyName("team")]
        public string? Team { get; set; }

        [JsonPropertyName("createdBy")]
        public string CreatedBy { get; set; } = string.Empty;
    }

    public class AchievementStage : ICosmosEntity
    {
        [JsonPropertyName("id")]
        public string Id { get; set; } = System.Guid.NewGuid().ToString();

        [JsonPropertyName("stageAmount")]
        public int StageAmount { get; set; } = default!;

        [JsonPropertyName("rewardBundleId")]
        public string RewardBundleId { get; set; } = string.Empty;
    }
}
