using GeminiDotnet.V1;
using GeminiDotnet.V1.Batches;
using GeminiDotnet.V1.Models;
using GeminiDotnet.V1.TunedModels;
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace GeminiDotnet;

/// <summary>
/// Source-gen JSON context for Gemini types to enable AOT-friendly serialization.
/// </summary>
[JsonSourceGenerationOptions(WriteIndented = false, NumberHandling = JsonNumberHandling.AllowReadingFromString)]
[JsonSerializable(typeof(Dictionary<string, object>))]
[JsonSerializable(typeof(ErrorResponse))]
[JsonSerializable(typeof(Operation))]
[JsonSerializable(typeof(Empty))]
[JsonSerializable(typeof(GenerateContentBatch))]
[JsonSerializable(typeof(EmbedContentBatch))]
[JsonSerializable(typeof(ListOperationsResponse))]
[JsonSerializable(typeof(GenerateContentRequest))]
[JsonSerializable(typeof(ListModelsResponse))]
[JsonSerializable(typeof(Model))]
[JsonSerializable(typeof(GenerateContentResponse))]
[JsonSerializable(typeof(BatchGenerateContentRequest))]
[JsonSerializable(typeof(AsyncBatchEmbedContentRequest))]
[JsonSerializable(typeof(AsyncBatchEmbedContentOperation))]
[JsonSerializable(typeof(BatchEmbedContentsRequest))]
[JsonSerializable(typeof(BatchEmbedContentsResponse))]
[JsonSerializable(typeof(BatchGenerateContentOperation))]
[JsonSerializable(typeof(CountTokensRequest))]
[JsonSerializable(typeof(CountTokensResponse))]
[JsonSerializable(typeof(EmbedContentRequest))]
[JsonSerializable(typeof(EmbedContentResponse))]
[JsonSerializable(typeof(CancelOperationRequest))]
internal partial class V1JsonContext : JsonSerializerContext
{
}
