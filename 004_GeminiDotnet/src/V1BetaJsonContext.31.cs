/*
 * Declares the compile-time JSON serialization context for the V1Beta request, response and
 * operation types, using System.Text.Json source generation. Each JsonSerializable attribute tells
 * the source generator to emit serialization metadata for that type and for the types its
 * properties reach. The generator writes the other half of the partial class, so serializers can
 * look up this metadata instead of inspecting types by reflection at run time. A type that is
 * neither listed nor reachable from a listed type has no metadata in this context, so a new
 * request or response type needs its own attribute. The options attribute sets the behaviour for
 * every type the context covers.
 */
using System.Text.Json;
using System.Text.Json.Serialization;
using GeminiDotnet.V1Beta;
using GeminiDotnet.V1Beta.Batches;
using GeminiDotnet.V1Beta.CachedContents;
using GeminiDotnet.V1Beta.Corpora;
using GeminiDotnet.V1Beta.FileSearchStores;
using GeminiDotnet.V1Beta.Files;
using GeminiDotnet.V1Beta.FilesRegister;
using GeminiDotnet.V1Beta.GeneratedFiles;
using GeminiDotnet.V1Beta.Models;
using GeminiDotnet.V1Beta.TunedModels;

namespace GeminiDotnet;

// WriteIndented = false makes the output compact, with no added line breaks or indentation.
// AllowReadingFromString lets a number that arrives as a JSON string be read into a numeric
// property: for example, "42" in quotes is accepted for an int field and read as 42. It changes
// only reading, so numbers are still written as plain JSON numbers. Dictionary<string, object> is
// listed as its own entry because it is not a V1Beta model type.
[JsonSourceGenerationOptions(WriteIndented = false, NumberHandling = JsonNumberHandling.AllowReadingFromString)]
[JsonSerializable(typeof(Empty))]
[JsonSerializable(typeof(Operation))]
[JsonSerializable(typeof(ErrorResponse))]
[JsonSerializable(typeof(Dictionary<string, object>))]
[JsonSerializable(typeof(ListOperationsResponse))]
[JsonSerializable(typeof(EmbedContentBatch))]
[JsonSerializable(typeof(GenerateContentBatch))]
[JsonSerializable(typeof(CachedContent))]
[JsonSerializable(typeof(ListCachedContentsResponse))]
[JsonSerializable(typeof(Corpus))]
[JsonSerializable(typeof(ListCorporaResponse))]
[JsonSerializable(typeof(ListPermissionsResponse))]
[JsonSerializable(typeof(Permission))]
[JsonSerializable(typeof(ListFilesResponse))]
[JsonSerializable(typeof(CreateFileRequest))]
[JsonSerializable(typeof(CreateFileResponse))]
[JsonSerializable(typeof(RegisterFilesRequest))]
[JsonSerializable(typeof(RegisterFilesResponse))]
[JsonSerializable(typeof(GenerateContentRequest))]
[JsonSerializable(typeof(GenerateContentResponse))]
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
partial class V1BetaJsonContext : JsonSerializerContext;
