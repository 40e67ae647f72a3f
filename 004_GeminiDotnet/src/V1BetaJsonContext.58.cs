/*
 * Declares a source-generated System.Text.Json context that supplies compile-time serialization
 * metadata for the V1Beta request, response, operation and resource types, grouped by the API area
 * they belong to. At build time the generator reads each JsonSerializable attribute and emits a
 * JsonTypeInfo for that type and for the types reachable through its members, so callers can
 * serialize and deserialize through this context without runtime reflection. A type that is
 * neither listed nor reachable from a listed type has no metadata here, so a new API model needs
 * its own attribute before it can go through this context. Empty, File and Document are written
 * with full namespace paths, so each attribute points at the V1Beta type of that name. The class
 * is internal, so only code in this assembly can use it.
 */
using GeminiDotnet;
using GeminiDotnet.V1Beta;
using GeminiDotnet.V1Beta.Batches;
using GeminiDotnet.V1Beta.CachedContents;
using GeminiDotnet.V1Beta.Corpora;
using GeminiDotnet.V1Beta.Files;
using GeminiDotnet.V1Beta.FilesRegister;
using GeminiDotnet.V1Beta.FileSearchStores;
using GeminiDotnet.V1Beta.GeneratedFiles;
using GeminiDotnet.V1Beta.Models;
using GeminiDotnet.V1Beta.TunedModels;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace GeminiDotnet;

// These options apply to every type in the context. WriteIndented false produces compact JSON with
// no line breaks or indentation. AllowReadingFromString lets numeric properties accept quoted
// numbers when reading, so a payload field of "42" deserializes into an int or long the same way
// 42 does. Writing still emits bare numbers, because only the reading flag is set.
[JsonSourceGenerationOptions(WriteIndented = false, NumberHandling = JsonNumberHandling.AllowReadingFromString)]
[JsonSerializable(typeof(Dictionary<string, object>))]
[JsonSerializable(typeof(ErrorResponse))]

[JsonSerializable(typeof(ListOperationsResponse))]
[JsonSerializable(typeof(Operation))]
[JsonSerializable(typeof(GeminiDotnet.V1Beta.Empty))]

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
[JsonSerializable(typeof(GeminiDotnet.V1Beta.FileSearchStores.Document))]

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
