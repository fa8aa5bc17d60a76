/*
 * Stores a team with its name, numeric id, logo and link, supported logos, Stripe customer and
 * subscription fields, postal address and credit balance. SupportedLogoUrls is a separate
 * ICosmosEntity whose instances TeamData embeds as a list under "supportedLogos".
 */
using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;
using Culture_Models.Interfaces;

namespace Culture_Models.Models
{
    public class TeamData : ICosmosEntity
    {
        [JsonPropertyName("id")] public string Id { get; set; } = Guid.NewGuid().ToString();

        [JsonPropertyName("name")] public string Name { get; set; } = string.Empty;
        /// <summary>
        /// The C# name differs from the JSON key "teamId", which holds an int here while other
        /// entities store a "team" string.
        /// </summary>
        [JsonPropertyName("teamId")] public int GrafanaId { get; set; }

        [JsonPropertyName("maxAudioTours")]
        [Obsolete]
        public int MaxAudioTours { get; set; } = 16;

        [JsonPropertyName("logoUrl")] public string LogoUrl { get; set; } = string.Empty;
        [JsonPropertyName("linkUrl")] public string LinkUrl { get; set; } = string.Empty;

        /// <summary>
        /// Starts empty, so a team without "supportedLogos" gets an empty list rather than null.
        /// </summary>
        [JsonPropertyName("supportedLogos")] public List<SupportedLogoUrls> SupportedLogoUrls { get; set; } = new();

        [JsonPropertyName("stripeId")] public string StripeId { get; set; } = string.Empty;

        /// <summary>
        /// Represent the subscription status from Stripe
        /// </summary>
        [JsonPropertyName("subscriptionStatus")] public string SubscriptionStatus { get; set; } = string.Empty;

        [JsonPropertyName("subscriptionType")] public string SubscriptionType { get; set; } = string.Empty;

        [JsonPropertyName("subscriptionId")] public string SubscriptionId { get; set; } = string.Empty;
        /// <summary>
        /// No initializer: null when "address" is missing.
        /// </summary>
        [JsonPropertyName("address")] public Address Address { get; set; }
        /// <summary>
        /// Defaults to 0.
        /// </summary>
        [JsonPropertyName("credits")] public int Credits { get; set; }
    }

    /// <summary>
    /// One selectable logo: an id, a company name and an image URL.
    /// </summary>
    public class SupportedLogoUrls : ICosmosEntity
    {
        [JsonPropertyName("id")] public string Id { get; set; } = Guid.NewGuid().ToString();
        /// <summary>
        /// The JSON key is PascalCase "CompanyName", unlike the camelCase keys elsewhere, and
        /// matching it is case-sensitive under default options.
        /// </summary>
        [JsonPropertyName("CompanyName")] public string CompanyName { get; set; } = string.Empty;
        [JsonPropertyName("logoUrl")] public string LogoUrl { get; set; } = string.Empty;
    }
}
