/*
 * Adapts the Gemini REST API to IChatClient. CreateRequest folds chat messages and options into a
 * GenerateContentRequest: Instructions and system text become the system instruction, other
 * messages become user or model turns, and AI function declarations become one tool. Both chat
 * calls post that request through PostGeminiAsync or PostGeminiStreamAsync, then map the first
 * candidate back with ToContents, ToFinishReason and ToUsage. A function call's thought signature
 * is kept in its AdditionalProperties, so when the call is sent back in a later request the
 * signature goes with it.
 */
using System.Runtime.CompilerServices;
using GeminiDotnet.ContentGeneration;
using GeminiDotnet.ContentGeneration.FunctionCalling;
using GeminiDotnet.V1Beta;
using Microsoft.Extensions.AI;

namespace GeminiDotnet.Extensions.AI;

/// <summary>
/// <see cref="IChatClient"/> over the Gemini API's generateContent and streamGenerateContent endpoints.
/// </summary>
/// <remarks>
/// Requests go to <c>{Endpoint}/{ApiVersion}/models/{ModelId}:generateContent</c> with the key in the
/// <c>x-goog-api-key</c> header; <see cref="ChatOptions.ModelId"/>, when set, takes the place of
/// <see cref="GeminiClientOptions.ModelId"/>.
/// </remarks>
public sealed class GeminiChatClient : IChatClient
{
	/// <summary>
	/// Key under which ToContents stores a thought signature and CreateRequest reads it back, so
	/// both sides must use this same key.
	/// </summary>
	private const string ThoughtSignatureKey = "thoughtSignature";

	private readonly GeminiClientOptions _options;
	private readonly HttpClient _httpClient;
	private readonly ChatClientMetadata _metadata;

	public GeminiChatClient(GeminiClientOptions options)
	{
		_options = options;
		// Without an Endpoint the public Gemini API host is used; without a RequestTimeout the
		// client never times out, so only the cancellation token ends a call.
		var endpoint = options.Endpoint ?? new Uri("https://generativelanguage.googleapis.com/");
		// A trailing slash keeps the endpoint's own path (e.g. a proxy's prefix) when the request
		// path is appended.
		_httpClient = new HttpClient
		{
			BaseAddress = new Uri(endpoint.AbsoluteUri.TrimEnd('/') + "/"),
			Timeout = options.RequestTimeout ?? Timeout.InfiniteTimeSpan,
		};
		// The key goes as a default header on every request, not in the query string.
		_httpClient.DefaultRequestHeaders.Add("x-goog-api-key", options.ApiKey);
		// Metadata reports the configured default model, not a per-call ChatOptions.ModelId.
		_metadata = new ChatClientMetadata("gemini", endpoint, options.ModelId);
	}

	public async Task<ChatResponse> GetResponseAsync(IEnumerable<ChatMessage> messages, ChatOptions? options = null,
		CancellationToken cancellationToken = default)
	{
		// A null body becomes an exception rather than an empty reply.
		var response = await _httpClient.PostGeminiAsync(GetUri(options, "generateContent"), CreateRequest(messages, options),
							   JsonContext.Default.GenerateContentRequest, JsonContext.Default.GenerateContentResponse,
							   cancellationToken)
						   ?? throw new InvalidOperationException("The Gemini API returned an empty response.");

		// Only the first candidate is mapped; a blocked prompt has none, giving an assistant
		// message with no contents and a null finish reason.
		var candidate = response.Candidates.FirstOrDefault();
		var contents = ToContents(candidate?.Content);
		return new ChatResponse(new ChatMessage(ChatRole.Assistant, contents) { RawRepresentation = candidate })
		{
			ResponseId = response.ResponseId,
			ModelId = response.ModelVersion,
			FinishReason = ToFinishReason(candidate?.FinishReason, contents),
			Usage = ToUsage(response.UsageMetadata),
			RawRepresentation = response,
		};
	}

