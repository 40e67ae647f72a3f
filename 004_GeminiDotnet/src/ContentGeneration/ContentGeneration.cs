using System.Text.Json.Serialization;
using GeminiDotnet.Extensions;

namespace GeminiDotnet.ContentGeneration;

/// <summary>
/// Represents a request to generate content. This is the main request object for requests to Gemini's GenerateContent endpoint.
/// </summary>
/// <param name="Contents">List of <see cref="Content"/> objects containing the conversation between the client and the model.</param>
/// <param name="Config">Configuration for how the model should generate content.</param>
/// <remarks>
/// Request documentation: <see href="https://ai.google.dev/api/generate-content#request-body"/>.
/// </remarks>
public record GenerateContentRequest(
    IReadOnlyList<Content> Contents,
    [property: JsonPropertyName("generationConfig")] GenerationConfig? Config = null)
{
    /// <summary>
    /// Optional. Tools the model may use to generate the next response.
    /// </summary>
    public IEnumerable<FunctionCalling.Tool>? Tools { get; init; }

    /// <summary>
    /// Optional. Configuration for the tools given in <see cref="Tools"/>.
    /// </summary>
    [JsonPropertyName("toolConfig")]
    public ToolConfig? ToolConfiguration { get; init; }

    /// <summary>
    /// Optional. Settings for blocking unsafe content.
    /// </summary>
    public IEnumerable<Safety.SafetySetting>? SafetySettings { get; init; }

    /// <summary>
    /// Optional. Developer-set system instruction (text only).
    /// </summary>
    public Content? SystemInstruction { get; init; }

    /// <summary>
    /// Optional. Name of cached content to use as context, <c>cachedContents/{id}</c>.
    /// </summary>
    public string? CachedContent { get; init; }
}

#region Response

#region Response Types

public interface IReadOnlyCitationSource
{
    string? Uri { get; }

    string? Title { get; }

    string? Author { get; }

    string? License { get; }

    DateTime? PublicationDate { get; }
}

/// <summary>
/// Grounding support for a segment of the response.
/// </summary>
public record GroundingSupport
{
    /// <summary>
    /// Indices of the grounding chunks that support the segment.
    /// </summary>
    public required IReadOnlyList<int> GroundingChunkIndices { get; init; }

    /// <summary>
    /// Optional. Confidence scores of the supporting grounding chunks.
    /// </summary>
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public IReadOnlyList<double>? ConfidenceScores { get; init; }

    /// <summary>
    /// The segment of the response this support belongs to.
    /// </summary>
    public required Segment Segment { get; init; }
}

#endregion

#endregion Response

#region Request Types

/// <summary>
/// Configuration options for model generation and response parameters.
/// </summary>
/// <param name="AudioTimestamp">Optional. Indicates whether to include audio timestamps in audio understanding. Default value is false.</param>
/// <param name="CandidateCount">Optional. The number of candidate responses to generate. Default is 1, maximum is 8 for most models and 5 for experimental models.</param>
/// <param name="FrequencyPenalty">Optional. Frequency penalty factor in range [-2.0, 2.0] for reducing repetitive tokens based on their frequency.</param>
/// <param name="ImageConfig">Optional. Configuration for image output including aspect ratio and image size.</param>
/// <param name="ResponseSchema">OpenAPI schema the model's output must conform to. Overrides <see cref="ResponseJsonSchema"/> if both are set.</param>
/// <param name="MaxOutputTokens">Optional. Maximum number of output tokens to generate in the response. Default value depends on the model.</param>
/// <param name="ResponseLogprobs">Optional. Whether to include log probabilities of the tokens selected and the top candidates.</param>
/// <param name="MediaResolution">Media (images, videos ...) resolution for <see cref="Part"/>s.</param>
/// <param name="Logprobs">Optional. The number of top log probabilities to return at each decoding step. Requires ResponseLogprobs to be true.</param>
/// <param name="PresencePenalty">Optional. Presence penalty factor in range [-2.0, 2.0] for reducing repetitive tokens regardless of frequency.</param>
/// <param name="ResponseJsonSchema">Optional. JSON schema for structured output. ResponseSchema takes precedence over this if both set.</param>
/// <param name="ResponseMimeType">Optional. MIME type of the response format. Currently only supports "application/json".</param>
/// <param name="Seed">Optional. Seed for deterministic generation when temperature is 0. Same seed guarantees same responses.</param>
/// <param name="SpeechConfig">Optional. The speech generation config. Used for TTS (Audio generation like).</param>
/// <param name="StopSequences">Optional. List of up to 5 strings that stop text generation when encountered.</param>
/// <param name="Temperature">Optional. Temperature controls randomness in response selection. Higher values (up to 2) increase randomness. Default is 0.</param>
/// <param name="ThinkingConfig">Optional. Configuration for the model's thinking process.</param>
/// <param name="TopK">Optional. Top-K determines how many high-probability tokens are considered for next word selection.</param>
/// <param name="TopP">Optional. Top-P (nucleus sampling) considers tokens with cumulative probability up to this threshold.</param>
/// <param name="ToolConfig">Optional. Configuration for tool usage in generation.</param>
/// <see href="https://ai.google.dev/api/generate-content#generationconfig"/>
[method: JsonConstructor]
public record GenerationConfig(
    IReadOnlyList<string>? ResponseModalities = null,
    bool? AudioTimestamp = null,
    int? CandidateCount = null,
    double? FrequencyPenalty = null,
    ImageConfig? ImageConfig = null,
    Schema? ResponseSchema = null,
    int? MaxOutputTokens = null,
    bool? ResponseLogprobs = null,
    MediaResolution? MediaResolution = null,
    int? Logprobs = null,
    double? PresencePenalty = null,
    object? ResponseJsonSchema = null,
    string? ResponseMimeType = null,
    int? Seed = null,
    SpeechConfig? SpeechConfig = null,
    IReadOnlyList<string>? StopSequences = null,
    double? Temperature = null,
    ThinkingConfig? ThinkingConfig = null,
    int? TopK = null,
    double? TopP = null,
    ToolConfig? ToolConfig = null);

