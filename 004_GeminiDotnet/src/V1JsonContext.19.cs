using System.Collections.Generic;
using GeminiDotnet.V1;
using GeminiDotnet.V1.Batches;
using GeminiDotnet.V1.Models;
using GeminiDotnet.V1.TunedModels;
using System.Diagnostics.CodeAnalysis;
using System.Text.Json.Serialization;

namespace GeminiDotnet;

[JsonSourceGenerationOptions(
    WriteIndented = false,
    NumberHandling = JsonNumberHandling.AllowReadingFromString
)]

// Generic types
[JsonSerializable(typeof(Dictionary<string, object>))]

// TopLevel
[JsonSerializable(typeof(ErrorResponse))]
[JsonSerializable(typeof(Empty))]
[JsonSerializable(typeof(Operation))]
[JsonSerializable(typeof(ListOperationsResponse))]

// V1/Batch
[JsonSerializable(typeof(EmbedContentBatch))]
[JsonSerializable(typeof(GenerateContentBatch))]

// V1/Models
[JsonSerializable(typeof(Model))]
[JsonSerializable(typeof(ListModelsResponse))]
[JsonSerializable(typeof(AsyncBatchEmbedContentOperation))]
[JsonSerializable(typeof(AsyncBatchEmbedContentRequest))]
[JsonSerializable(typeof(BatchEmbedContentsRequest))]
[JsonSerializable(typeof(BatchEmbedContentsResponse))]
[JsonSerializable(typeof(BatchGenerateContentOperation))]
[JsonSerializable(typeof(BatchGenerateContentRequest))]
[JsonSerializable(typeof(CountTokensRequest))]
[JsonSerializable(typeof(CountTokensResponse))]
[JsonSerializable(typeof(EmbedContentRequest))]
[JsonSerializable(typeof(EmbedContentResponse))]
[JsonSerializable(typeof(GenerateContentRequest))]
[JsonSerializable(typeof(GenerateContentResponse))]

// V1/TunedModels
[JsonSerializable(typeof(CancelOperationRequest))]

internal partial class V1JsonContext : JsonSerializerContext;