	public async IAsyncEnumerable<ChatResponseUpdate> GetStreamingResponseAsync(IEnumerable<ChatMessage> messages,
		ChatOptions? options = null, [EnumeratorCancellation] CancellationToken cancellationToken = default)
	{
		// The request is built once; events are mapped one at a time as they arrive, each using
		// only its first candidate.
		var items = _httpClient.PostGeminiStreamAsync(GetUri(options, "streamGenerateContent"),
			CreateRequest(messages, options), JsonContext.Default.GenerateContentRequest,
			ResponseJsonContext.Default.GenerateContentResponse, cancellationToken);

		await foreach (var item in items)
		{
			var response = item.Data;
			var candidate = response.Candidates.FirstOrDefault();
			var contents = ToContents(candidate?.Content);
			// Every event repeats the running token counts, so they are reported once, with the last
			// event (the one that carries the finish reason).
			if (candidate?.FinishReason is not null && ToUsage(response.UsageMetadata) is { } usage)
			{
				contents.Add(new UsageContent(usage));
			}

			// Each update carries only that event's parts; an event without a candidate yields an
			// update with no contents.
			yield return new ChatResponseUpdate(ChatRole.Assistant, contents)
			{
				ResponseId = response.ResponseId,
				ModelId = response.ModelVersion,
				FinishReason = ToFinishReason(candidate?.FinishReason, contents),
				RawRepresentation = response,
			};
		}
	}

	public object? GetService(Type serviceType, object? serviceKey = null)
	{
		// Keyed lookups are not supported, so any key yields null.
		if (serviceKey is not null)
		{
			return null;
		}

		// Returns the metadata, or this instance when asked for a type it is an instance of, such
		// as IChatClient or object; other types yield null.
		return serviceType == typeof(ChatClientMetadata) ? _metadata
			: serviceType.IsInstanceOfType(this) ? this
			: null;
	}

	public void Dispose() => _httpClient.Dispose();

	/// <summary>
	/// Yields a relative path, e.g. ApiVersion "a" and model "m" give "a/models/m:generateContent";
	/// without a leading slash it resolves under the base address's own path.
	/// </summary>
	private string GetUri(ChatOptions? options, string method) =>
		$"{_options.ApiVersion}/models/{options?.ModelId ?? _options.ModelId}:{method}";

	private static GenerateContentRequest CreateRequest(IEnumerable<ChatMessage> messages, ChatOptions? options)
	{
		// Instructions come first, followed by the text of every system message in order, all
		// merged into one system instruction.
		var systemParts = new List<Part>();
		if (!string.IsNullOrEmpty(options?.Instructions))
		{
			systemParts.Add(new Part { Text = options.Instructions });
		}

		var contents = new List<Content>();
		// Maps call ids to function names, since FunctionResultContent carries only the call id
		// while the API's functionResponse needs a name; a result whose call is not in the history
		// uses its id as the name.
		var functionNames = new Dictionary<string, string>();
		foreach (var message in messages)
		{
			if (message.Role == ChatRole.System)
			{
				// Only the text of system messages is kept; other content in them is dropped.
				systemParts.AddRange(message.Contents.OfType<TextContent>().Select(t => new Part { Text = t.Text }));
				continue;
			}

			var parts = new List<Part>();
			foreach (var content in message.Contents)
			{
				switch (content)
				{
					// Empty text is skipped, and content other than text, function calls and
					// function results is not sent.
					case TextContent text when text.Text.Length > 0:
						parts.Add(new Part { Text = text.Text });
						break;
					case FunctionCallContent call:
						// A repeated call id keeps the name of the last call seen.
						functionNames[call.CallId] = call.Name;
						parts.Add(new Part
						{
							FunctionCall = new FunctionCall
							{
								Id = call.CallId,
								Name = call.Name,
								Arguments = JsonSerializer.SerializeToElement(call.Arguments ?? new Dictionary<string, object?>(),
									AIJsonUtilities.DefaultOptions),
							},
							ThoughtSignature = call.AdditionalProperties?.TryGetValue(ThoughtSignatureKey, out var signature) == true
								? signature?.ToString()
								: null,
						});
						break;
					case FunctionResultContent result:
						parts.Add(new Part
						{
							FunctionResponse = new FunctionResponse
							{
								Id = result.CallId,
								Name = functionNames.GetValueOrDefault(result.CallId, result.CallId),
								Response = ToResponseObject(result.Result),
							},
						});
						break;
				}
			}

			// A message whose contents were all skipped adds no turn; any role other than
			// assistant, including tool messages carrying results, is sent as user.
			if (parts.Count > 0)
			{
				contents.Add(new Content { Role = message.Role == ChatRole.Assistant ? "model" : "user", Parts = parts });
			}
		}

		// Only AIFunctionDeclaration tools are sent, all inside one Tool; with none, Tools stays
		// null.
		var functions = options?.Tools?.OfType<AIFunctionDeclaration>()
			.Select(f => new FunctionDeclaration
			{
				Name = f.Name,
				Description = f.Description,
				ParametersJsonSchema = f.JsonSchema,
			})
			.ToList();

		return new GenerateContentRequest(contents)
		{
			SystemInstruction = systemParts.Count > 0 ? new Content { Parts = systemParts } : null,
			Tools = functions is { Count: > 0 } ? [new Tool { FunctionDeclarations = functions }] : null,
		};
	}

