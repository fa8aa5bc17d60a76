/*
 * Builds a permission update: a folder id plus a list of items, each with a role, an optional team
 * id and a numeric permission.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace Culture_Models.Models
{
	public class PermissionPost {
		[JsonPropertyName("folderId")]
		public string FolderId { get; set; }

		/// <summary>
		/// PerrmissionItems serializes under permissionItems; Items has no default, so it stays
		/// null until set.
		/// </summary>
		[JsonPropertyName("permissionItems")]
		public PermissionItems PerrmissionItems { get; set; }
	}

	public class PermissionItems {
		[JsonPropertyName("items")]
		public List<PermissionItem> Items { get; set; }
	}

	public class PermissionItem {
		[JsonPropertyName("role")]
		public string Role { get; set; }

		[JsonPropertyName("teamId")]
		public long? TeamId { get; set; }

		[JsonPropertyName("permission")]
		public long Permission { get; set; }
	}
}
