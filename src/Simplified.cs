using System.Text.Json.Serialization;

namespace Simplified
{
    /// <summary>
    /// A position or offset, written with its x, y and z components.
    /// </summary>
    public class Vector3
    {
        [JsonPropertyName("x")]
        public float X { get; }

        [JsonPropertyName("y")]
        public float Y { get; }

        [JsonPropertyName("z")]
        public float Z { get; }

        public Vector3(float x, float y, float z)
        {
            X = x;
            Y = y;
            Z = z;
        }
    }

    /// <summary>
    /// A rotation, written with its x, y, z and w components.
    /// </summary>
    public class Quaternion
    {
        [JsonPropertyName("x")]
        public float X { get; }

        [JsonPropertyName("y")]
        public float Y { get; }

        [JsonPropertyName("z")]
        public float Z { get; }

        [JsonPropertyName("w")]
        public float W { get; }

        public Quaternion(float x, float y, float z, float w)
        {
            X = x;
            Y = y;
            Z = z;
            W = w;
        }
    }
}
