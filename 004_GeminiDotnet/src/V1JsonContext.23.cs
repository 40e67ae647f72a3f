/*
 * Supplies compile-time System.Text.Json metadata for the V1 API's request, response, operation
 * and error types, so they can be serialized without reflection-based type discovery. The class is
 * partial and empty here, and the source generator fills in its members from the attributes.
 */
using System.Text.Json.Serialization;
using GeminiDotnet.V1;
using GeminiDotnet.V1.Batches;
using GeminiDotnet.V1.Models;
using GeminiDotnet.V1.TunedModels;

namespace GeminiDotnet;

// Each listed type, and each type reachable through its properties, gets generated metadata.
// Serializing a type outside that set through this context fails instead of falling back to
// reflection. The dictionary entry covers free-form objects. Under the options below, a numeric
// property reads both 42 and "42" as 42, while writing emits a bare number with no indentation.
[JsonSerializable(typeof(System.Collections.Generic.Dictionary<string, object>))]
[JsonSerializable(typeof(global::ErrorResponse))]
[JsonSerializable(typeof(global::GeminiDotnet.V1.ListOperationsResponse))]
[JsonSerializable(typeof(global::GeminiDotnet.V1.Operation))]
[JsonSerializable(typeof(global::GeminiDotnet.V1.Empty))]
[JsonSerializable(typeof(global::GeminiDotnet.V1.Batches.EmbedContentBatch))]
[JsonSerializable(typeof(global::GeminiDotnet.V1.Batches.GenerateContentBatch))]
[JsonSerializable(typeof(global::GeminiDotnet.V1.GenerateContentRequest))]
[JsonSerializable(typeof(global::GeminiDotnet.V1.GenerateContentResponse))]
[JsonSerializable(typeof(global::GeminiDotnet.V1.Models.ListModelsResponse))]
[JsonSerializable(typeof(global::GeminiDotnet.V1.Models.Model))]
[JsonSerializable(typeof(global::GeminiDotnet.V1.AsyncBatchEmbedContentRequest))]
[JsonSerializable(typeof(global::GeminiDotnet.V1.AsyncBatchEmbedContentOperation))]
[JsonSerializable(typeof(global::GeminiDotnet.V1.Models.BatchEmbedContentsRequest))]
[JsonSerializable(typeof(global::GeminiDotnet.V1.Models.BatchEmbedContentsResponse))]
[JsonSerializable(typeof(global::GeminiDotnet.V1.BatchGenerateContentRequest))]
[JsonSerializable(typeof(global::GeminiDotnet.V1.BatchGenerateContentOperation))]
[JsonSerializable(typeof(global::GeminiDotnet.V1.Models.CountTokensRequest))]
[JsonSerializable(typeof(global::GeminiDotnet.V1.Models.CountTokensResponse))]
[JsonSerializable(typeof(global::GeminiDotnet.V1.Models.EmbedContentRequest))]
[JsonSerializable(typeof(global::GeminiDotnet.V1.Models.EmbedContentResponse))]
[JsonSerializable(typeof(global::GeminiDotnet.V1.TunedModels.CancelOperationRequest))]
[JsonSourceGenerationOptions(WriteIndented = false, NumberHandling = JsonNumberHandling.AllowReadingFromString)]
internal partial class V1JsonContext : JsonSerializerContext;
