/*
 * Declares a System.Text.Json source-generation context that covers the request and response types
 * of the V1Beta API surface: files, corpora, cached contents, batches, models, tuned models,
 * operations and errors. At build time the JSON source generator reads the attributes on the class
 * and emits serialization metadata for each listed type and the types reachable through its
 * properties, so callers can serialize and deserialize without runtime reflection. The using
 * aliases below fix which type each short name refers to where the imported namespaces could offer
 * more than one, for example Document from FileSearchStores and Corpus from Corpora. Changing an
 * alias changes which type the generator builds metadata for, and the resulting JSON shape, even
 * though the attribute line itself stays the same. A few entries, such as the CreateFileRequest
 * and GenerateTextRequest pairs, are written with a namespace-qualified name instead of an alias,
 * which has the same effect.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;
using GeminiDotnet.V1Beta;
using GeminiDotnet.V1Beta.Batches;
using GeminiDotnet.V1Beta.CachedContents;
using GeminiDotnet.V1Beta.Corpora;
using GeminiDotnet.V1Beta.Files;
using GeminiDotnet.V1Beta.FilesRegister;
using GeminiDotnet.V1Beta.FileSearchStores;
using GeminiDotnet.V1Beta.GeneratedFiles;
using Corpus = GeminiDotnet.V1Beta.Corpora.Corpus;
using Document = GeminiDotnet.V1Beta.FileSearchStores.Document;
using ListDocumentsResponse = GeminiDotnet.V1Beta.FileSearchStores.ListDocumentsResponse;
using File = GeminiDotnet.V1Beta.Files.File;
using GenerateAnswerRequest = GeminiDotnet.V1Beta.Models.GenerateAnswerRequest;
using GenerateAnswerResponse = GeminiDotnet.V1Beta.Models.GenerateAnswerResponse;
using GenerateContentRequest = GeminiDotnet.V1Beta.GenerateContentRequest;
using GenerateContentResponse = GeminiDotnet.V1Beta.GenerateContentResponse;
using ListCorporaResponse = GeminiDotnet.V1Beta.Corpora.ListCorporaResponse;
using ListFilesResponse = GeminiDotnet.V1Beta.Files.ListFilesResponse;
using ListModelsResponse = GeminiDotnet.V1Beta.Models.ListModelsResponse;
using Model = GeminiDotnet.V1Beta.Models.Model;
using Empty = GeminiDotnet.V1Beta.Empty;
using Permission = GeminiDotnet.V1Beta.Permission;
using ListPermissionsResponse = GeminiDotnet.V1Beta.ListPermissionsResponse;
using TransferOwnershipRequest = GeminiDotnet.V1Beta.TunedModels.TransferOwnershipRequest;
using TransferOwnershipResponse = GeminiDotnet.V1Beta.TunedModels.TransferOwnershipResponse;
using GeminiDotnet.V1Beta.TunedModels;
using BatchEmbedContentsRequest = GeminiDotnet.V1Beta.Models.BatchEmbedContentsRequest;
using BatchEmbedContentsResponse = GeminiDotnet.V1Beta.Models.BatchEmbedContentsResponse;
using BatchEmbedTextRequest = GeminiDotnet.V1Beta.Models.BatchEmbedTextRequest;
using BatchEmbedTextResponse = GeminiDotnet.V1Beta.Models.BatchEmbedTextResponse;
using CountMessageTokensRequest = GeminiDotnet.V1Beta.Models.CountMessageTokensRequest;
using CountMessageTokensResponse = GeminiDotnet.V1Beta.Models.CountMessageTokensResponse;
using CountTextTokensRequest = GeminiDotnet.V1Beta.Models.CountTextTokensRequest;
using CountTextTokensResponse = GeminiDotnet.V1Beta.Models.CountTextTokensResponse;
using CountTokensRequest = GeminiDotnet.V1Beta.Models.CountTokensRequest;
using CountTokensResponse = GeminiDotnet.V1Beta.Models.CountTokensResponse;
using EmbedContentRequest = GeminiDotnet.V1Beta.Models.EmbedContentRequest;
using EmbedContentResponse = GeminiDotnet.V1Beta.Models.EmbedContentResponse;
using EmbedTextRequest = GeminiDotnet.V1Beta.Models.EmbedTextRequest;
using EmbedTextResponse = GeminiDotnet.V1Beta.Models.EmbedTextResponse;
using GenerateMessageRequest = GeminiDotnet.V1Beta.Models.GenerateMessageRequest;
using GenerateMessageResponse = GeminiDotnet.V1Beta.Models.GenerateMessageResponse;
using PredictRequest = GeminiDotnet.V1Beta.Models.PredictRequest;
using PredictResponse = GeminiDotnet.V1Beta.Models.PredictResponse;
using PredictLongRunningRequest = GeminiDotnet.V1Beta.Models.PredictLongRunningRequest;
using PredictLongRunningOperation = GeminiDotnet.V1Beta.Models.PredictLongRunningOperation;
using Operation = GeminiDotnet.V1Beta.Operation;
using ListOperationsResponse = GeminiDotnet.V1Beta.ListOperationsResponse;

namespace GeminiDotnet;

// WriteIndented = false makes the output a single compact line with no added whitespace.
// AllowReadingFromString lets numeric properties accept a quoted number when reading, so a JSON
// value "1024" for a long property reads as 1024. Writing is unaffected and still emits 1024 as a
// bare number. The Dictionary<string, object?> entry covers free-form JSON objects; under
// System.Text.Json defaults, the object values come back as JsonElement rather than typed models.
// A type that is neither listed here nor reachable from a listed type has no metadata in this
// context, so adding a new request or response type means adding an attribute for it. The class is
// partial with an empty body because the generator supplies the members, including the static
// Default instance and one typed-info property per listed type. Being internal, it is visible only
// within this assembly.
[JsonSourceGenerationOptions(WriteIndented = false, NumberHandling = JsonNumberHandling.AllowReadingFromString)]
[JsonSerializable(typeof(Dictionary<string, object?>))]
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
[JsonSerializable(typeof(V1Beta.Files.CreateFileRequest))]
[JsonSerializable(typeof(V1Beta.Files.CreateFileResponse))]
[JsonSerializable(typeof(V1Beta.FilesRegister.RegisterFilesRequest))]
[JsonSerializable(typeof(V1Beta.FilesRegister.RegisterFilesResponse))]
[JsonSerializable(typeof(File))]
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
[JsonSerializable(typeof(V1Beta.GenerateTextRequest))]
[JsonSerializable(typeof(V1Beta.GenerateTextResponse))]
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
