/*
 * Pairs an id with the client secret of a payment intent for returning to a caller.
 */
using System;
using System.Text.Json.Serialization;

namespace Culture_Models.Models
{
    public class PaymentIntentResponse
    {
        /// <summary>
        /// A new GUID unless the JSON gives "id".
        /// </summary>
        [JsonPropertyName("id")] public string Id { get; set; } = Guid.NewGuid().ToString();
        /// <summary>
        /// Typed as object, so a deserialized value arrives as a JsonElement rather than a string.
        /// </summary>
        [JsonPropertyName("clientSecret")] public object? ClientSecret { get; set; }
    }
}
