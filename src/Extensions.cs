/*
 * Serializes, parses and clones objects with System.Text.Json. When the caller passes no options,
 * it uses shared options with camelCase names and camelCase enum strings.
 */
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Culture_Models.Models {
	public static class Extensions {
		private static readonly JsonSerializerOptions Options = new JsonSerializerOptions {
			PropertyNamingPolicy = JsonNamingPolicy.CamelCase,
			Converters = {
				new JsonStringEnumConverter(JsonNamingPolicy.CamelCase)
			}
		};

		public static T DeepCopy<T>(this T source, JsonSerializerOptions options = null) {
			options ??= Options;
			// Clones by a JSON round trip, so members marked JsonIgnore, such as ActiveAnchor,
			// come back at their defaults.
			return JsonSerializer.Deserialize<T>(JsonSerializer.Serialize(source, options), options);
		}

		public static string ToJson<T>(this T obj, JsonSerializerOptions options = null) {
			options ??= Options;
			return JsonSerializer.Serialize(obj, options);
		}

		public static T FromJson<T>(this string json, JsonSerializerOptions options = null) {
			options ??= Options;
			return JsonSerializer.Deserialize<T>(json, options);
		}
	}
}
