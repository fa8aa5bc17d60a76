/*
 * Models per-user onboarding records under one abstract base that System.Text.Json serializes
 * polymorphically. A visitor variant carries a city, an optional Outing and created entities, and
 * a resident variant carries an activity, a city and an optional Gathering; both share the
 * progress counters.
 */
using System.Text.Json.Serialization;
using Culture_Models.Interfaces;
using System.Collections.Generic;
using System;

namespace Culture_Models.Models
{
    /// <summary>
    /// Registered discriminators apply when the declared type is UserData: writing emits the
    /// discriminator, and reading picks OnboardingProgress, VisitorOnboardingProgress or
    /// ResidentOnboardingProgress from it.
    /// </summary>
    [JsonDerivedType(typeof(OnboardingProgress),typeDiscriminator:"userOnboarding")]
    [JsonDerivedType(typeof(VisitorOnboardingProgress),typeDiscriminator:"userOnboardingVisitor")]
    [JsonDerivedType(typeof(ResidentOnboardingProgress),typeDiscriminator:"userOnboardingResidence")]
    public abstract class UserData : ICosmosEntity
    {
        /// <summary>
        /// A fresh GUID per construction, replaced by a stored "id".
        /// </summary>
        [JsonPropertyName("id")] public string Id { get; set; } = Guid.NewGuid().ToString();
        [JsonPropertyName("userId")] public string UserId { get; set; } = string.Empty;

    }
    public class OnboardingProgress : UserData
    {
        /// <summary>
        /// Both counters default to 0 when absent.
        /// </summary>
        [JsonPropertyName("progress")] public int Progress { get; set; } = 0;

        [JsonPropertyName("totalCount")] public int TotalCount { get; set; } = 0;
    }
    public class VisitorOnboardingProgress : OnboardingProgress
    {
        [JsonPropertyName("cityId")]
        public string CityId { get; set; } = string.Empty;

        /// <summary>
        /// Nullable and uninitialized, so it is null unless "data" is present.
        /// </summary>
        [JsonPropertyName("data")] public Outing? Data { get; set; }

        /// <summary>
        /// Interface-typed list with no initializer: null when absent. Elements are read back as
        /// their own class through the interface's "$type".
        /// </summary>
        [JsonPropertyName("createdEntities")]
        public List<ICosmosEntity> CreatedEntities { get; set; }

    }

    public class ResidentOnboardingProgress : OnboardingProgress
    {
        [JsonPropertyName("activityId")]
        public string ActivityId { get; set; } = string.Empty;

        /// <summary>
        /// Holds a Gathering here, where the visitor variant uses an Outing under the same "data"
        /// key.
        /// </summary>
        [JsonPropertyName("data")] public Gathering? Data { get; set; }

        [JsonPropertyName("cityId")]
        public string CityId { get; set; } = string.Empty;
    }
}
