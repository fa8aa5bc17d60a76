using System.Linq;
using System.Text.Json.Nodes;
using Culture_Models.Models;
using Xunit;

namespace Culture_Models.Tests
{
    /// <summary>
    /// Checks that a document written back keeps every value of the one that was read.
    /// </summary>
    public static class JsonAssert
    {
        /// <summary>
        /// Reads, writes back and compares; returns what was read for further checks.
        /// </summary>
        public static T RoundTrip<T>(string json)
        {
            var read = json.FromJson<T>();
            Kept(JsonNode.Parse(json), JsonNode.Parse(read.ToJson()));
            return read;
        }

        /// <summary>
        /// Extra keys in actual pass; arrays must match in length and order; other values must
        /// match as JSON text, with a JSON null as a null node.
        /// </summary>
        public static void Kept(JsonNode expected, JsonNode actual)
        {
            switch (expected)
            {
                case JsonObject obj:
                    var written = Assert.IsType<JsonObject>(actual);
                    foreach (var (key, value) in obj)
                    {
                        Assert.True(written.ContainsKey(key), $"'{key}' is missing at {actual.GetPath()}");
                        Kept(value, written[key]);
                    }
                    break;
                case JsonArray array:
                    var items = Assert.IsType<JsonArray>(actual);
                    Assert.Equal(array.Count, items.Count);
                    foreach (var (item, index) in array.Select((item, index) => (item, index)))
                    {
                        Kept(item, items[index]);
                    }
                    break;
                default:
                    Assert.Equal(expected?.ToJsonString(), actual?.ToJsonString());
                    break;
            }
        }
    }
}
