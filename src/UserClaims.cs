/*
 * Holds a user's profile claims: display name, email, city, company, team, role, Stripe id and
 * four access flags for sounds, experiences, outings and gatherings.
 */
using System;
using Culture_Models.Interfaces;
using System.Text.Json.Serialization;

namespace Culture_Models.Models
{
    public class UserClaims : ICosmosEntity
    {
        /// <summary>
        /// Defaults to an empty string rather than a new GUID, so the id has to come from the
        /// stored JSON or be set by the caller.
        /// </summary>
        [JsonPropertyName("id")] public string Id { get; set; } = string.Empty;

        [JsonPropertyName("displayName")] public string DisplayName { get; set; } = string.Empty;

        [JsonPropertyName("email")] public string Email { get; set; } = string.Empty;

        [JsonPropertyName("city")] public string City { get; set; } = string.Empty;

        [JsonPropertyName("companyName")] public string CompanyName { get; set; } = string.Empty;

        /// <summary>
        /// Obsolete, but still mapped to "teamId".
        /// </summary>
        [JsonPropertyName("teamId")]
        [Obsolete]
        public int TeamId { get; set; }
        
        /// <summary>
        /// No initializer: null when "team" is absent.
        /// </summary>
        [JsonPropertyName("team")]
        public string Team { get; set; }

        /// <summary>
        /// Each access flag is false unless the JSON sets it true.
        /// </summary>
        [JsonPropertyName("soundAccess")] public bool SoundAccess { get; set; }

        [JsonPropertyName("experienceAccess")] public bool ExperienceAccess { get; set; }

        [JsonPropertyName("outingAccess")] public bool OutingAccess { get; set; }

        [JsonPropertyName("gatheringAccess")] public bool GatheringAccess { get; set; }

        [JsonPropertyName("stripeId")] public string StripeId { get; set; } = string.Empty;

        /// <summary>
        /// An empty string when "role" is missing.
        /// </summary>
        [JsonPropertyName("role")] public string Role { get; set; } = string.Empty;
    }
}