	/// <summary>
	/// The API takes a function's output as a JSON object; any other value is sent as <c>{"result": value}</c>.
	/// </summary>
	private static JsonElement ToResponseObject(object? result)
	{
		// A string "42" becomes {"result":"42"}, null becomes {"result":null}, and an object is
		// sent unchanged.
		var element = JsonSerializer.SerializeToElement(result, AIJsonUtilities.DefaultOptions.GetTypeInfo(typeof(object)));
		return element.ValueKind == JsonValueKind.Object
			? element
			: JsonSerializer.SerializeToElement(new Dictionary<string, object?> { ["result"] = element },
				AIJsonUtilities.DefaultOptions);
	}

	/// <summary>
	/// Parts carrying only inline data or a function response are not mapped; a part's function
	/// call is checked before its text.
	/// </summary>
	private static List<AIContent> ToContents(Content? content)
	{
		var contents = new List<AIContent>();
		foreach (var part in content?.Parts ?? [])
		{
			if (part.FunctionCall is { } call)
			{
				// A call without an id gets a fresh GUID, so every FunctionCallContent has a
				// CallId; missing arguments become null rather than an empty dictionary.
				contents.Add(new FunctionCallContent(call.Id ?? Guid.NewGuid().ToString("N"), call.Name,
					call.Arguments.ValueKind == JsonValueKind.Undefined ? null : call.Arguments.Deserialize<Dictionary<string, object?>>(AIJsonUtilities.DefaultOptions))
				{
					AdditionalProperties = part.ThoughtSignature is null
						? null
						: new AdditionalPropertiesDictionary { [ThoughtSignatureKey] = part.ThoughtSignature },
					RawRepresentation = part,
				});
			}
			else if (part.Text is not null)
			{
				// Thought parts become TextReasoningContent, keeping them apart from the answer
				// text.
				contents.Add(part.IsThought
					? new TextReasoningContent(part.Text) { RawRepresentation = part }
					: new TextContent(part.Text) { RawRepresentation = part });
			}
		}

		return contents;
	}

	/// <summary>
	/// Any function call in the contents makes the reason ToolCalls whatever the API sent; filter
	/// reasons map to ContentFilter, and an unlisted string such as "OTHER" is kept as a custom
	/// reason.
	/// </summary>
	private static ChatFinishReason? ToFinishReason(string? finishReason, List<AIContent> contents) =>
		contents.OfType<FunctionCallContent>().Any() ? ChatFinishReason.ToolCalls
		: finishReason switch
		{
			null => null,
			"STOP" => ChatFinishReason.Stop,
			"MAX_TOKENS" => ChatFinishReason.Length,
			"SAFETY" or "RECITATION" or "BLOCKLIST" or "PROHIBITED_CONTENT" or "SPII" or "IMAGE_SAFETY" =>
				ChatFinishReason.ContentFilter,
			_ => new ChatFinishReason(finishReason),
		};

	/// <summary>
	/// CandidatesTokenCount may stay null, while cached and thoughts counts report 0 when absent;
	/// ToolUsePromptTokenCount is not carried over.
	/// </summary>
	private static UsageDetails? ToUsage(UsageMetadata? usage) => usage is null
		? null
		: new UsageDetails
		{
			InputTokenCount = usage.PromptTokenCount,
			OutputTokenCount = usage.CandidatesTokenCount,
			TotalTokenCount = usage.TotalTokenCount,
			CachedInputTokenCount = usage.CachedContentTokenCount,
			ReasoningTokenCount = usage.ThoughtsTokenCount,
		};
}
