#pragma warning disable CS8981

namespace GeminiDotnet;

using System.Collections.Generic;
using System.Text.Json.Serialization;
using GeminiDotnet.V1;
using GeminiDotnet.V1.Batches;
using GeminiDotnet.V1.Models;
using GeminiDotnet.V1.TunedModels;

// model/data schema

[JsonSerializable(typeof(Operation))]
[JsonSerializable(typeof(Empty))]
// batches
[JsonSerializable(typeof(EmbedContentBatch))]
[JsonSerializable(typeof(GenerateContentBatch))]
// models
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
[JsonSerializable(typeof(GenerateContentRequest))]
[JsonSerializable(typeof(GenerateContentResponse))]
[JsonSerializable(typeof(ListModelsResponse))]
[JsonSerializable(typeof(Model))]
// tuned models
[JsonSerializable(typeof(CancelOperationRequest))]
// other
[JsonSerializable(typeof(ListOperationsResponse))]
[JsonSerializable(typeof(ErrorResponse))]
// workaround for https://github.com/dotnet/runtime/issues/119128
[JsonSerializable(typeof(Dictionary<string, object>))]
[JsonSourceGenerationOptions(WriteIndented = false,
    NumberHandling = JsonNumberHandling.AllowReadingFromString)]
internal partial class V1JsonContext : JsonSerializerContext;
#pragma warning restore CS8981