/// <summary>
/// Media resolution.
/// </summary>
[JsonConverter(typeof(UnderscoreEnumConverter<MediaResolution>))]
public enum MediaResolution
{
    /// <summary>
    /// Media resolution has not been set
    /// </summary>
    MediaResolutionUnspecified,

    /// <summary>
    /// Media resolution set to low (64 tokens)
    /// </summary>
    MediaResolutionLow,

    /// <summary>
    /// Media resolution set to medium (256 tokens)
    /// </summary>
    MediaResolutionMedium,

    /// <summary>
    /// Media resolution set to high (zoomed reframing with 256 tokens)
    /// </summary>
    MediaResolutionHigh,
}

[JsonPolymorphic(TypeDiscriminatorPropertyName = "type")]
[JsonDerivedType(typeof(StringSchema), typeDiscriminator: "string")]
[JsonDerivedType(typeof(IntegerSchema), typeDiscriminator: "integer")]
[JsonDerivedType(typeof(BooleanSchema), typeDiscriminator: "boolean")]
[JsonDerivedType(typeof(NumberSchema), typeDiscriminator: "number")]
[JsonDerivedType(typeof(ArraySchema), typeDiscriminator: "array")]
[JsonDerivedType(typeof(ObjectSchema), typeDiscriminator: "object")]
[JsonDerivedType(typeof(NullSchema), typeDiscriminator: "null")]
public record Schema
{
    /// <summary>
    /// Optional. The format of the data.
    /// </summary>
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public string? Format { get; init; }

    /// <summary>
    /// Optional. The description of the value.
    /// </summary>
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public string? Description { get; init; }

    /// <summary>
    /// Optional. Indicates if the value may be null.
    /// </summary>
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public bool? Nullable { get; init; }
}

public record StringSchema : Schema;

public record IntegerSchema : Schema;

public record BooleanSchema : Schema;

public record NumberSchema : Schema;

public record ArraySchema : Schema;

public record ObjectSchema : Schema;

public record NullSchema : Schema;

public record LogprobsCandidate
{
    /// <summary>
    /// The candidate's token string value.
    /// </summary>
    public required string Token { get; init; }

    /// <summary>
    /// The candidate's token id value.
    /// </summary>
    public required int TokenId { get; init; }

    /// <summary>
    /// The candidate's log probability.
    /// </summary>
    public required double LogProbability { get; init; }
}

/// <param name="TopCandidates">Length = total number of decoding steps.</param>
/// <param name="ChosenCandidates">Length = total number of decoding steps. The chosen candidates may or may not be in topCandidates.</param>
/// <param name="LogProbabilitySum">Sum of log probabilities for all tokens.</param>
public record LogprobsResult(
    IReadOnlyList<TopCandidates> TopCandidates,
    IReadOnlyList<LogprobsCandidate> ChosenCandidates,
    double LogProbabilitySum);

#endregion Request Types
