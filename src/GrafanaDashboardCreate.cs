/*
 * Sends a Dashboard with its target folder, given by id and uid, plus a message; Overwrite
 * defaults to true.
 */
using System.Text.Json.Serialization;

namespace Culture_Models.Models
{
	public class GrafanaDashboardCreate {

		[JsonPropertyName("dashboard")]
		public Dashboard Dashboard { get; set; }

		[JsonPropertyName("folderId")]
		public int FolderId { get; set; }

		[JsonPropertyName("folderUid")]
		public string FolderUid { get; set; }

		[JsonPropertyName("message")]
		public string Message { get; set; }

		[JsonPropertyName("overwrite")]
		public bool Overwrite { get; set; } = true;
	}
}
