using System.Diagnostics.CodeAnalysis;
using System.Text.Json.Serialization;

namespace GeminiDotnet.ContentGeneration;

/// <summary>
/// Metadata returned to client when grounding is enabled.
/// </summary>
[UsedImplicitly]
public sealed record GroundingMetadata
{
    /// <summary>
    /// List of supporting references retrieved from specified grounding source.
    /// </summary>
    [JsonPropertyName("groundingChunks")]
    public required IReadOnlyList<GroundingChunk> GroundingChunks { get; [UsedImplicitly] init; }

    /// <summary>
    /// List of grounding support.
    /// </summary>
    [JsonPropertyName("groundingSupports")]
    public required IReadOnlyList<GroundingSupport> GroundingSupports { get; [UsedImplicitly] init; }

    /// <summary>
    /// Web search queries for the following-up web search.
    /// </summary>
    [JsonPropertyName("webSearchQueries")]
    public required IReadOnlyList<string> WebSearchQueries { get; [UsedImplicitly] init; }

    /// <summary>
    /// Google search entry for the following-up web searches.
    /// </summary>
    [JsonPropertyName("searchEntryPoint")]
    public SearchEntryPoint? SearchEntryPoint { get; [UsedImplicitly] init; }

    /// <summary>
    /// Output only. Metadata related to retrieval in the grounding flow.
    /// </summary>
    [JsonPropertyName("retrievalMetadata")]
    public required RetrievalMetadata RetrievalMetadata { get; [UsedImplicitly] init; }

    /// <summary>
    /// Backs `with` expressions. The copy shares the original's list instances rather than
    /// duplicating their items.
    /// </summary>
    [SetsRequiredMembers]
    [UsedImplicitly]
    private GroundingMetadata(GroundingMetadata original)
    {
        GroundingChunks = original.GroundingChunks;
        GroundingSupports = original.GroundingSupports;
        WebSearchQueries = original.WebSearchQueries;
        SearchEntryPoint = original.SearchEntryPoint;
        RetrievalMetadata = original.RetrievalMetadata;
    }

    /// <summary>
    /// Used by deserialization and object initializers. Because four members are required,
    /// System.Text.Json rejects JSON lacking any of them, while an absent searchEntryPoint stays
    /// null.
    /// </summary>
    [UsedImplicitly]
    public GroundingMetadata()
    {
    }
}
