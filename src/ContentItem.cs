/*
 * Describes one content entry, with a content type, a string id and an optional location, and
 * carries an availability flag set that is kept in memory only.
 */
using System;
using System.Text.Json.Serialization;

namespace Culture_Models.Models
{
    public class ContentItem
    {
        /// <summary>
        /// A JsonIgnore'd public field rather than a property, so availability is never read from
        /// or written to JSON.
        /// </summary>
        [JsonIgnore] public Availability ContentAvailability;

        [JsonPropertyName("type")] public ContentType Type { get; set; }
        /// <summary>
        /// Defaults to empty rather than null when "id" is missing.
        /// </summary>
        [JsonPropertyName("id")] public string Id { get; set; } = string.Empty;
        [JsonPropertyName("itemLocation")] public ItemLocation ItemLocation { get; set; }


        public enum ContentType
        {
            Unknown,
            Experience,
            Sound,
            Business
        }

        [Flags]
        public enum Availability
        {
            None = 0,
            Development = 1 << 0,
            Live = 1 << 1,
            /// <summary>
            /// Bits combine: Development (1) | Live (2) gives All = 3, and None (0) means neither
            /// is set.
            /// </summary>
            All = Development | Live
        }
    }
}
