/*
 * Holds a QR code service reply with optional data and URL strings.
 */
using Culture_Models.Interfaces;
using System.Text.Json.Serialization;

namespace Culture_Models.Models
{
    public class QrCodeResponse
    {
        /// <summary>
        /// Both are nullable and matched by their lowercase names as written.
        /// </summary>
        public string? data { get; set; }
        public string? url { get; set; }
    }
}
