/*
 * Wraps another Cosmos entity for moderation: the wrapped entity, threads of moderator and
 * submitter messages, a status, a requested start and an active duration. Status starts as draft,
 * threads hold ordered messages, and each nested enum gives explicit numeric values so stored
 * numbers keep their meaning if members are reordered.
 */
using Culture_Models.Interfaces;
using System.Text.Json.Serialization;
using System.Collections.Generic;
using System;

namespace Culture_Models.Models
{
    public class ModeratedEntity : ICosmosEntity, ICosmosDate, IGarbage
    {
        /// <summary>
        /// A fresh GUID per construction, replaced by any stored "id".
        /// </summary>
        [JsonPropertyName("id")] public string Id { get; set; } = Guid.NewGuid().ToString();
        /// <summary>
        /// Typed as the interface, whose "$type" reads an entity with an active length back as its
        /// own class; any other entity is written with its id only.
        /// </summary>
        [JsonPropertyName("entity")] public ICosmosEntity Entity { get; set; }
        /// <summary>
        /// No initializer: null when "messages" is absent, so callers must check before adding a
        /// thread.
        /// </summary>
        [JsonPropertyName("messages")] public List<ModerationThread> Messages { get; set; }
        /// <summary>
        /// The initializer gives draft (3) even though default(ModeratedStatus) is approved (0); a
        /// record without "status" keeps draft.
        /// </summary>
        [JsonPropertyName("status")] public ModeratedStatus Status { get; set; } = ModeratedStatus.draft;
        [JsonPropertyName("userId")] public string UserId { get; set; } = string.Empty;
        [JsonPropertyName("team")] public string Team { get; set; } = string.Empty;
        [JsonPropertyName("createdBy")] public string CreatedBy { get; set; } = string.Empty;
        [JsonPropertyName("createDate")] public DateTime CreateDate { get; set; } = DateTime.UtcNow;
        /// <summary>
        /// Like CreateDate, it defaults to the construction time when the JSON omits it.
        /// </summary>
        [JsonPropertyName("requestedStartDate")] public DateTime RequestedStartDate { get; set; } = DateTime.UtcNow;
        [JsonPropertyName("lastModifiedDate")] public DateTime? LastModifiedDate { get; set; }
        [JsonPropertyName("isGarbage")] public bool IsGarbage { get; set; } = false;
        /// <summary>
        /// No initializer, so a missing "activeDuration" yields updateInPlace (0).
        /// </summary>
        [JsonPropertyName("activeDuration")] public ActiveDuration Duration { get; set; }

        public class ModerationThread
        {
            /// <summary>
            /// Null when the thread JSON has no "messages".
            /// </summary>
            [JsonPropertyName("messages")] public List<ModerationMessage> Messages { get; set; }
            [JsonPropertyName("title")] public string Title { get; set; } = string.Empty;
            [JsonPropertyName("archived")] public bool Archived { get; set; }
        }

        public class ModerationMessage
        {

            [JsonPropertyName("source")] public MessageSource Source { get; set; }
            /// <summary>
            /// Defaults to DateTime.MinValue when "timestamp" is missing.
            /// </summary>
            [JsonPropertyName("timestamp")] public DateTime Timestamp { get; set; }
            [JsonPropertyName("message")] public string Message { get; set; } = string.Empty;
        }

        public enum ModeratedStatus
        {
            /// <summary>
            /// The explicit values fix the stored numbers: approved 0, rejected 1,
            /// approvalRequested 2, draft 3.
            /// </summary>
            approved =0,
            rejected =1,
            approvalRequested =2,
            draft =3,
        }

        public enum MessageSource
        {
            moderator = 0,
            submitter = 1,
        }

        public enum ActiveDuration
        {
            /// <summary>
            /// updateInPlace is 0 and so is the value an unset Duration has.
            /// </summary>
            updateInPlace = 0,
            oneDay = 1,
            sevenDays = 2,
            thirtyDays = 3,
        }
    }
}
