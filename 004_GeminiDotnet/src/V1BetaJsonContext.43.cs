/*
 * Declares the System.Text.Json source-generated serializer context for the V1Beta API, covering
 * batch, cached-content, corpus, file, file-search-store, generated-file, model and tuned-model
 * request, response and operation types. Each JsonSerializable attribute makes the source
 * generator emit serialization metadata for that type at compile time, along with the types it
 * reaches through its properties. The class body is left empty because the generator supplies the
 * rest of the partial class, including a typed JsonTypeInfo property for each registered root. A
 * type that is neither listed nor reachable from a listed one has no metadata in this context, so
 * serializing it through the context fails.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;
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

namespace GeminiDotnet;

#pragma warning disable CA2252
// These options apply to every type in the context. WriteIndented false makes output compact, with
// no line breaks or indentation. AllowReadingFromString also accepts a number written as a JSON
// string, so a property of type int reads both 42 and "42". Writing still produces plain numbers.
// Dictionary<string, object> is registered so that free-form JSON objects can be handled, and
// CA2252 is silenced around the declaration because some registered types use preview features.
[JsonSourceGenerationOptions(
    WriteIndented = false, 
    NumberHandling = JsonNumberHandling.AllowReadingFromString
)]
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
#pragma warning restore CA2252
