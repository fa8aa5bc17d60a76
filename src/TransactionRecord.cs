/*
 * Records one credit or payment transaction for a team and user, with credits, an optional amount
 * and currency, the purchased item, receipt email, Stripe payment id, an optional related entity
 * and a message, flagged for development or live.
 */
using Culture_Models.Interfaces;
using System.Text.Json.Serialization;
using System;

namespace Culture_Models.Models
{
    public class TransactionRecord : ICosmosEntity, ICosmosDate, IDevelopment
    {
        [JsonPropertyName("id")] public string Id { get; set; } = Guid.NewGuid().ToString();
        [JsonPropertyName("team")] public string Team { get; set; } = string.Empty;
        [JsonPropertyName("userId")] public string UserId { get; set; } = string.Empty;
        /// <summary>
        /// CreateDate and LastModifiedDate each read the clock at construction, so both are set on
        /// a new record and can differ by a few ticks.
        /// </summary>
        [JsonPropertyName("createDate")] public DateTime CreateDate { get; set; } = DateTime.UtcNow;
        /// <summary>
        /// Unlike the other ICosmosDate entities, this defaults to the current time rather than
        /// null.
        /// </summary>
        [JsonPropertyName("lastModifiedDate")] public DateTime? LastModifiedDate { get; set; } = DateTime.UtcNow;
        [JsonPropertyName("transactionType")] public TransactionType TransactionType { get; set; }
        /// <summary>
        /// Credits is always present (0 by default) while Amount is a nullable long, so null means
        /// no amount was recorded.
        /// </summary>
        [JsonPropertyName("credits")] public int Credits { get; set; }
        [JsonPropertyName("amount")] public long? Amount { get; set; }
        [JsonPropertyName("currency")] public string? Currency { get; set; }
        [JsonPropertyName("purchaseItem")] public string? PurchaseItem { get; set; }
        [JsonPropertyName("receiptEmail")] public string? ReceiptEmail { get; set; }
        [JsonPropertyName("stripePaymentId")] public string? StripePaymentId { get; set; }
        /// <summary>
        /// EntityType and EntityId are both optional and are null when the transaction has no
        /// related entity.
        /// </summary>
        [JsonPropertyName("entityType")] public CosmosEntityType? EntityType { get; set; }
        [JsonPropertyName("entityId")] public string? EntityId { get; set; }
        [JsonPropertyName("message")] public string? Message { get; set; }
        [JsonPropertyName("isDevelopment")] public bool IsDevelopment { get; set; }
    }
}
