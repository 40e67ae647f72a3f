namespace GeminiDotnet;

using global::System;
using global::System.Collections.Generic;
using global::System.Text.Json;
using global::System.Text.Json.Serialization;
using global::System.Text.Json.Serialization.Metadata;
using global::GeminiDotnet.V1;
using global::GeminiDotnet.V1.Models;
using global::GeminiDotnet.V1.Batches;
using global::GeminiDotnet.V1.TunedModels;

[JsonSourceGenerationOptions(
    WriteIndented = false,
    NumberHandling = JsonNumberHandling.AllowReadingFromString)]
[JsonSerializable(typeof(ErrorResponse))]
[JsonSerializable(typeof(Operation))]
[JsonSerializable(typeof(Empty))]
[JsonSerializable(typeof(global::System.Collections.Generic.Dictionary<string, object>))]
[JsonSerializable(typeof(V1.Batches.EmbedContentBatch))]
[JsonSerializable(typeof(V1.Batches.GenerateContentBatch))]
[JsonSerializable(typeof(AsyncBatchEmbedContentRequest))]
[JsonSerializable(typeof(AsyncBatchEmbedContentOperation))]
[JsonSerializable(typeof(BatchGenerateContentRequest))]
[JsonSerializable(typeof(BatchGenerateContentOperation))]
[JsonSerializable(typeof(GenerateContentRequest))]
[JsonSerializable(typeof(GenerateContentResponse))]
[JsonSerializable(typeof(ListOperationsResponse))]
[JsonSerializable(typeof(V1.Models.BatchEmbedContentsResponse))]
[JsonSerializable(typeof(V1.Models.BatchEmbedContentsRequest))]
[JsonSerializable(typeof(V1.Models.CountTokensRequest))]
[JsonSerializable(typeof(V1.Models.CountTokensResponse))]
[JsonSerializable(typeof(V1.Models.EmbedContentRequest))]
[JsonSerializable(typeof(V1.Models.EmbedContentResponse))]
[JsonSerializable(typeof(V1.Models.ListModelsResponse))]
[JsonSerializable(typeof(V1.Models.Model))]
[JsonSerializable(typeof(V1.TunedModels.CancelOperationRequest))]
partial class V1JsonContext : JsonSerializerContext
{

}
