/*
 * Supplies compile-time System.Text.Json metadata for the request, response, operation and
 * resource types of the V1Beta API, so these types can be serialized and deserialized without
 * runtime reflection. Each JsonSerializable attribute below asks the source generator to emit type
 * info for that root type and for the types reachable from its properties. The generator also
 * writes the rest of the partial class. A new API type that is serialized through this context
 * needs its own attribute here. Otherwise the context has no metadata for it.
 */
using GeminiDotnet.V1Beta;
using GeminiDotnet.V1Beta.Batches;
using GeminiDotnet.V1Beta.CachedContents;
using GeminiDotnet.V1Beta.Corpora;
using GeminiDotnet.V1Beta.Files;
using GeminiDotnet.V1Beta.FileSearchStores;
using GeminiDotnet.V1Beta.FilesRegister;
using GeminiDotnet.V1Beta.GeneratedFiles;
using GeminiDotnet.V1Beta.Models;
using GeminiDotnet.V1Beta.TunedModels;

using System.Text.Json.Serialization;

namespace GeminiDotnet;

// Output is compact JSON with no indentation or line breaks. AllowReadingFromString lets numeric
// properties also accept quoted numbers when reading, so "42" deserializes the same as 42, while
// numbers are still written unquoted. Dictionary<string, object> covers free-form JSON objects
// whose shape is not modeled by a fixed type. The Files File type is written with its full
// namespace so it cannot be confused with another type named File, such as System.IO.File.
[JsonSourceGenerationOptions(
    WriteIndented = false,
    NumberHandling = JsonNumberHandling.AllowReadingFromString)]
[JsonSerializable(typeof(Dictionary<string, object>))]
[JsonSerializable(typeof(ErrorResponse))]
[JsonSerializable(typeof(ListOperationsResponse))]
[JsonSerializable(typeof(Operation))]
[JsonSerializable(typeof(Empty))]
[JsonSerializable(typeof(EmbedContentBatch))]
[JsonSerializable(typeof(GenerateContentBatch))]
[JsonSerializable(typeof(ListCachedContentsResponse))]
[JsonSerializable(typeof(CachedContent))]
[JsonSerializable(typeof(ListCorporaResponse))]
[JsonSerializable(typeof(Corpus))]
[JsonSerializable(typeof(ListPermissionsResponse))]
[JsonSerializable(typeof(Permission))]
[JsonSerializable(typeof(GenerateContentRequest))]
[JsonSerializable(typeof(GenerateContentResponse))]
[JsonSerializable(typeof(ListFilesResponse))]
[JsonSerializable(typeof(CreateFileRequest))]
[JsonSerializable(typeof(CreateFileResponse))]
[JsonSerializable(typeof(RegisterFilesRequest))]
[JsonSerializable(typeof(RegisterFilesResponse))]
[JsonSerializable(typeof(GeminiDotnet.V1Beta.Files.File))]
[JsonSerializable(typeof(DownloadFileResponse))]
[JsonSerializable(typeof(ListFileSearchStoresResponse))]
[JsonSerializable(typeof(FileSearchStore))]
[JsonSerializable(typeof(ImportFileRequest))]
[JsonSerializable(typeof(ImportFileOperation))]
[JsonSerializable(typeof(UploadToFileSearchStoreRequest))]
[JsonSerializable(typeof(UploadToFileSearchStoreOperation))]
[JsonSerializable(typeof(ListDocumentsResponse))]
[JsonSerializable(typeof(Document))]
[JsonSerializable(typeof(ListGeneratedFilesResponse))]
[JsonSerializable(typeof(GeneratedFile))]
[JsonSerializable(typeof(ListModelsResponse))]
[JsonSerializable(typeof(Model))]
[JsonSerializable(typeof(AsyncBatchEmbedContentRequest))]
[JsonSerializable(typeof(AsyncBatchEmbedContentOperation))]
[JsonSerializable(typeof(BatchEmbedContentsRequest))]
[JsonSerializable(typeof(BatchEmbedContentsResponse))]
[JsonSerializable(typeof(BatchEmbedTextRequest))]
[JsonSerializable(typeof(BatchEmbedTextResponse))]
[JsonSerializable(typeof(BatchGenerateContentRequest))]
[JsonSerializable(typeof(BatchGenerateContentOperation))]
[JsonSerializable(typeof(CountMessageTokensRequest))]
[JsonSerializable(typeof(CountMessageTokensResponse))]
[JsonSerializable(typeof(CountTextTokensRequest))]
[JsonSerializable(typeof(CountTextTokensResponse))]
[JsonSerializable(typeof(CountTokensRequest))]
[JsonSerializable(typeof(CountTokensResponse))]
[JsonSerializable(typeof(EmbedContentRequest))]
[JsonSerializable(typeof(EmbedContentResponse))]
[JsonSerializable(typeof(EmbedTextRequest))]
[JsonSerializable(typeof(EmbedTextResponse))]
[JsonSerializable(typeof(GenerateAnswerRequest))]
[JsonSerializable(typeof(GenerateAnswerResponse))]
[JsonSerializable(typeof(GenerateMessageRequest))]
[JsonSerializable(typeof(GenerateMessageResponse))]
[JsonSerializable(typeof(GenerateTextRequest))]
[JsonSerializable(typeof(GenerateTextResponse))]
[JsonSerializable(typeof(PredictRequest))]
[JsonSerializable(typeof(PredictResponse))]
[JsonSerializable(typeof(PredictLongRunningRequest))]
[JsonSerializable(typeof(PredictLongRunningOperation))]
[JsonSerializable(typeof(ListTunedModelsResponse))]
[JsonSerializable(typeof(TunedModel))]
[JsonSerializable(typeof(CreateTunedModelOperation))]
[JsonSerializable(typeof(TransferOwnershipRequest))]
[JsonSerializable(typeof(TransferOwnershipResponse))]
internal partial class V1BetaJsonContext : JsonSerializerContext;
