/*
 * Records one park access entry for a user or email with its deep link, a creation date and a use
 * date.
 */
using System;
using System.Text.Json.Serialization;

namespace Culture_Models.Models
{
    public class ParkAccess
    {
        /// <summary>
        /// Every string here is nullable and left null when its key is missing.
        /// </summary>
        [JsonPropertyName("id")] public string? Id { get; set; }
        [JsonPropertyName("userId")] public string? UserId { get; set; }
        [JsonPropertyName("email")] public string? Email { get; set; }
        [JsonPropertyName("deepLink")] public string? DeepLink { get; set; }
        [JsonPropertyName("createDate")] public DateTime CreateDate { get; set; }
        /// <summary>
        /// The C# name differs from the JSON key "useDate"; when the key is missing the value is
        /// DateTime.MinValue.
        /// </summary>
        [JsonPropertyName("useDate")] public DateTime VerifyDate { get; set; }
    }
}
