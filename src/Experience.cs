/*
 * Extends a base experience with quick-play flags, anchor lists and a scene name. The GPS position
 * and enter range exposed through the overridden base members are derived from other properties
 * and kept out of JSON, so only anchors and enterArRange carry that data when serialized.
 */
using Culture_Models.Interfaces;
using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace Culture_Models.Models {
	[Serializable]
	public class Experience : BaseExperience {
		[JsonPropertyName("quickPlay")]
		public bool QuickPlay { get; set; }

		[JsonPropertyName("quickPlayType")]
		public QuickPlayType QuickPlayType { get; set; }

		[JsonPropertyName("quickPlayIsFeatured")]
		public bool QuickPlayIsFeatured { get; set; }

		[JsonIgnore]
		public AnchorData ActiveAnchor { get; set; }

		[JsonIgnore]
		public override GPSData GpsData {
			// Null whenever no anchor is active; assigning throws NotSupportedException, which
			// JSON reading never triggers because the property is ignored.
			get => ActiveAnchor?.GpsData;
			set => throw new NotSupportedException();
		}

		[JsonIgnore]
		public override float EnterRange {
			// Reads and writes EnterArRange, which defaults to 25.
			get => EnterArRange;
			set => EnterArRange = value;
		}

		[Obsolete]
		[JsonPropertyName("name")]
		public string Name { get; set; } = string.Empty;
		[Obsolete]
		[JsonPropertyName("desc")]
		public string Desc { get; set; } = string.Empty;

		[JsonPropertyName("anchors")]
		public List<AnchorData> Anchors { get; set; } = new List<AnchorData>();

		[JsonPropertyName("devAnchors")]
		public List<AnchorData> DevAnchors { get; set; } = new List<AnchorData>();

		[JsonPropertyName("key")]
		public string Key { get; set; } = string.Empty;

		[JsonPropertyName("sceneName")]
		public string SceneName { get; set; } = string.Empty;

		[JsonPropertyName("enterArRange")]
		public float EnterArRange { get; set; } = 25f;
	}

	public class AnchorData {
		[JsonPropertyName("anchorId")]
		public string AnchorId { get; set; } = string.Empty;

		[JsonPropertyName("gpsData")]
		public GPSData GpsData { get; set; } = new GPSData();
	}
}
