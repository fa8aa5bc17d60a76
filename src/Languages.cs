/*
 * Obsolete localization shape: a Languages object with an active flag and a French block. The
 * French block holds an AdName, audio URL, audio file name and Desc, all empty by default.
 */
using System;
using System.Text.Json.Serialization;

namespace Culture_Models.Models {
	[Obsolete]
	public class Languages
	{
		[JsonPropertyName("isActive")]
		public bool IsActive { get; set; }

		[JsonPropertyName("french")]
		public French French { get; set; } = new French();
	}

	[Obsolete]
	public class French
	{
		[JsonPropertyName("isActive")]
		public bool IsActive { get; set; }

		[JsonPropertyName("adName")]
		public string AdName { get; set; } = string.Empty;

		[JsonPropertyName("audioUrl")]
		public string AudioUrl { get; set; } = string.Empty;

		[JsonPropertyName("audioFileName")]
		public string AudioFileName { get; set; } = string.Empty;

		[JsonPropertyName("desc")]
		public string Desc { get; set; } = string.Empty;
	}
}
