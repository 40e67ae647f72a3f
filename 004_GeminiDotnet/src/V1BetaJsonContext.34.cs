/*
 * Declares a System.Text.Json source-generated serializer context for the V1Beta API models, so
 * that JSON metadata for each listed type is produced at compile time rather than found by
 * reflection at run time. Each JsonSerializable attribute registers one root type: request bodies,
 * responses, long-running operation wrappers and the shared error payload, along with the types
 * they reach through their properties. The using aliases pin TransferOwnershipRequest and
 * TransferOwnershipResponse to the TunedModels namespace, and the V1Beta-qualified entries pick
 * specific types where a short name would not be clear. The source generator fills in the body of
 * the partial class.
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
using GeminiDotnet.V1Beta.Models;
using GeminiDotnet.V1Beta.TunedModels;
using TransferOwnershipRequest = GeminiDotnet.V1Beta.TunedModels.TransferOwnershipRequest;
using TransferOwnershipResponse = GeminiDotnet.V1Beta.TunedModels.TransferOwnershipResponse;

namespace GeminiDotnet
{
    // Output is written without indentation, and numeric properties accept a JSON string holding a
    // number as well as a plain number, so a value sent as "42" reads the same as 42; numbers are
    // still written as plain numbers. A root type that is neither listed here nor reachable from a
    // listed type has no generated metadata in this context, so adding a new request or response
    // model means adding its own attribute. Registering Dictionary<string, object> gives a generic
    // object shape for JSON whose fields have no fixed model type.
    [JsonSourceGenerationOptions(WriteIndented = false, NumberHandling = JsonNumberHandling.AllowReadingFromString)]
    [JsonSerializable(typeof(Dictionary<string, object>))]
    [JsonSerializable(typeof(ErrorResponse))]
    [JsonSerializable(typeof(V1Beta.ListOperationsResponse))]
    [JsonSerializable(typeof(V1Beta.Operation))]
    [JsonSerializable(typeof(V1Beta.Empty))]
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
    [JsonSerializable(typeof(V1Beta.Files.File))]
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
    [JsonSerializable(typeof(V1Beta.Models.Model))]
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
}
