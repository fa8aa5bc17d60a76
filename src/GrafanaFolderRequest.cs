/*
 * Pairs a folder request that carries a title and uid with a response that adds a numeric id and
 * version.
 */
using System;
using System.Text.Json.Serialization;

namespace Culture_Models.Models
{
	public class GrafanaFolderRequest
	{

		[JsonPropertyName("title")]
		public string Title { get; set; }

		[JsonPropertyName("uid")]
		public string Uid { get; set; }
	}
}

namespace Culture_Models.Models
{
	/// <summary>
	/// Id and Version are plain ints, so missing keys read as 0.
	/// </summary>
	public class GrafanaFolderResponse
	{
		[JsonPropertyName("id")]
		public int Id { get; set; }

		[JsonPropertyName("title")]
		public string Title { get; set; }

		[JsonPropertyName("uid")]
		public string Uid { get; set; }

		[JsonPropertyName("version")]
		public int Version { get; set; }
	}
}
