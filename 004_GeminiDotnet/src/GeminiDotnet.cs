using System.Net.ServerSentEvents;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using GeminiDotnet.ContentGeneration;
using GeminiDotnet.Embeddings;
using GeminiDotnet.V1Beta;

namespace GeminiDotnet;

/// <summary>
///     Represents a response from an AI model, including the generated content and optionally the function call.
/// </summary>
/// <param name="Content">The generated content from the AI model.</param>
/// <param name="FunctionCall">The function call request from the AI model, if the model requested one.</param>
public record AIResponse(GenerateContentResponse Content, FunctionCall? FunctionCall);

/// <summary>
///     Provides functionality for interacting with the Gemini API.
/// </summary>
/// <remarks>
///     This client encapsulates HTTP communication with the Gemini API, handling
///     request/response serialization.
/// </remarks>
/// <param name="httpClient">The HTTP client instance used to make requests to the Gemini API.</param>
public class GeminiClient(HttpClient httpClient)
{
	/// <summary>
	///     Generates content using the Gemini API's GenerateContent endpoint.
	/// </summary>
	/// <param name="generateContentRequest">The request containing the content generation parameters and input.</param>
	/// <returns>The generated content response from the Gemini API.</returns>
	public Task<GenerateContentResponse> GenerateContent(GenerateContentRequest generateContentRequest)
	{
		// The model name is fixed in the path, so switching models means editing this string and
		// the streaming path together.
		return InvokeWithStatusCheck("v1beta/models/gemini-2.5-flash-preview-09-2025:generateContent", generateContentRequest,
			JsonContext.Default.GenerateContentRequest, JsonContext.Default.GenerateContentResponse);
	}

	/// <summary>
	///     Generates embeddings for the provided content using the Gemini API's batchEmbedContents endpoint.
	/// </summary>
	/// <param name="request">The request containing one or more text inputs to generate embeddings for.</param>
	/// <returns>The response containing embedding vectors for the provided inputs.</returns>
	public Task<EmbedContentResponse> EmbedContent(EmbedContentRequest request)
	{
		// The batch endpoint is used even for one input, so the response always carries a list of
		// embeddings.
		return InvokeWithStatusCheck("v1beta/models/gemini-embedding-001:batchEmbedContents", request,
			JsonContext.Default.EmbedContentRequest, JsonContext.Default.EmbedContentResponse);
	}

	/// <summary>
	///     Generates streaming content using the Gemini API's streamGenerateContent endpoint.
	/// </summary>
	/// <param name="generateContentRequest">The request containing the content generation parameters and input.</param>
	/// <param name="cancellationToken">Cancellation token to cancel the streaming operation.</param>
	/// <returns>An async enumerable of streaming responses from the Gemini API.</returns>
	public IAsyncEnumerable<SseItem<GenerateContentResponse>> StreamGenerateContent(
		GenerateContentRequest generateContentRequest, CancellationToken cancellationToken = default)
	{
		// Responses here use ResponseJsonContext rather than JsonContext, so response types must
		// be registered there for streaming to deserialize.
		return httpClient.PostGeminiStreamAsync("v1beta/models/gemini-2.5-flash-preview-09-2025:streamGenerateContent",
			generateContentRequest, JsonContext.Default.GenerateContentRequest,
			ResponseJsonContext.Default.GenerateContentResponse, cancellationToken);
	}

	/// <summary>
	/// A non-success reply, or one whose body cannot be read as TResponse, throws a GeminiException.
	/// </summary>
	private async Task<TResponse> InvokeWithStatusCheck<TRequest, TResponse>(string uri, TRequest request,
		JsonTypeInfo<TRequest> requestTypeInfo, JsonTypeInfo<TResponse> responseTypeInfo)
	{
		// A null result means the body deserialized to JSON null, which is reported as an
		// ArgumentException rather than a GeminiException.
		return await httpClient.PostGeminiAsync(uri, request, requestTypeInfo, responseTypeInfo)
			   ?? throw new ArgumentException($"Failed to deserialize response from {uri}");
	}
}

[JsonSerializable(typeof(GenerateContentRequest))]
[JsonSerializable(typeof(GenerateContentResponse))]
[JsonSerializable(typeof(EmbedContentRequest))]
[JsonSerializable(typeof(EmbedContentResponse))]
[JsonSerializable(typeof(ErrorResponse))]
[JsonSourceGenerationOptions(WriteIndented = false, RespectNullableAnnotations = true,
	PropertyNamingPolicy = JsonKnownNamingPolicy.CamelCase, DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull)]
internal sealed partial class JsonContext : JsonSerializerContext;

[JsonSerializable(typeof(GenerateContentResponse))]
[JsonSourceGenerationOptions(WriteIndented = false, RespectNullableAnnotations = true,
	PropertyNamingPolicy = JsonKnownNamingPolicy.CamelCase, DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull)]
internal sealed partial class ResponseJsonContext : JsonSerializerContext;
