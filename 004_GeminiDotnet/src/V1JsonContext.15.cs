using System.Collections.Generic;
using System.Text.Json.Serialization;
using GeminiDotnet.V1;
using GeminiDotnet.V1.Models;
using GeminiDotnet.V1.TunedModels;

namespace GeminiDotnet;

[JsonSourceGenerationOptions(WriteIndented = false, NumberHandling = JsonNumberHandling.AllowReadingFromString)]
[JsonSerializable(typeof(Dictionary<string, object>))]
[JsonSerializable(typeof(ErrorResponse))]
[JsonSerializable(typeof(ListOperationsResponse))]
[JsonSerializable(typeof(V1.Operation))]
[JsonSerializable(typeof(V1.Empty))]
[JsonSerializable(typeof(V1.Batches.EmbedContentBatch))]
[JsonSerializable(typeof(V1.Batches.GenerateContentBatch))]
[JsonSerializable(typeof(GenerateContentRequest))]
[JsonSerializable(typeof(GenerateContentResponse))]
[JsonSerializable(typeof(ListModelsResponse))]
[JsonSerializable(typeof(Model))]
[JsonSerializable(typeof(AsyncBatchEmbedContentRequest))]
[JsonSerializable(typeof(AsyncBatchEmbedContentOperation))]
[JsonSerializable(typeof(BatchEmbedContentsRequest))]
[JsonSerializable(typeof(BatchEmbedContentsResponse))]
[JsonSerializable(typeof(BatchGenerateContentRequest))]
[JsonSerializable(typeof(BatchGenerateContentOperation))]
[JsonSerializable(typeof(CountTokensRequest))]
[JsonSerializable(typeof(CountTokensResponse))]
[JsonSerializable(typeof(EmbedContentRequest))]
[JsonSerializable(typeof(EmbedContentResponse))]
[JsonSerializable(typeof(CancelOperationRequest))]
internal partial class V1JsonContext : JsonSerializerContext
{
}
