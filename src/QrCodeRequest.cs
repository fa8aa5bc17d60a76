/*
 * Holds the parameters of a QR code generation request, with defaults for size, colors, eye and
 * pattern styles, logo, category, output format and encoded text.
 */
using Culture_Models.Interfaces;
using System.Text.Json.Serialization;

namespace Culture_Models.Models
{
    public class QrCodeRequest
    {
        /// <summary>
        /// No JsonPropertyName attributes: the property names, including the underscored ones, are
        /// used exactly as written unless the serializer options set a naming policy.
        /// </summary>
        public int size { get; set; } = 500;
        public string colorDark { get; set; } = "#000000";
        public string logo { get; set; } = "https://images.example/LogomarkBlackBG.png";
        public string eye_outer { get; set; } = "eyeOuter9";
        public string eye_inner { get; set; } = "eyeInner9";
        public string qrData { get; set; } = "pattern4";
        /// <summary>
        /// With the defaults, a request asks for a 500-size SVG of category "url" on a transparent
        /// background.
        /// </summary>
        public bool transparentBkg { get; set; } = true;
        public string qrCategory { get; set; } = "url";
        public string qrFormat { get; set; } = "svg";
        public string text { get; set; } = "https://studio.example";
    }
}
