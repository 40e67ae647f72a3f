namespace GeminiDotnet;

/// <summary>
/// Type representing configuration options of the <see cref="GeminiClient"/> type.
/// </summary>
public sealed record GeminiClientOptions
{
    /// <summary>
    /// Key for connecting to Gemini API.
    /// </summary>
    public required string ApiKey { get; set; }

    /// <summary>
    /// Base address of the Gemini API (or of a proxy in front of it).
    /// </summary>
    public Uri? Endpoint { get; set; }

    /// <summary>
    /// API version, v1 by default.
    /// This value is used to generate the request endpoints for Gemini API.
    /// </summary>
    public string ApiVersion { get; set; } = "v1";

    /// <summary>
    /// ID of the default model to perform requests with.
    /// This value is used when the "modelId" ID parameter of the methods to request is not specified.
    /// </summary>
    public string? ModelId { get; set; }

    /// <summary>
    /// Timeout of the request operation, if it is specified.
    /// Specifying <see langword="null"/> value indicates that the request operation will be cancelled
    /// only manually (or by client self-requested operation timeout).
    /// </summary>
    public TimeSpan? RequestTimeout { get; set; }
}
