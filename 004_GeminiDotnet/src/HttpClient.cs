/*
 * Sends JSON POST requests to the Gemini API and turns replies into typed results, either one
 * deserialized body or a stream of server-sent events. Each path sends first, then checks the
 * status before reading any body, so an error reply is never parsed as the success type. Failed
 * statuses and unreadable bodies become GeminiException instances carrying the URI, status code
 * and raw body text.
 */
using System.Net;
using System.Net.Http.Json;
using System.Net.ServerSentEvents;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Serialization.Metadata;

namespace GeminiDotnet;

internal static class HttpClientExtensions
{
	public static async Task<TResp?> PostGeminiAsync<T, TResp>(this HttpClient httpClient, string uri, T? value,
		JsonTypeInfo<T> requestTypeInfo, JsonTypeInfo<TResp> responseTypeInfo,
		CancellationToken cancellationToken = default)
	{
		if (await PostGeminiAsync(httpClient, uri, value, requestTypeInfo, cancellationToken) is not { } response)
		{
			return default;
		}

		// The status is checked before deserializing, so a failing reply throws GeminiException
		// rather than a JSON error.
		await EnsureSuccessAsync(response, uri, cancellationToken);
		try
		{
			return await response.Content.ReadFromJsonAsync(responseTypeInfo, cancellationToken);
		}
		catch (JsonException e)
		{
			// The body is read again as text so the exception keeps the payload that failed to
			// parse.
			throw new GeminiJsonException($"Failed to deserialize response from {uri} with {response.StatusCode}",
				e, uri, await response.Content.ReadAsStringAsync(), response.StatusCode);
		}
	}

	public static async Task<HttpResponseMessage> PostGeminiAsync<T>(this HttpClient httpClient, string uri, T? value,
		JsonTypeInfo<T> requestTypeInfo, CancellationToken cancellationToken = default)
	{
		return await httpClient.PostAsJsonAsync(uri, value, requestTypeInfo, cancellationToken);
	}

	public static async IAsyncEnumerable<SseItem<TResp>> PostGeminiStreamAsync<T, TResp>(
		this HttpClient httpClient, string uri, T value, JsonTypeInfo<T> requestTypeInfo,
		JsonTypeInfo<TResp> responseTypeInfo, CancellationToken cancellationToken)
	{
		// Yielding once makes the first MoveNextAsync return to the caller before the request is
		// sent.
		await Task.Yield();

		// The response stays alive for the whole enumeration and is disposed when the loop ends or
		// the caller stops early.
		using var response = await httpClient.PostAsJsonAsync(uri, value, requestTypeInfo, cancellationToken);
		await EnsureSuccessAsync(response, uri, cancellationToken);

		await using var stream = await response.Content.ReadAsStreamAsync(cancellationToken);

		// Each event's data is parsed as an array of TResp with the same serializer options as the
		// single response type.
		var arrayTypeInfo = JsonTypeInfo.CreateJsonTypeInfo<TResp[]>(responseTypeInfo.Options);
		var items = SseParser.Create(stream, (_, data) => JsonSerializer.Deserialize(data, arrayTypeInfo)!)
			.EnumerateAsync(cancellationToken);

		// Only element 0 of each event's array is yielded, tagged with that event's type.
		await foreach (var item in items) yield return new SseItem<TResp>(item.Data[0], item.EventType);
	}

	/// <summary>
	/// A reply whose status is not a success becomes a GeminiException with the message of the API's
	/// error body (<see cref="ErrorResponse"/>), or the status when the body is not one.
	/// </summary>
	private static async Task EnsureSuccessAsync(HttpResponseMessage response, string uri, CancellationToken cancellationToken)
	{
		try
		{
			response.EnsureSuccessStatusCode();
		}
		catch (HttpRequestException e)
		{
			var content = await response.Content.ReadAsStringAsync(cancellationToken);
			string? message;
			try
			{
				// The API's error message is used when the body parses as ErrorResponse.
				message = JsonSerializer.Deserialize(content, JsonContext.Default.ErrorResponse)?.Error.Message;
			}
			catch (JsonException)
			{
				// A non-JSON error body falls back to the HttpRequestException message.
				message = null;
			}
			throw new GeminiException(message ?? e.Message, e, uri, content, response.StatusCode);
		}
	}
}

internal sealed class GeminiJsonException(
	string message,
	JsonException jsonException,
	string uri,
	string content,
	HttpStatusCode statusCode)
	: GeminiException(message, jsonException, uri, content, statusCode), IEnrichedException;

public class GeminiException(
	string message, Exception e, string uri, string content, HttpStatusCode statusCode) :
	Exception(message, e)
{
	public HttpStatusCode StatusCode { get; } = statusCode;

	public string Content { get; } = content;

	public string Uri { get; } = uri;

	/// <summary>
	/// ToString appends this text, so logged exceptions show the status, URI and raw body.
	/// </summary>
	public string Detail => $"Received status code {StatusCode} from {Uri} with content '{Content}'";

	public override string ToString()
	{
		return $"{Message} {base.ToString()} {Detail}";
	}
}
