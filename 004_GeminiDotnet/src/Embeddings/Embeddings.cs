using GeminiDotnet.ContentGeneration;

namespace GeminiDotnet.Embeddings;

/// <summary>
/// Body of the batchEmbedContents endpoint: one entry per text to embed.
/// </summary>
/// <param name="Requests">The inputs, each naming its model (e.g. <c>models/gemini-embedding-001</c>).</param>
public record EmbedContentRequest(IReadOnlyList<EmbedContentRequestItem> Requests);

/// <param name="Model">The model resource name, <c>models/{model}</c>.</param>
/// <param name="Content">The content to embed.</param>
public record EmbedContentRequestItem(string Model, Content Content);

/// <summary>
/// Response of the batchEmbedContents endpoint: one embedding per request, in request order.
/// </summary>
public record EmbedContentResponse(IReadOnlyList<ContentEmbedding> Embeddings);

/// <param name="Values">The embedding vector.</param>
public record ContentEmbedding(IReadOnlyList<float> Values);
