/*
 * Reads a team listing: a total count plus an array of teams, each with a nullable Id, OrgId, name
 * and member count.
 */
using System.Text.Json.Serialization;

namespace Culture_Models.Models
{
	public class GrafanaGetTeamResponse
	{

		[JsonPropertyName("totalCount")]
		public int TotalCount { get; set; }

		[JsonPropertyName("teams")]
		public Team[] Teams { get; set; }
	}
}

namespace Culture_Models.Models
{
	public class Team
	{
		[JsonPropertyName("id")]
		public int? Id { get; set; }

		[JsonPropertyName("orgId")]
		public int OrgId { get; set; }

		[JsonPropertyName("name")]
		public string Name { get; set; }

		/// <summary>
		/// TeamDataId is filled from the JSON key email.
		/// </summary>
		[JsonPropertyName("email")]
		public string TeamDataId { get; set; }

		[JsonPropertyName("memberCount")]
		public int MemberCount { get; set; }
	}
}
