/*
 * Carries a special-access flag, a key and an expiration measured in days.
 */
using System.Text.Json.Serialization;

namespace Culture_Models.Models
{
    public class SpecialAccess
    {
        [JsonPropertyName("isSpecial")] public bool IsSpecial { get; set; }
        /// <summary>
        /// Null when "key" is missing.
        /// </summary>
        [JsonPropertyName("key")] public string Key { get; set; }
        /// <summary>
        /// A double, so fractional day counts are kept; 0 when absent.
        /// </summary>
        [JsonPropertyName("expirationDays")] public double ExpirationDays { get; set; }
    }
}
