using System.Net;

namespace GeminiDotnet;

/// <summary>
/// Error body returned by the Gemini API: <c>{"error":{"code","message","status","details"}}</c>.
/// </summary>
public sealed record ErrorResponse
{
	[JsonRequired]
	public required ErrorDetails Error { get; init; }
}

/// <summary>
/// The <c>error</c> member of an <see cref="ErrorResponse"/>.
/// </summary>
public sealed record ErrorDetails
{
	[JsonRequired]
	[JsonPropertyName("code")]
	public required HttpStatusCode StatusCode { get; init; }

	[JsonRequired]
	public required string Message { get; init; }

	[JsonRequired]
	public required string Status { get; init; }

	public JsonElement Details { get; init; }
}

/// <summary>
/// Marks an exception that carries the request's URI, status code and raw response body.
/// </summary>
public interface IEnrichedException;
