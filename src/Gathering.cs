/*
 * Describes a gathering with localized text, images, linked ids, QR code and deep link URLs,
 * status flags and a list of dated events with their users. A new instance gets a fresh GUID id,
 * empty strings and collections, and a creation time, while the nullable dates stay unset.
 */
using Culture_Models.Interfaces;
using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace Culture_Models.Models {

	public class Gathering :
		ICosmosEntity,
		ICosmosActivate,
		IActive,
		IDevelopment,
		IPrimaryImageUrls,
		IGarbage,
		ICreatedBy,
		ICosmosDate,
		IActiveLength {
			
		[JsonPropertyName("startDate")]
		public DateTime? StartDate { get; set; }

		[JsonPropertyName("activeUntil")]
		public DateTime? ActiveUntil { get; set; }

		/// <summary>
		/// Each new instance gets a fresh GUID string, including one read from JSON that lacks an
		/// id.
		/// </summary>
		[JsonPropertyName("id")]
		public string Id { get; set; } = Guid.NewGuid().ToString();

		[JsonPropertyName("teamId")]
		[Obsolete]
		public int TeamId { get; set; }

		[JsonPropertyName("team")]
		public string Team { get; set; }

		[JsonPropertyName("nameLoc")]
		public LocalizedString NameLoc { get; set; } = new LocalizedString();

		[JsonPropertyName("descLoc")]
		public LocalizedString DescLoc { get; set; } = new LocalizedString();

		[JsonPropertyName("imageUrls")]
		public ImageUrls ImageUrls { get; set; } = new ImageUrls();

		/// <summary>
		/// The property name and JSON key differ: this value is read from and written to
		/// locationId.
		/// </summary>
		[JsonPropertyName("locationId")]
		public string LinkedId { get; set; } = string.Empty;

		[JsonPropertyName("cityId")]
		public string CityId { get; set; } = string.Empty;

		[JsonPropertyName("activityId")]
		public string ActivityId { get; set; } = string.Empty;

		[JsonPropertyName("supportedLogos")]
		public List<string> SupportedLogos { get; set; } = new List<string>();

		[JsonPropertyName("gatheringEvents")]
		public List<GatheringEvent> GatheringEvents { get; set; } = new List<GatheringEvent>();

		[JsonPropertyName("minUsers")]
		public int MinUsers { get; set; } = -1;

		[JsonPropertyName("isActive")]
		public bool IsActive { get; set; }

		[JsonPropertyName("isDevelopment")]
		public bool IsDevelopment { get; set; }

		[JsonPropertyName("isGarbage")]
		public bool IsGarbage { get; set; }

		[JsonPropertyName("qrCodeUrlBlack")]
		public string QrCodeUrlBlack { get; set; } = string.Empty;

		[JsonPropertyName("qrCodeUrlWhite")]
		public string QrCodeUrlWhite { get; set; } = string.Empty;

		[JsonPropertyName("deepLink")]
		public string DeepLink { get; set; } = string.Empty;

		[JsonPropertyName("createdBy")]
		public string CreatedBy { get; set; } = string.Empty;

		/// <summary>
		/// Set from UtcNow at construction, whereas GatheringEvent times default to local midnight
		/// of the current day.
		/// </summary>
		[JsonPropertyName("createDate")]
		public DateTime CreateDate { get; set; } = DateTime.UtcNow;

		[JsonPropertyName("lastModifiedDate")]
		public DateTime? LastModifiedDate { get; set; }
	}

	/// <summary>
	/// One dated occurrence of a gathering, with its own id, deep link, user list and featured
	/// flag.
	/// </summary>
	public class GatheringEvent {
		[JsonPropertyName("id")]
		public string Id { get; set; } = Guid.NewGuid().ToString();

		[JsonPropertyName("startTime")]
		public DateTime StartTime { get; set; } = DateTime.Now.Date;

		[JsonPropertyName("endTime")]
		public DateTime EndTime { get; set; } = DateTime.Now.Date;

		[JsonPropertyName("deepLink")]
		public string DeepLink { get; set; } = string.Empty;

		[JsonPropertyName("users")]
		public List<string> Users { get; set; } = new List<string>();

		[JsonPropertyName("isFeatured")]
		public bool IsFeatured { get; set; } = false; 
	}
}
