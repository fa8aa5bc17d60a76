/*
 * Sends a list of scene names, empty by default.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace Culture_Models.Models {
	public class PostSceneList {
		[JsonPropertyName("sceneList")]
		public List<string> SceneList { get; set; } = new List<string>();
	}
}
