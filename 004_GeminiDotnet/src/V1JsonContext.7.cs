using GeminiDotnet.V1;
using GeminiDotnet.V1.Batches;
using System.Text.Json.Serialization;

namespace GeminiDotnet;

[JsonSourceGenerationOptions(
	WriteIndented = false,
	NumberHandling = JsonNumberHandling.AllowReadingFromString)]
[JsonSerializable(typeof(Dictionary<string, object>))]
[JsonSerializable(typeof(ErrorResponse))]

// Gemini specific content
[JsonSerializable(typeof(V1.ListOperationsResponse))]
[JsonSerializable(typeof(V1.Operation))]

[JsonSerializable(typeof(V1.Empty))]

// Batches
[JsonSerializable(typeof(V1.Batches.EmbedContentBatch))]
[JsonSerializable(typeof(V1.Batches.GenerateContentBatch))]

[JsonSerializable(typeof(V1.GenerateContentRequest))]
[JsonSerializable(typeof(V1.GenerateContentResponse))]

[JsonSerializable(typeof(V1.Models.ListModelsResponse))]
[JsonSerializable(typeof(V1.Models.Model))]

[JsonSerializable(typeof(V1.AsyncBatchEmbedContentRequest))]
[JsonSerializable(typeof(V1.AsyncBatchEmbedContentOperation))]
[JsonSerializable(typeof(V1.Models.BatchEmbedContentsRequest))]
[JsonSerializable(typeof(V1.Models.BatchEmbedContentsResponse))]

[JsonSerializable(typeof(V1.BatchGenerateContentRequest))]
[JsonSerializable(typeof(V1.BatchGenerateContentOperation))]
[JsonSerializable(typeof(V1.Models.CountTokensRequest))]
[JsonSerializable(typeof(V1.Models.CountTokensResponse))]
[JsonSerializable(typeof(V1.Models.EmbedContentRequest))]
[JsonSerializable(typeof(V1.Models.EmbedContentResponse))]
[JsonSerializable(typeof(V1.TunedModels.CancelOperationRequest))]
internal partial class V1JsonContext : JsonSerializerContext;
