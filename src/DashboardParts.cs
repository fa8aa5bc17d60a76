using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace Culture_Models.Models
{
    /// <summary>
    /// The parts of a dashboard document that DashboardRoot.cs uses and does not declare.
    /// </summary>
    public class AnnotationsList
    {
        [JsonPropertyName("builtIn")]
        public long? BuiltIn { get; set; }

        [JsonPropertyName("datasource")]
        public Datasource Datasource { get; set; }

        [JsonPropertyName("enable")]
        public bool? Enable { get; set; }

        [JsonPropertyName("hide")]
        public bool? Hide { get; set; }

        [JsonPropertyName("iconColor")]
        public string IconColor { get; set; }

        [JsonPropertyName("name")]
        public string Name { get; set; }

        [JsonPropertyName("target")]
        public ListTarget Target { get; set; }

        [JsonPropertyName("type")]
        public string Type { get; set; }
    }

    public class Datasource
    {
        [JsonPropertyName("type")]
        public string Type { get; set; }

        [JsonPropertyName("uid")]
        public string Uid { get; set; }
    }

    public class LibraryPanel
    {
        [JsonPropertyName("uid")]
        public string Uid { get; set; }

        [JsonPropertyName("name")]
        public string Name { get; set; }

        [JsonPropertyName("meta")]
        public LibraryPanelMeta Meta { get; set; }
    }

    public class AtedBy
    {
        [JsonPropertyName("id")]
        public long? Id { get; set; }

        [JsonPropertyName("name")]
        public string Name { get; set; }

        [JsonPropertyName("avatarUrl")]
        public string AvatarUrl { get; set; }
    }

    public class Matcher
    {
        [JsonPropertyName("id")]
        public string Id { get; set; }

        [JsonPropertyName("options")]
        public MatcherOptions Options { get; set; }
    }

    /// <summary>
    /// Value is typed object because a property's value may be any JSON value; on read it is a
    /// JsonElement.
    /// </summary>
    public class PropertyElement
    {
        [JsonPropertyName("id")]
        public string Id { get; set; }

        [JsonPropertyName("value")]
        public object Value { get; set; }
    }

    public class Transformation
    {
        [JsonPropertyName("id")]
        public string Id { get; set; }

        [JsonPropertyName("options")]
        public TransformationOptions Options { get; set; }
    }

    /// <summary>
    /// The same fields as QueryField, under the name a target uses.
    /// </summary>
    public class TargetField : QueryField
    {
    }

    /// <summary>
    /// Text and Value are typed object because each may be a string or a list of strings; on read
    /// they are JsonElement values.
    /// </summary>
    public class Current
    {
        [JsonPropertyName("selected")]
        public bool? Selected { get; set; }

        [JsonPropertyName("text")]
        public object Text { get; set; }

        [JsonPropertyName("value")]
        public object Value { get; set; }
    }

    public class From
    {
        [JsonPropertyName("property")]
        public Property Property { get; set; }

        [JsonPropertyName("type")]
        public string Type { get; set; }
    }

    /// <summary>
    /// The same shape as From: a property and a type.
    /// </summary>
    public class Timeshift : From
    {
    }

    public class Property
    {
        [JsonPropertyName("name")]
        public string Name { get; set; }

        [JsonPropertyName("type")]
        public string Type { get; set; }
    }

    /// <summary>
    /// Expressions keep their raw JSON values; on read each is a JsonElement.
    /// </summary>
    public class GroupBy
    {
        [JsonPropertyName("expressions")]
        public List<object> Expressions { get; set; }

        [JsonPropertyName("type")]
        public string Type { get; set; }
    }
}
