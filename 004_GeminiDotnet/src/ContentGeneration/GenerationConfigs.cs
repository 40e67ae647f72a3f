using GeminiDotnet.Extensions;

namespace GeminiDotnet.ContentGeneration;

/// <summary>
/// Image output settings of <see cref="GenerationConfig"/>.
/// </summary>
/// <param name="AspectRatio">e.g. <c>16:9</c>.</param>
/// <param name="ImageSize">e.g. <c>1K</c>, <c>2K</c>.</param>
public record ImageConfig(string? AspectRatio = null, string? ImageSize = null);

/// <summary>
/// Speech output settings of <see cref="GenerationConfig"/>.
/// </summary>
public record SpeechConfig(VoiceConfig? VoiceConfig = null, string? LanguageCode = null);

public record VoiceConfig(PrebuiltVoiceConfig PrebuiltVoiceConfig);

public record PrebuiltVoiceConfig(string VoiceName);

/// <summary>
/// Settings of the model's thinking.
/// </summary>
public record ThinkingConfig
{
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingDefault)]
    public bool IncludeThoughts { get; init; }

    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingDefault)]
    public int ThinkingBudget { get; init; }
}

/// <summary>
/// Tool settings shared by all tools of a request.
/// </summary>
public record ToolConfig
{
    [JsonPropertyName("functionCallingConfig")]
    public FunctionCallingConfiguration? FunctionCallingConfiguration { get; init; }
}

/// <summary>
/// How the model uses the declared functions.
/// </summary>
[JsonConverter(typeof(JsonStringEnumConverter<FunctionCallingMode>))]
public enum FunctionCallingMode
{
    [JsonStringEnumMemberName("MODE_UNSPECIFIED")]
    Unspecified,

    /// <summary>The model decides between a function call and a text answer.</summary>
    [JsonStringEnumMemberName("AUTO")]
    Auto,

    /// <summary>The model always calls a function (see AllowedFunctionNames).</summary>
    [JsonStringEnumMemberName("ANY")]
    Any,

    /// <summary>The model calls no function.</summary>
    [JsonStringEnumMemberName("NONE")]
    None,
}
