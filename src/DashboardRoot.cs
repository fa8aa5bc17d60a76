/*
 * Models a dashboard JSON document as a tree of plain classes that System.Text.Json reads and
 * writes. DashboardRoot pairs a meta object with a Dashboard, which branches into annotations,
 * templating variables and panels. Each Panel branches further into field config, layout, display
 * options and query targets. Every property has an explicit JsonPropertyName, so keys match
 * exactly whatever naming policy the serializer options set. Numbers and flags are nullable, so a
 * missing key reads as null rather than 0 or false. No class here holds logic or defaults, so
 * callers must null-check each nested object before walking down.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace Culture_Models.Models
{
    /// <summary>
    /// Root of the document. If the JSON lacks a "dashboard" key, Dashboard stays null, and with
    /// default serializer options writing the instance back emits "dashboard": null instead of
    /// omitting the key.
    /// </summary>
    public class DashboardRoot
    {
        [JsonPropertyName("meta")]
        public WelcomeMeta Meta { get; set; }

        [JsonPropertyName("dashboard")]
        public Dashboard Dashboard { get; set; }
    }

    /// <summary>
    /// Dashboard-level settings plus the collections holding its content. Links and Tags are
    /// List&lt;object&gt;, so System.Text.Json reads each element as a JsonElement, which must be
    /// inspected through that API rather than cast to string.
    /// </summary>
    public class Dashboard
    {
        [JsonPropertyName("annotations")]
        public Annotations Annotations { get; set; }

        [JsonPropertyName("editable")]
        public bool? Editable { get; set; }

        [JsonPropertyName("fiscalYearStartMonth")]
        public long? FiscalYearStartMonth { get; set; }

        [JsonPropertyName("graphTooltip")]
        public long? GraphTooltip { get; set; }

        [JsonPropertyName("id")]
        public long? Id { get; set; }

        [JsonPropertyName("iteration")]
        public long? Iteration { get; set; }

        [JsonPropertyName("links")]
        public List<object> Links { get; set; }

        [JsonPropertyName("liveNow")]
        public bool? LiveNow { get; set; }

        [JsonPropertyName("panels")]
        public List<Panel> Panels { get; set; }

        /// <summary>
        /// This Refresh is a string, while TemplatingList.Refresh under the same key is a long?. A
        /// JSON number here makes deserialization throw, because System.Text.Json does not coerce
        /// numbers to strings by default.
        /// </summary>
        [JsonPropertyName("refresh")]
        public string Refresh { get; set; }

        [JsonPropertyName("schemaVersion")]
        public long? SchemaVersion { get; set; }

        [JsonPropertyName("style")]
        public string Style { get; set; }

        [JsonPropertyName("tags")]
        public List<object> Tags { get; set; }

        [JsonPropertyName("templating")]
        public Templating Templating { get; set; }

        [JsonPropertyName("time")]
        public Time Time { get; set; }

        [JsonPropertyName("timepicker")]
        public Timepicker Timepicker { get; set; }

        [JsonPropertyName("timezone")]
        public string Timezone { get; set; }

        [JsonPropertyName("title")]
        public string Title { get; set; }

        [JsonPropertyName("uid")]
        public string Uid { get; set; }

        [JsonPropertyName("version")]
        public long? Version { get; set; }

        [JsonPropertyName("weekStart")]
        public string WeekStart { get; set; }
    }

    public class Annotations
    {
        [JsonPropertyName("list")]
        public List<AnnotationsList> List { get; set; }
    }

    /// <summary>
    /// Tags is List&lt;object&gt;, so its elements arrive as JsonElement values; Limit and MatchAny
    /// stay null when their keys are absent.
    /// </summary>
    public class ListTarget
    {
        [JsonPropertyName("limit")]
        public long? Limit { get; set; }

        [JsonPropertyName("matchAny")]
        public bool? MatchAny { get; set; }

        [JsonPropertyName("tags")]
        public List<object> Tags { get; set; }

        [JsonPropertyName("type")]
        public string Type { get; set; }
    }

    /// <summary>
    /// Datasource is the same type that TargetElement and TemplatingList use, so changing it alters
    /// all three mappings. Description, LibraryPanel, HideTimeOverride and Transformations stay
    /// null for panels whose JSON omits those keys.
    /// </summary>
    public class Panel
    {
        [JsonPropertyName("datasource")]
        public Datasource Datasource { get; set; }

        [JsonPropertyName("fieldConfig")]
        public FieldConfig FieldConfig { get; set; }

        [JsonPropertyName("gridPos")]
        public GridPos GridPos { get; set; }

        [JsonPropertyName("id")]
        public long? Id { get; set; }

        [JsonPropertyName("options")]
        public PanelOptions Options { get; set; }

        [JsonPropertyName("pluginVersion")]
        public string PluginVersion { get; set; }

        [JsonPropertyName("targets")]
        public List<TargetElement> Targets { get; set; }

        [JsonPropertyName("title")]
        public string Title { get; set; }

        [JsonPropertyName("type")]
        public string Type { get; set; }

        [JsonPropertyName("description")]
        public string Description { get; set; }

        [JsonPropertyName("libraryPanel")]
        public LibraryPanel LibraryPanel { get; set; }

        [JsonPropertyName("hideTimeOverride")]
        public bool? HideTimeOverride { get; set; }

        [JsonPropertyName("transformations")]
        public List<Transformation> Transformations { get; set; }
    }

    /// <summary>
    /// Pairs one Defaults object with a list of Override entries, and either one is null when its
    /// key is missing.
    /// </summary>
    public class FieldConfig
    {
        [JsonPropertyName("defaults")]
        public Defaults Defaults { get; set; }

        [JsonPropertyName("overrides")]
        public List<Override> Overrides { get; set; }
    }

    /// <summary>
    /// Mappings is List&lt;object&gt;, so mapping entries of differing shapes all read as
    /// JsonElement. Unit is a free string that nothing here checks.
    /// </summary>
    public class Defaults
    {
        [JsonPropertyName("color")]
        public Color Color { get; set; }

        [JsonPropertyName("mappings")]
        public List<object> Mappings { get; set; }

        [JsonPropertyName("thresholds")]
        public Thresholds Thresholds { get; set; }

        [JsonPropertyName("custom")]
        public Custom Custom { get; set; }

        [JsonPropertyName("unit")]
        public string Unit { get; set; }
    }

    public class Color
    {
        [JsonPropertyName("mode")]
        public string Mode { get; set; }

        [JsonPropertyName("fixedColor")]
        public string FixedColor { get; set; }
    }

    /// <summary>
    /// FillOpacity, LineWidth, PointSize and BarAlignment are long?. A fractional JSON value such
    /// as 0.5 makes the whole deserialization throw a JsonException, while an absent key just
    /// leaves null.
    /// </summary>
    public class Custom
    {
        [JsonPropertyName("axisGridShow")]
        public bool? AxisGridShow { get; set; }

        [JsonPropertyName("axisLabel")]
        public string AxisLabel { get; set; }

        [JsonPropertyName("axisPlacement")]
        public string AxisPlacement { get; set; }

        [JsonPropertyName("barAlignment")]
        public long? BarAlignment { get; set; }

        [JsonPropertyName("drawStyle")]
        public string DrawStyle { get; set; }

        [JsonPropertyName("fillOpacity")]
        public long? FillOpacity { get; set; }

        [JsonPropertyName("gradientMode")]
        public string GradientMode { get; set; }

        [JsonPropertyName("hideFrom")]
        public HideFrom HideFrom { get; set; }

        [JsonPropertyName("lineInterpolation")]
        public string LineInterpolation { get; set; }

        [JsonPropertyName("lineWidth")]
        public long? LineWidth { get; set; }

        [JsonPropertyName("pointSize")]
        public long? PointSize { get; set; }

        [JsonPropertyName("scaleDistribution")]
        public ScaleDistribution ScaleDistribution { get; set; }

        [JsonPropertyName("showPoints")]
        public string ShowPoints { get; set; }

        [JsonPropertyName("spanNulls")]
        public bool? SpanNulls { get; set; }

        [JsonPropertyName("stacking")]
        public Stacking Stacking { get; set; }

        [JsonPropertyName("thresholdsStyle")]
        public ThresholdsStyle ThresholdsStyle { get; set; }
    }

    /// <summary>
    /// After reading, null, false and true are three distinct states for each flag, and null means
    /// only that the key was absent.
    /// </summary>
    public class HideFrom
    {
        [JsonPropertyName("legend")]
        public bool? Legend { get; set; }

        [JsonPropertyName("tooltip")]
        public bool? Tooltip { get; set; }

        [JsonPropertyName("viz")]
        public bool? Viz { get; set; }
    }

    public class ScaleDistribution
    {
        [JsonPropertyName("type")]
        public string Type { get; set; }
    }

    public class Stacking
    {
        [JsonPropertyName("group")]
        public string Group { get; set; }

        [JsonPropertyName("mode")]
        public string Mode { get; set; }
    }

    public class ThresholdsStyle
    {
        [JsonPropertyName("mode")]
        public string Mode { get; set; }
    }

    public class Thresholds
    {
        [JsonPropertyName("mode")]
        public string Mode { get; set; }

        [JsonPropertyName("steps")]
        public List<Step> Steps { get; set; }
    }

    /// <summary>
    /// Value is long?, so a step written as "value": null reads as null, while a decimal such as
    /// 80.5 fails to parse.
    /// </summary>
    public class Step
    {
        [JsonPropertyName("color")]
        public string Color { get; set; }

        [JsonPropertyName("value")]
        public long? Value { get; set; }
    }

    /// <summary>
    /// SystemRef is bound to the double-underscore key "__systemRef", which no naming policy would
    /// produce from the C# name, so the attribute alone makes the match.
    /// </summary>
    public class Override
    {
        [JsonPropertyName("__systemRef")]
        public string SystemRef { get; set; }

        [JsonPropertyName("matcher")]
        public Matcher Matcher { get; set; }

        [JsonPropertyName("properties")]
        public List<PropertyElement> Properties { get; set; }
    }

    /// <summary>
    /// Names reads a JSON array of strings, and a non-string element in it throws on read. ReadOnly
    /// stays null when absent.
    /// </summary>
    public class MatcherOptions
    {
        [JsonPropertyName("mode")]
        public string Mode { get; set; }

        [JsonPropertyName("names")]
        public List<string> Names { get; set; }

        [JsonPropertyName("prefix")]
        public string Prefix { get; set; }

        [JsonPropertyName("readOnly")]
        public bool? ReadOnly { get; set; }
    }

    /// <summary>
    /// Four nullable integers under the single-letter keys h, w, x and y. A missing key leaves null
    /// rather than 0, so arithmetic on them needs a fallback such as H ?? 0.
    /// </summary>
    public class GridPos
    {
        [JsonPropertyName("h")]
        public long? H { get; set; }

        [JsonPropertyName("w")]
        public long? W { get; set; }

        [JsonPropertyName("x")]
        public long? X { get; set; }

        [JsonPropertyName("y")]
        public long? Y { get; set; }
    }

    /// <summary>
    /// Created and Updated are DateTimeOffset?, so an ISO 8601 timestamp keeps its offset on read,
    /// and a string in another format throws. CreatedBy and UpdatedBy share the AtedBy type.
    /// </summary>
    public class LibraryPanelMeta
    {
        [JsonPropertyName("connectedDashboards")]
        public long? ConnectedDashboards { get; set; }

        [JsonPropertyName("created")]
        public System.DateTimeOffset? Created { get; set; }

        [JsonPropertyName("createdBy")]
        public AtedBy CreatedBy { get; set; }

        [JsonPropertyName("folderName")]
        public string FolderName { get; set; }

        [JsonPropertyName("folderUid")]
        public string FolderUid { get; set; }

        [JsonPropertyName("updated")]
        public System.DateTimeOffset? Updated { get; set; }

        [JsonPropertyName("updatedBy")]
        public AtedBy UpdatedBy { get; set; }
    }

    /// <summary>
    /// Legend and Tooltip stay null for panels whose options lack them. Text is typed as the
    /// member-less Timepicker class described below.
    /// </summary>
    public class PanelOptions
    {
        [JsonPropertyName("colorMode")]
        public string ColorMode { get; set; }

        [JsonPropertyName("graphMode")]
        public string GraphMode { get; set; }

        [JsonPropertyName("justifyMode")]
        public string JustifyMode { get; set; }

        [JsonPropertyName("orientation")]
        public string Orientation { get; set; }

        [JsonPropertyName("reduceOptions")]
        public ReduceOptions ReduceOptions { get; set; }

        [JsonPropertyName("textMode")]
        public string TextMode { get; set; }

        [JsonPropertyName("text")]
        public Timepicker Text { get; set; }

        [JsonPropertyName("legend")]
        public Legend Legend { get; set; }

        [JsonPropertyName("tooltip")]
        public Tooltip Tooltip { get; set; }
    }

    public class Legend
    {
        [JsonPropertyName("calcs")]
        public List<string> Calcs { get; set; }

        [JsonPropertyName("displayMode")]
        public string DisplayMode { get; set; }

        [JsonPropertyName("placement")]
        public string Placement { get; set; }
    }

    public class ReduceOptions
    {
        [JsonPropertyName("calcs")]
        public List<string> Calcs { get; set; }

        [JsonPropertyName("fields")]
        public string Fields { get; set; }

        [JsonPropertyName("values")]
        public bool? Values { get; set; }
    }

    /// <summary>
    /// Has no properties, so on read every key inside the object is skipped, and on write it
    /// produces {} whatever the source held.
    /// </summary>
    public class Timepicker
    {
    }

    public class Tooltip
    {
        [JsonPropertyName("mode")]
        public string Mode { get; set; }

        [JsonPropertyName("sort")]
        public string Sort { get; set; }
    }

    /// <summary>
    /// One query target of a panel. It carries keys such as method, urlPath, params, body and
    /// queryParams together with query, rawMode, resultFormat and expression, and any key a given
    /// target lacks stays null. Params is a list of string lists, so [["a","1"]] reads as one inner
    /// list of two strings, while a bare number inside throws.
    /// </summary>
    public class TargetElement
    {
        [JsonPropertyName("cacheDurationSeconds")]
        public long? CacheDurationSeconds { get; set; }

        [JsonPropertyName("datasource")]
        public Datasource Datasource { get; set; }

        [JsonPropertyName("fields")]
        public List<TargetField> Fields { get; set; }

        [JsonPropertyName("method")]
        public string Method { get; set; }

        [JsonPropertyName("params")]
        public List<List<string>> Params { get; set; }

        [JsonPropertyName("queryParams")]
        public string QueryParams { get; set; }

        [JsonPropertyName("refId")]
        public string RefId { get; set; }

        [JsonPropertyName("urlPath")]
        public string UrlPath { get; set; }

        [JsonPropertyName("database")]
        public string Database { get; set; }

        [JsonPropertyName("expression")]
        public Expression Expression { get; set; }

        [JsonPropertyName("pluginVersion")]
        public string PluginVersion { get; set; }

        [JsonPropertyName("query")]
        public string Query { get; set; }

        [JsonPropertyName("querySource")]
        public string QuerySource { get; set; }

        [JsonPropertyName("rawMode")]
        public bool? RawMode { get; set; }

        [JsonPropertyName("resultFormat")]
        public string ResultFormat { get; set; }

        [JsonPropertyName("body")]
        public string Body { get; set; }
    }

    /// <summary>
    /// Reduce and Where reuse the GroupBy type, so all three keys must share one JSON shape to
    /// deserialize, and changing GroupBy changes all three.
    /// </summary>
    public class Expression
    {
        [JsonPropertyName("from")]
        public From From { get; set; }

        [JsonPropertyName("groupBy")]
        public GroupBy GroupBy { get; set; }

        [JsonPropertyName("reduce")]
        public GroupBy Reduce { get; set; }

        [JsonPropertyName("timeshift")]
        public Timeshift Timeshift { get; set; }

        [JsonPropertyName("where")]
        public GroupBy Where { get; set; }
    }

    public class TransformationOptions
    {
        [JsonPropertyName("format")]
        public string Format { get; set; }
    }

    public class Templating
    {
        [JsonPropertyName("list")]
        public List<TemplatingList> List { get; set; }
    }

    /// <summary>
    /// One templating variable. Current and each entry of Options share the Current type. Query is
    /// object, so System.Text.Json reads it as a JsonElement whether the JSON holds a string or an
    /// object, and callers must check ValueKind before using it.
    /// </summary>
    public class TemplatingList
    {
        [JsonPropertyName("current")]
        public Current Current { get; set; }

        [JsonPropertyName("datasource")]
        public Datasource Datasource { get; set; }

        [JsonPropertyName("definition")]
        public string Definition { get; set; }

        [JsonPropertyName("hide")]
        public long? Hide { get; set; }

        [JsonPropertyName("includeAll")]
        public bool? IncludeAll { get; set; }

        [JsonPropertyName("multi")]
        public bool? Multi { get; set; }

        [JsonPropertyName("name")]
        public string Name { get; set; }

        [JsonPropertyName("options")]
        public List<Current> Options { get; set; }

        [JsonPropertyName("query")]
        public object Query { get; set; }

        [JsonPropertyName("refresh")]
        public long? Refresh { get; set; }

        [JsonPropertyName("regex")]
        public string Regex { get; set; }

        [JsonPropertyName("skipUrlSync")]
        public bool? SkipUrlSync { get; set; }

        [JsonPropertyName("sort")]
        public long? Sort { get; set; }

        [JsonPropertyName("type")]
        public string Type { get; set; }

        [JsonPropertyName("label")]
        public string Label { get; set; }

        [JsonPropertyName("queryValue")]
        public string QueryValue { get; set; }
    }

    /// <summary>
    /// Shares the cacheDurationSeconds, method, params, queryParams and urlPath keys with
    /// TargetElement, with Params in the same list-of-string-lists shape. Its Fields use QueryField
    /// instead of TargetField.
    /// </summary>
    public class QueryClass
    {
        [JsonPropertyName("cacheDurationSeconds")]
        public long? CacheDurationSeconds { get; set; }

        [JsonPropertyName("fields")]
        public List<QueryField> Fields { get; set; }

        [JsonPropertyName("method")]
        public string Method { get; set; }

        [JsonPropertyName("params")]
        public List<List<string>> Params { get; set; }

        [JsonPropertyName("queryParams")]
        public string QueryParams { get; set; }

        [JsonPropertyName("urlPath")]
        public string UrlPath { get; set; }
    }
}
