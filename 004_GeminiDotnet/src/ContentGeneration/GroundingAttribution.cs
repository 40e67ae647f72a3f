using System.Diagnostics.CodeAnalysis;
using System.Text.Json.Serialization;

namespace GeminiDotnet.ContentGeneration;

/// <summary>
/// Grounding attribution.
/// </summary>
[UsedImplicitly]
public sealed record GroundingAttribution
{
    /// <summary>
    /// Output only. Identifier for the source contributing to this attribution.
    /// </summary>
    [JsonPropertyName("sourceId")]
    public required AttributionSourceId SourceId { get; [UsedImplicitly] init; }

    /// <summary>
    /// Grounding source content that makes up this attribution.
    /// </summary>
    [JsonPropertyName("content")]
    public required Content Content { get; [UsedImplicitly] init; }

    /// <summary>
    /// Backs `with` expressions. SetsRequiredMembers tells the compiler both required members are
    /// assigned here, so copies need no initializer.
    /// </summary>
    [SetsRequiredMembers]
    [UsedImplicitly]
    private GroundingAttribution(GroundingAttribution original)
    {
        SourceId = original.SourceId;
        Content = original.Content;
    }

    /// <summary>
    /// Declaring the copy constructor removes the implicit parameterless one, which JSON
    /// deserialization and object initializers need.
    /// </summary>
    [UsedImplicitly]
    public GroundingAttribution()
    {
    }
}
