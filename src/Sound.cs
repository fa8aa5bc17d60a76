/*
 * Describes a sound experience built on BaseExperience: address, homepage, background file,
 * localized URL and file name, and overrides of its GPS data and enter range.
 */
using System;
using System.Text.Json.Serialization;

namespace Culture_Models.Models
{
    public class Sound : BaseExperience
    {
        /// <summary>
        /// Mapped to "adName" rather than "name", so only that key fills it.
        /// </summary>
        [JsonPropertyName("adName")]
        [Obsolete]
        public string Name { get; set; } = string.Empty;

        [JsonPropertyName("desc")]
        [Obsolete]
        public string Desc { get; set; } = string.Empty;

        [JsonPropertyName("address")] public string Address { get; set; } = string.Empty;

        [JsonPropertyName("homepageUrl")] public string HomepageUrl { get; set; } = string.Empty;

        [JsonPropertyName("audioUrl")]
        [Obsolete]
        public string AudioUrl { get; set; } = string.Empty;

        [JsonPropertyName("audioFileName")]
        [Obsolete]
        public string AudioFileName { get; set; } = string.Empty;

        [JsonPropertyName("backgroundFileName")]
        public string BackgroundFileName { get; set; } = string.Empty;


        /// <summary>
        /// Overrides the base member so that it is serialized under "gpsData" and starts as a new
        /// GPSData.
        /// </summary>
        [JsonPropertyName("gpsData")] public override GPSData GpsData { get; set; } = new();

        [JsonPropertyName("languages")]
        [Obsolete]
        public Languages Languages { get; set; } = new();

        /// <summary>
        /// UrlLoc and FileNameLoc are the localized counterparts of the Obsolete AudioUrl and
        /// AudioFileName.
        /// </summary>
        [JsonPropertyName("urlLoc")] public LocalizedString UrlLoc { get; set; } = new();
        [JsonPropertyName("fileNameLoc")] public LocalizedString FileNameLoc { get; set; } = new();


        [JsonPropertyName("enterRange")]
        public override float EnterRange { get; set; } = 50;
    }
}
