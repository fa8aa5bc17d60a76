/*
 * Collects the fields shared by all experience-like documents: activation and development flags,
 * dates, localized text, headings, reward bundle ids, logo ids, a deep link and three QR code
 * URLs. The JsonDerivedType registrations let a BaseExperience-typed value serialize and
 * deserialize as Experience, Sound or BusinessLocation through a type discriminator. The QR URLs
 * can be reached by name or through the IQrCode.Type indexer and the HasQrCode and QrCodeTypes
 * helpers, which all read the same three fields. The distance fields, EnterRange and GpsData are
 * ignored in JSON at this level. BusinessLocation overrides GpsData to give it a JSON name and a
 * non-null default.
 */
using System;
using System.Collections.Generic;
using Culture_Models.Interfaces;
using System.Text.Json.Serialization;

namespace Culture_Models.Models
{
    /// <summary>
    /// Base Experience object that includes all the properties that experiences and sounds have
    /// </summary>
    [JsonDerivedType(typeof(Experience), "experience")]
    [JsonDerivedType(typeof(Sound), "sound")]
    [JsonDerivedType(typeof(BusinessLocation), "businesslocation")]
    public abstract class BaseExperience : 
        ICosmosEntity,
        IQrCode,
        ICosmosActivate,
        IActive,
        IDevelopment,
        IPrimaryImageUrls,
        IGarbage,
        ICreatedBy,
        IDeepLink,
        IDistance,
        ICosmosDate,
        IActiveLength,
        ITemplate
    {
        [JsonPropertyName("id")]
        public string Id { get; set; } = Guid.NewGuid().ToString();

        [JsonPropertyName("isActive")]
        public bool IsActive { get; set; } = default!;

        [JsonPropertyName("isDevelopment")]
        public bool IsDevelopment { get; set; } = default!;

        [JsonPropertyName("isGarbage")]
        public bool IsGarbage { get; set; }

        [JsonPropertyName("lastModifiedDate")]
        public DateTime? LastModifiedDate { get; set; }

        /// <summary>
        /// This obsolete int is still serialized as "teamId" next to the string "team".
        /// </summary>
        [JsonPropertyName("teamId")]
        [Obsolete]
        public int TeamId { get; set; }

        [JsonPropertyName("team")]
        public string? Team { get; set; }

        [JsonPropertyName("isTemplate")]
        public bool IsTemplate { get; set; }

        /// <summary>
        /// This is virtual so subclasses can change how the image is picked. Here it is the
        /// portrait URL, or empty when ImageUrls is null.
        /// </summary>
        [JsonIgnore]
        public virtual string ImageUrl => ImageUrls?.Portrait ?? string.Empty;

        [JsonPropertyName("nameLoc")]
        public LocalizedString NameLoc { get; set; } = new LocalizedString();

        [JsonPropertyName("descLoc")]
        public LocalizedString DescLoc { get; set; } = new LocalizedString();

        [JsonPropertyName("headings")]
        public List<string> Headings { get; set; } = new List<string>();

        [JsonPropertyName("createDate")]
        public DateTime CreateDate { get; set; } = DateTime.UtcNow;

        [JsonPropertyName("createdBy")]
        public string CreatedBy { get; set; } = string.Empty;

        [JsonPropertyName("supportedLogoIds")]
        public List<string> SupportedLogoIds { get; set; } = new List<string>();

        [JsonPropertyName("mainRewardBundleId")]
        public string MainRewardBundleId { get; set; } = string.Empty;

        [JsonPropertyName("secondaryRewardBundleId")]
        public string SecondaryRewardBundleId { get; set; } = string.Empty;

        [JsonPropertyName("qrCodeUrl")]
        public string QrCodeUrl { get; set; } = string.Empty;

        [JsonPropertyName("qrCodeUrlBlack")]
        public string QrCodeUrlBlack { get; set; } = string.Empty;

        [JsonPropertyName("qrCodeUrlWhite")]
        public string QrCodeUrlWhite { get; set; } = string.Empty;

        [JsonPropertyName("deepLink")]
        public string DeepLink { get; set; } = string.Empty;

        /// <summary>
        /// StartDate and ActiveUntil are nullable and stored as they are. Nothing in this class
        /// compares them with the current time.
        /// </summary>
        [JsonPropertyName("startDate")]
        public DateTime? StartDate { get; set; }

        [JsonPropertyName("activeUntil")]
        public DateTime? ActiveUntil { get; set; }

        [JsonPropertyName("imageUrls")]
        public ImageUrls ImageUrls { get; set; } = new ImageUrls();

        /// <summary>
        /// These distances are not persisted, and nothing in this class assigns them. They stay 0
        /// unless a caller sets them.
        /// </summary>
        [JsonIgnore]
        public double DistanceFromPoint { get; set; }
        [JsonIgnore]
        public double DistanceFromPlayer { get; set; }
        [JsonIgnore]
        public virtual float EnterRange { get; set; }

        /// <summary>
        /// The base version is nullable and defaults to null.
        /// </summary>
        [JsonIgnore]
        public virtual GPSData? GpsData { get; set; }

        /// <summary>
        /// Maps each QR type onto one URL field: legacy to QrCodeUrl, light to QrCodeUrlWhite, dark
        /// to QrCodeUrlBlack. For example, this[IQrCode.Type.dark] = "x" sets QrCodeUrlBlack. An
        /// enum value outside these three throws ArgumentOutOfRangeException on both get and set.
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
        /// This is true when at least one of the three URLs is non-null and non-empty.
        /// </summary>
        [JsonIgnore]
        public bool HasQrCode => !string.IsNullOrEmpty(QrCodeUrl) || !string.IsNullOrEmpty(QrCodeUrlBlack) || !string.IsNullOrEmpty(QrCodeUrlWhite);

        [JsonIgnore]
        public List<IQrCode.Type> QrCodeTypes
        {
            get
            {
                var types = new List<IQrCode.Type>();
                if (!string.IsNullOrEmpty(QrCodeUrl))
                {
                    types.Add(IQrCode.Type.legacy);
                }

                if (!string.IsNullOrEmpty(QrCodeUrlWhite))
                {
                    types.Add(IQrCode.Type.light);
                }

                if (!string.IsNullOrEmpty(QrCodeUrlBlack))
                {
                    types.Add(IQrCode.Type.dark);
                }

                return types;
            }
        }
    }

