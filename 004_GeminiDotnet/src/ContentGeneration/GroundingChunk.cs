using System.Diagnostics.CodeAnalysis;
using System.Text.Json.Serialization;

namespace GeminiDotnet.ContentGeneration;

/// <summary>
/// Grounding chunk
/// </summary>
[UsedImplicitly]
public sealed record GroundingChunk
{
    /// <summary>
    /// Grounding chunk from the web.
    /// </summary>
    [JsonPropertyName("web")]
    public WebChunk? Web { get; [UsedImplicitly] init; }

    /// <summary>
    /// Backs `with` expressions. No SetsRequiredMembers is needed because Web is optional.
    /// </summary>
    [UsedImplicitly]
    private GroundingChunk(GroundingChunk original)
    {
        Web = original.Web;
    }

    [UsedImplicitly]
    public GroundingChunk()
    {
    }
}
