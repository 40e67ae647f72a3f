/*
 * Declares a System.Text.Json source-generated serializer context for the V1Beta request,
 * response, operation, resource and error types. The empty partial class is completed at compile
 * time by the source generator. The generator adds a static Default instance and one typed
 * JsonTypeInfo property per registered type. Callers can pass these to JsonSerializer instead of
 * relying on reflection-based metadata. Each JsonSerializable attribute registers a root type, and
 * types reachable through its members get generated metadata too. A type that is neither
 * registered nor reachable has no metadata here, so serializing it through this context fails.
 * Dictionary<string, object> is registered for free-form JSON objects. When serializing, its
 * values go out by their runtime types, which need metadata in this context. When deserializing,
 * its values arrive as JsonElement.
 */
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;
using GeminiDotnet;
using GeminiDotnet.V1Beta;

namespace GeminiDotnet;

// These options are baked into the generated Default context. With WriteIndented false, output is
// compact JSON with no extra whitespace or line breaks. AllowReadingFromString lets numeric
// properties accept a number written as a JSON string when reading, as well as a bare number. For
// example, both "1024" and 1024 deserialize into an int or long property as 1024. The flag affects
// reading only, so numbers are still written as plain JSON numbers. A string that does not parse
// as a number still fails deserialization.
[JsonSourceGenerationOptions(WriteIndented = false, NumberHandling = JsonNumberHandling.AllowReadingFromString)]
[JsonSerializable(typeof(Dictionary<string, object>))]
[JsonSerializable(typeof(ErrorResponse))]
[JsonSerializable(typeof(V1Beta.ListOperationsResponse))]
[JsonSerializable(typeof(V1Beta.Operation))]
[JsonSerializable(typeof(V1Beta.Empty))]
[JsonSerializable(typeof(V1Beta.Batches.EmbedContentBatch))]
[JsonSerializable(typeof(V1Beta.Batches.GenerateContentBatch))]
[JsonSerializable(typeof(V1Beta.CachedContents.ListCachedContentsResponse))]
[JsonSerializable(typeof(V1Beta.CachedContents.CachedContent))]
[JsonSerializable(typeof(V1Beta.Corpora.ListCorporaResponse))]
[JsonSerializable(typeof(V1Beta.Corpora.Corpus))]
[JsonSerializable(typeof(V1Beta.ListPermissionsResponse))]
[JsonSerializable(typeof(V1Beta.Permission))]
[JsonSerializable(typeof(V1Beta.GenerateContentRequest))]
[JsonSerializable(typeof(V1Beta.GenerateContentResponse))]
[JsonSerializable(typeof(V1Beta.Files.ListFilesResponse))]
[JsonSerializable(typeof(V1Beta.Files.CreateFileRequest))]
[JsonSerializable(typeof(V1Beta.Files.CreateFileResponse))]
[JsonSerializable(typeof(V1Beta.FilesRegister.RegisterFilesRequest))]
[JsonSerializable(typeof(V1Beta.FilesRegister.RegisterFilesResponse))]
[JsonSerializable(typeof(V1Beta.Files.File))]
[JsonSerializable(typeof(V1Beta.Files.DownloadFileResponse))]
[JsonSerializable(typeof(V1Beta.FileSearchStores.ListFileSearchStoresResponse))]
[JsonSerializable(typeof(V1Beta.FileSearchStores.FileSearchStore))]
[JsonSerializable(typeof(V1Beta.FileSearchStores.ImportFileRequest))]
[JsonSerializable(typeof(V1Beta.FileSearchStores.ImportFileOperation))]
[JsonSerializable(typeof(V1Beta.FileSearchStores.UploadToFileSearchStoreRequest))]
[JsonSerializable(typeof(V1Beta.FileSearchStores.UploadToFileSearchStoreOperation))]
[JsonSerializable(typeof(V1Beta.FileSearchStores.ListDocumentsResponse))]
[JsonSerializable(typeof(V1Beta.FileSearchStores.Document))]
[JsonSerializable(typeof(V1Beta.GeneratedFiles.ListGeneratedFilesResponse))]
[JsonSerializable(typeof(V1Beta.GeneratedFiles.GeneratedFile))]
[JsonSerializable(typeof(V1Beta.Models.ListModelsResponse))]
[JsonSerializable(typeof(V1Beta.Models.Model))]
[JsonSerializable(typeof(V1Beta.AsyncBatchEmbedContentRequest))]
[JsonSerializable(typeof(V1Beta.AsyncBatchEmbedContentOperation))]
[JsonSerializable(typeof(V1Beta.Models.BatchEmbedContentsRequest))]
[JsonSerializable(typeof(V1Beta.Models.BatchEmbedContentsResponse))]
[JsonSerializable(typeof(V1Beta.Models.BatchEmbedTextRequest))]
[JsonSerializable(typeof(V1Beta.Models.BatchEmbedTextResponse))]
[JsonSerializable(typeof(V1Beta.BatchGenerateContentRequest))]
[JsonSerializable(typeof(V1Beta.BatchGenerateContentOperation))]
[JsonSerializable(typeof(V1Beta.Models.CountMessageTokensRequest))]
[JsonSerializable(typeof(V1Beta.Models.CountMessageTokensResponse))]
[JsonSerializable(typeof(V1Beta.Models.CountTextTokensRequest))]
[JsonSerializable(typeof(V1Beta.Models.CountTextTokensResponse))]
[JsonSerializable(typeof(V1Beta.Models.CountTokensRequest))]
[JsonSerializable(typeof(V1Beta.Models.CountTokensResponse))]
[JsonSerializable(typeof(V1Beta.Models.EmbedContentRequest))]
[JsonSerializable(typeof(V1Beta.Models.EmbedContentResponse))]
[JsonSerializable(typeof(V1Beta.Models.EmbedTextRequest))]
[JsonSerializable(typeof(V1Beta.Models.EmbedTextResponse))]
[JsonSerializable(typeof(V1Beta.Models.GenerateAnswerRequest))]
[JsonSerializable(typeof(V1Beta.Models.GenerateAnswerResponse))]
[JsonSerializable(typeof(V1Beta.Models.GenerateMessageRequest))]
[JsonSerializable(typeof(V1Beta.Models.GenerateMessageResponse))]
[JsonSerializable(typeof(V1Beta.GenerateTextRequest))]
[JsonSerializable(typeof(V1Beta.GenerateTextResponse))]
[JsonSerializable(typeof(V1Beta.Models.PredictRequest))]
[JsonSerializable(typeof(V1Beta.Models.PredictResponse))]
[JsonSerializable(typeof(V1Beta.Models.PredictLongRunningRequest))]
[JsonSerializable(typeof(V1Beta.Models.PredictLongRunningOperation))]
[JsonSerializable(typeof(V1Beta.TunedModels.ListTunedModelsResponse))]
[JsonSerializable(typeof(V1Beta.TunedModels.TunedModel))]
[JsonSerializable(typeof(V1Beta.TunedModels.CreateTunedModelOperation))]
[JsonSerializable(typeof(V1Beta.TunedModels.TransferOwnershipRequest))]
[JsonSerializable(typeof(V1Beta.TunedModels.TransferOwnershipResponse))]
internal partial class V1BetaJsonContext : JsonSerializerContext
{
}
