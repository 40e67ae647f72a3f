using GeminiDotnet.ContentGeneration.FunctionCalling;
using GeminiDotnet.V1Beta;

namespace GeminiDotnet.ContentGeneration;

/// <summary>
/// A turn of the conversation: its role (<c>user</c> or <c>model</c>) and its parts.
/// </summary>
public sealed record Content
{
    /// <summary>
    /// Optional. The producer of the content, <c>user</c> or <c>model</c>.
    /// </summary>
    public string? Role { get; init; }

    /// <summary>
    /// The parts; a candidate stopped early (e.g. by MAX_TOKENS) may come without any.
    /// </summary>
    public IReadOnlyList<Part> Parts { get; init; } = [];
}

/// <summary>
/// One piece of a <see cref="Content"/>: text, inline data, a function call or a function response.
/// </summary>
public sealed record Part
{
    /// <summary>
    /// Whether the part is a thought of the model rather than part of its answer.
    /// </summary>
    [JsonPropertyName("thought"), JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingDefault)]
    public bool IsThought { get; init; }

    /// <summary>
    /// Opaque signature of the model's thinking; it goes back with the part in later turns.
    /// </summary>
    public string? ThoughtSignature { get; init; }

    public string? Text { get; init; }

    public Blob? InlineData { get; init; }

    public FunctionCall? FunctionCall { get; init; }

    public FunctionResponse? FunctionResponse { get; init; }
}

/// <summary>
/// Media bytes sent inline in a <see cref="Part"/>, e.g. a PNG image; the JSON carries them in base64.
/// </summary>
public sealed record Blob
{
    /// <summary>
    /// The IANA media type of the data, e.g. <c>image/png</c>.
    /// </summary>
    public string? MimeType { get; init; }

    public ReadOnlyMemory<byte> Data { get; init; }
}