    /// <summary>
    /// Extension of Experience, this object is tied to a physical location that can be linked to from an outing
    /// </summary>
    [System.Serializable]
    public class BusinessLocation : BaseExperience
    {
        /// <summary>
        /// This location category is a separate property from the polymorphic discriminator
        /// "businesslocation".
        /// </summary>
        [JsonPropertyName("type")]
        public LocationType Type { get; set; }

        [JsonIgnore]
        public override string ImageUrl => ImageUrls?.Portrait ?? string.Empty;

        /// <summary>
        /// Here the override gives GpsData a JSON name and a non-null default, so a location starts
        /// with its own GPSData instance.
        /// </summary>
        [JsonPropertyName("gpsData")]
        public override GPSData GpsData { get; set; } = new GPSData();

        [JsonPropertyName("items")]
        public List<LocationItem> Items { get; set; } = new List<LocationItem>();
    }

    /// <summary>
    /// Contains info about item that is offered at a location
    /// </summary>
    [Serializable]
    public class LocationItem : ICosmosEntity, IImageUrl
    {
        [JsonPropertyName("id")]
        public string Id { get; set; } = Guid.NewGuid().ToString();

        /// <summary>
        /// The default! initializers leave the three localized texts null until set. Price is
        /// free-form text, not a number.
        /// </summary>
        [JsonPropertyName("nameLoc")]
        public LocalizedString NameLoc { get; set; } = default!;

        [JsonPropertyName("subNameLoc")]
        public LocalizedString SubNameLoc { get; set; } = default!;

        [JsonPropertyName("descLoc")]
        public LocalizedString DescLoc { get; set; } = default!;

        [JsonPropertyName("imageUrl")]
        public string ImageUrl { get; set; } = string.Empty;

        [JsonPropertyName("price")]
        public string Price { get; set; } = string.Empty;
    }
}
