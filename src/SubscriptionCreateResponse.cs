/*
 * Returns the id and client secret of a newly created subscription.
 */
using System.Text.Json.Serialization;

namespace Culture_Models.Models
{
    public class SubscriptionCreateResponse
    {
        /// <summary>
        /// Both are nullable and stay null when the keys are missing.
        /// </summary>
        [JsonPropertyName("subscriptionId")] public string? SubscriptionId { get; set; }
        [JsonPropertyName("clientSecret")] public string? ClientSecret { get; set; }
    }
}
