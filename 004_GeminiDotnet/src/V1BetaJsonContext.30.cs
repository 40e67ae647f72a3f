/*
 * Declares a compile-time System.Text.Json serialization context for the V1Beta request, response,
 * operation and resource types, along with a string-keyed dictionary and an error body type. The
 * source generator reads the attributes below and writes the other half of this partial class,
 * including a Default instance and one JsonTypeInfo property per listed type. This lets these
 * types be serialized without runtime reflection. Types reached through the listed types'
 * properties are picked up by the generator as well. A new top-level payload type needs its own
 * JsonSerializable attribute here, or this context has no generated metadata for it.
 */
using System.Text.Json.Serialization;

namespace GeminiDotnet;

// These options apply to every type in the context. With WriteIndented false, the output is
// compact JSON with no added whitespace or line breaks. AllowReadingFromString lets numeric
// properties accept quoted numbers when deserializing, so a field sent as "42" reads as 42 instead
// of raising a JsonException. Numbers are still written unquoted, because WriteAsString is not
// set. The Dictionary<string, object?> entry supplies metadata for free-form JSON objects, whose
// values deserialize as JsonElement when the target type is object.
[JsonSourceGenerationOptions(WriteIndented = false, NumberHandling = JsonNumberHandling.AllowReadingFromString)]
[JsonSerializable(typeof(Dictionary<string, object?>))]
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
