using GeminiDotnet.Extensions;

namespace GeminiDotnet.ContentGeneration;

/// <summary>
/// Response of the generateContent endpoint, and each event of streamGenerateContent.
/// </summary>
/// <see href="https://ai.google.dev/api/generate-content#generatecontentresponse"/>
public sealed record GenerateContentResponse
{
    /// <summary>
    /// Candidate responses from the model; empty when the prompt was blocked.
    /// </summary>
    public IReadOnlyList<Candidate> Candidates { get; init; } = [];

    public PromptFeedback? PromptFeedback { get; init; }

    public UsageMetadata? UsageMetadata { get; init; }

    public string? ModelVersion { get; init; }

    public string? ResponseId { get; init; }
}

/// <summary>
/// A response candidate generated from the model.
/// </summary>
public sealed record Candidate
{
    public Content? Content { get; init; }

    /// <summary>
    /// Why the model stopped generating, e.g. <c>STOP</c>, <c>MAX_TOKENS</c>, <c>SAFETY</c>.
    /// </summary>
    public string? FinishReason { get; init; }
}

/// <summary>
/// Token counts of a request and its response.
/// </summary>
public sealed record UsageMetadata
{
    [JsonRequired]
    public required int PromptTokenCount { get; init; }

    public int CachedContentTokenCount { get; init; }

    public int? CandidatesTokenCount { get; init; }

    public int ToolUsePromptTokenCount { get; init; }

    public int ThoughtsTokenCount { get; init; }

    [JsonRequired]
    public required int TotalTokenCount { get; init; }
}

/// <summary>
/// Why a prompt was blocked.
/// </summary>
[JsonConverter(typeof(UnderscoreEnumConverter<BlockReason>))]
public enum BlockReason
{
    BlockReasonUnspecified,
    Safety,
    Other,
    Blocklist,
    ProhibitedContent,
    ImageSafety,
}

/// <summary>
/// Segment of the content a grounding support refers to.
/// </summary>
public sealed record Segment
{
    public int PartIndex { get; init; }

    public int StartIndex { get; init; }

    public int EndIndex { get; init; }

    public string? Text { get; init; }
}

/// <summary>
/// Candidates with the top log probabilities at one decoding step.
/// </summary>
public sealed record TopCandidates
{
    [JsonRequired]
    public required IReadOnlyList<LogprobsCandidate> Candidates { get; init; }
}

/// <summary>
/// A web page a grounding chunk comes from.
/// </summary>
public sealed record WebChunk
{
    public string? Uri { get; init; }

    public string? Title { get; init; }
}

/// <summary>
/// Google Search entry point: the rendered HTML snippet to show with grounded answers.
/// </summary>
public sealed record SearchEntryPoint
{
    public string? RenderedContent { get; init; }

    public string? SdkBlob { get; init; }
}

/// <summary>
/// Identifier of the source of a grounding attribution.
/// </summary>
public sealed record AttributionSourceId
{
    public GroundingPassage? GroundingPassage { get; init; }
}
