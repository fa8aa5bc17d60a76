/*
 * Describes a user record with a display name, contact details, a role, team fields and three
 * access flags. The whole class is marked Obsolete. Unlike the other models, its string fields are
 * nullable with no defaults, so unset values stay null.
 */
using System;
using Culture_Models.Interfaces;
using System.Text.Json.Serialization;

namespace Culture_Models.Models
{
    [Obsolete]
    public class AppUser : ICosmosEntity
    {
        [JsonPropertyName("id")]
        public string? Id { get; set; }

        [JsonPropertyName("displayName")]
        public string? DisplayName { get; set; }

        [JsonPropertyName("email")]
        public string? Email { get; set; }

        [JsonPropertyName("city")]
        public string? City { get; set; }

        [JsonPropertyName("companyName")]
        public string? CompanyName { get; set; }

        [JsonPropertyName("role")]
        public string? Role { get; set; }

        /// <summary>
        /// The int TeamId is non-nullable, so it serializes as 0 when unset. It coexists with the
        /// string Team field.
        /// </summary>
        [JsonPropertyName("teamId")]
        [Obsolete]
        public int TeamId { get; set; }
        
        [JsonPropertyName("team")]
        public string? Team { get; set; }

        /// <summary>
        /// All three access flags default to false, so access is off unless it is set explicitly.
        /// </summary>
        [JsonPropertyName("experienceAccess")]
        public bool ExperienceAccess { get; set; }

        [JsonPropertyName("soundAccess")]
        public bool SoundAccess { get; set; }

        [JsonPropertyName("outingAccess")]
        public bool OutingAccess { get; set; }
    }
}
