/*
 * Persists an outing: localized text, team, dates, activation and template flags, images, three QR
 * code URLs and an ordered list of content items. Two indexers give typed access: one filters
 * content ids by ContentType, and the other maps a QR code type to its URL property for reading
 * and writing. HasQrCode and QrCodeTypes derive from the same three URLs, while GpsData and the
 * two distance values are JsonIgnore'd and exist only at run time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Serialization;
using Culture_Models.Interfaces;

namespace Culture_Models.Models
{
    public class Outing : IQrCode, ICosmosEntity, ICosmosActivate, IActive, IDevelopment, IPrimaryImageUrls, IGarbage, ICreatedBy, IDeepLink, IDistance, ICosmosDate, IActiveLength, ITemplate
    {
        /// <summary>
        /// A new GUID per construction, replaced by a stored "id".
        /// </summary>
        [JsonPropertyName("id")] public string Id { get; set; } = Guid.NewGuid().ToString();

        [JsonPropertyName("isActive")] public bool IsActive { get; set; }

        [JsonPropertyName("isDevelopment")] public bool IsDevelopment { get; set; }

        [JsonPropertyName("isGarbage")] public bool IsGarbage { get; set; } = false;

        [JsonPropertyName("isOrdered")] public bool IsOrdered { get; set; }

        /// <summary>
        /// Name, Desc, TeamId, Experiences and Sounds stay mapped to their JSON keys, so old fields
        /// still round-trip alongside NameLoc, DescLoc, Team and OutingContent.
        /// </summary>
        [JsonPropertyName("name")]
        [Obsolete]
        public string Name { get; set; } = string.Empty;

        [JsonPropertyName("desc")]
        [Obsolete]
        public string Desc { get; set; } = string.Empty;
        
        [JsonPropertyName("headings")]
        public List<string> Headings { get; set; } = new();

        [JsonPropertyName("nameLoc")] public LocalizedString NameLoc { get; set; } = new();

        [JsonPropertyName("descLoc")] public LocalizedString DescLoc { get; set; } = new();

        [JsonPropertyName("teamId")]
        [Obsolete]
        public int TeamId { get; set; }

        /// <summary>
        /// No initializer: null when "team" is absent.
        /// </summary>
        [JsonPropertyName("team")]
        public string Team { get; set; }

        [JsonPropertyName("isTemplate")] public bool IsTemplate { get; set; }

        /// <summary>
        /// Deep link for app to jump straight to a specific experience
        /// </summary>
        [JsonPropertyName("deepLink")] public string DeepLink { get; set; } = string.Empty;

        /// <summary>
        /// Url pointing to approved QrCode image identifier for an experience.
        /// </summary>
        [JsonPropertyName("qrCodeUrl")] public string QrCodeUrl { get; set; } = string.Empty;

        /// <summary>
        /// Url pointing to approved QrCode image identifier that should be used on colored backgrounds.
        /// (usually used when a logo is printed in a particular color)
        /// </summary>
        [JsonPropertyName("qrCodeUrlBlack")] public string QrCodeUrlBlack { get; set; } = string.Empty;

        /// <summary>
        /// True when at least one of the three URLs is non-empty; a null and an empty string both
        /// count as absent.
        /// </summary>
        [JsonIgnore] public bool HasQrCode => !string.IsNullOrEmpty(QrCodeUrl) || !string.IsNullOrEmpty(QrCodeUrlBlack) || !string.IsNullOrEmpty(QrCodeUrlWhite);

        /// <summary>
        /// Url pointing to approved QrCode image identifier that should be used on a white background
        /// </summary>
        [JsonPropertyName("qrCodeUrlWhite")] public string QrCodeUrlWhite { get; set; } = string.Empty;

        /// <summary>
        /// Built anew on every read in the fixed order legacy, light, dark. For example, with only
        /// QrCodeUrlWhite and QrCodeUrlBlack set the result is [light, dark]; with none set it is
        /// an empty list.
        /// </summary>
        [JsonIgnore]
        public List<IQrCode.Type> QrCodeTypes
        {
            get
            {
                var ret = new List<IQrCode.Type>();
                if (!string.IsNullOrEmpty(QrCodeUrl))
                {
                    ret.Add(IQrCode.Type.legacy);
                }
                if (!string.IsNullOrEmpty(QrCodeUrlWhite))
                {
                    ret.Add(IQrCode.Type.light);
                }
                if (!string.IsNullOrEmpty(QrCodeUrlBlack))
                {
                    ret.Add(IQrCode.Type.dark);
                }
                return ret;
            }
        }

        [JsonPropertyName("createdBy")] public string CreatedBy { get; set; } = string.Empty;

        /// <summary>
        /// Defaults to the construction time; LastModifiedDate stays null until set.
        /// </summary>
        [JsonPropertyName("createDate")] public DateTime CreateDate { get; set; } = DateTime.UtcNow;
        
        [JsonPropertyName("lastModifiedDate")] public DateTime? LastModifiedDate { get; set; }

        [JsonPropertyName("imageUrls")] public ImageUrls ImageUrls { get; set; } = new();

        [JsonPropertyName("experiences")]
        [Obsolete]
        public List<string> Experiences { get; set; } = new();

        [JsonPropertyName("sounds")]
        [Obsolete]
        public List<string> Sounds { get; set; } = new();

        /// <summary>
        /// Holds the content items in list order; an absent key leaves the empty list from the
        /// initializer.
        /// </summary>
        [JsonPropertyName("outingContent")]
        public List<ContentItem> OutingContent { get; set; } = new();

        /// <summary>
        /// Deferred LINQ over OutingContent: the filter runs at enumeration time, so it reflects
        /// later list changes. For example, with items (Sound "a"), (Experience "b") and (Sound
        /// "c"), this[ContentType.Sound] yields "a", "c".
        /// </summary>
        [JsonIgnore]
        public IEnumerable<string> this[ContentItem.ContentType type] => OutingContent.Where(o => o.Type == type).Select(o => o.Id);

        [JsonPropertyName("supportedLogoIds")]
        public List<string> SupportedLogoIds { get; set; } = new();

        [JsonPropertyName("mainRewardBundleId")]
        public string MainRewardBundleId { get; set; } = string.Empty;
        
        [JsonPropertyName("secondaryRewardBundleId")]
        public string SecondaryRewardBundleId { get; set; } = string.Empty;

        /// <summary>
        /// StartDate and ActiveUntil are nullable, so an absent key means no bound is set.
        /// </summary>
        [JsonPropertyName("startDate")] public DateTime? StartDate { get; set; }

        [JsonPropertyName("activeUntil")] public DateTime? ActiveUntil { get; set; }

        [JsonPropertyName("hideInList")] public bool HideInList { get; set; }

        /// <summary>
        /// Not stored, so it is a new empty GPSData after every read until code fills it.
        /// </summary>
        [JsonIgnore]
        public GPSData GpsData { get; set; } = new();

        /// <summary>
        /// Get and set share one mapping: legacy to QrCodeUrl, light to QrCodeUrlWhite, dark to
        /// QrCodeUrlBlack. Any other value, such as an undefined cast number, throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public string this[IQrCode.Type type]
        {
            get => type switch
            {
                IQrCode.Type.legacy => QrCodeUrl,
                IQrCode.Type.light => QrCodeUrlWhite,
                IQrCode.Type.dark => QrCodeUrlBlack,
                _ => throw new ArgumentOutOfRangeException(nameof(type), type, null)
            };
            set
            {
                switch (type)
                {
                    case IQrCode.Type.legacy:
                        QrCodeUrl = value;
                        break;
                    case IQrCode.Type.light:
                        QrCodeUrlWhite = value;
                        break;
                    case IQrCode.Type.dark:
                        QrCodeUrlBlack = value;
                        break;
                    default:
                        throw new ArgumentOutOfRangeException(nameof(type), type, null);
                }
            }
        }

        /// <summary>
        /// Both distances are run-time values, 0 unless set, and never stored.
        /// </summary>
        [JsonIgnore]
        public double DistanceFromPoint { get; set; }
        
        [JsonIgnore]
        public double DistanceFromPlayer { get; set; }
    }
}
