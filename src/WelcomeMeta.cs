/*
 * Reads metadata: type, permission flags, slug and URL, timestamps, authors, version, folder
 * details and provisioning info.
 */
using System;
using System.Text.Json.Serialization;

namespace Culture_Models.Models
{
	public class WelcomeMeta
	{
		[JsonPropertyName("type")]
		public string Type { get; set; }

		/// <summary>
		/// The flags are nullable, so a key missing from the JSON stays null instead of reading as
		/// false.
		/// </summary>
		[JsonPropertyName("canSave")]
		public bool? CanSave { get; set; }

		[JsonPropertyName("canEdit")]
		public bool? CanEdit { get; set; }

		[JsonPropertyName("canAdmin")]
		public bool? CanAdmin { get; set; }

		[JsonPropertyName("canStar")]
		public bool? CanStar { get; set; }

		[JsonPropertyName("slug")]
		public string Slug { get; set; }

		[JsonPropertyName("url")]
		public string Url { get; set; }

		/// <summary>
		/// DateTimeOffset keeps the offset given in the JSON text.
		/// </summary>
		[JsonPropertyName("expires")]
		public DateTimeOffset? Expires { get; set; }

		[JsonPropertyName("created")]
		public DateTimeOffset? Created { get; set; }

		[JsonPropertyName("updated")]
		public DateTimeOffset? Updated { get; set; }

		[JsonPropertyName("updatedBy")]
		public string UpdatedBy { get; set; }

		[JsonPropertyName("createdBy")]
		public string CreatedBy { get; set; }

		/// <summary>
		/// Version and FolderId are 64-bit and nullable, so absent keys stay null rather than 0.
		/// </summary>
		[JsonPropertyName("version")]
		public long? Version { get; set; }

		[JsonPropertyName("hasAcl")]
		public bool? HasAcl { get; set; }

		[JsonPropertyName("isFolder")]
		public bool? IsFolder { get; set; }

		[JsonPropertyName("folderId")]
		public long? FolderId { get; set; }

		[JsonPropertyName("folderUid")]
		public string FolderUid { get; set; }

		[JsonPropertyName("folderTitle")]
		public string FolderTitle { get; set; }

		[JsonPropertyName("folderUrl")]
		public string FolderUrl { get; set; }

		[JsonPropertyName("provisioned")]
		public bool? Provisioned { get; set; }

		[JsonPropertyName("provisionedExternalId")]
		public string ProvisionedExternalId { get; set; }
	}
}
