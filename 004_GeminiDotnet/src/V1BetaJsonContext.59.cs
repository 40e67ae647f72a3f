/*
 * Declares a System.Text.Json source-generated serializer context that covers the V1Beta request,
 * response, operation and resource types listed below. The JSON source generator sees the
 * JsonSerializable attributes on this partial class and, at compile time, fills in the rest of the
 * class with type metadata and a static Default instance. Callers then pass that metadata to
 * JsonSerializer, so no reflection is needed at run time. A type missing from the list has no
 * metadata in this context, so serializing it through this context fails instead of falling back
 * to reflection. A list's element types, such as Model inside ListModelsResponse, are generated
 * along with the listed root type. For the Dictionary<string, object> entry, object values are
 * read as JsonElement, because the generator has no concrete type for them. The class is internal,
 * so only code in this assembly can use it.
 */
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;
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

namespace GeminiDotnet;

// These options apply to every listed type. WriteIndented = false writes compact JSON with no
// added whitespace. AllowReadingFromString lets numeric properties accept a quoted number as well
// as a bare one. For example, a long property read from {"count":"42"} gets 42, just as it would
// from {"count":42}. Writing is not affected: numbers are still written unquoted, because
// WriteAsString is not set.
[JsonSourceGenerationOptions(WriteIndented = false, NumberHandling = JsonNumberHandling.AllowReadingFromString)]

// Root types
[JsonSerializable(typeof(Dictionary<string, object>))]
[JsonSerializable(typeof(ErrorResponse))]

// V1Beta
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

// Content generation
[JsonSerializable(typeof(GenerateContentRequest))]
[JsonSerializable(typeof(GenerateContentResponse))]

// Files
[JsonSerializable(typeof(ListFilesResponse))]
[JsonSerializable(typeof(CreateFileRequest))]
[JsonSerializable(typeof(CreateFileResponse))]
[JsonSerializable(typeof(RegisterFilesRequest))]
[JsonSerializable(typeof(RegisterFilesResponse))]
[JsonSerializable(typeof(GeminiDotnet.V1Beta.Files.File))]
[JsonSerializable(typeof(DownloadFileResponse))]

// FileSearchStores
[JsonSerializable(typeof(ListFileSearchStoresResponse))]
[JsonSerializable(typeof(FileSearchStore))]
[JsonSerializable(typeof(ImportFileRequest))]
[JsonSerializable(typeof(ImportFileOperation))]
[JsonSerializable(typeof(UploadToFileSearchStoreRequest))]
[JsonSerializable(typeof(UploadToFileSearchStoreOperation))]
[JsonSerializable(typeof(ListDocumentsResponse))]
[JsonSerializable(typeof(GeminiDotnet.V1Beta.FileSearchStores.Document))]

// GeneratedFiles
[JsonSerializable(typeof(ListGeneratedFilesResponse))]
[JsonSerializable(typeof(GeneratedFile))]

// Models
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

// TunedModels
[JsonSerializable(typeof(ListTunedModelsResponse))]
[JsonSerializable(typeof(TunedModel))]
[JsonSerializable(typeof(CreateTunedModelOperation))]
[JsonSerializable(typeof(TransferOwnershipRequest))]
[JsonSerializable(typeof(TransferOwnershipResponse))]
internal partial class V1BetaJsonContext : JsonSerializerContext;
