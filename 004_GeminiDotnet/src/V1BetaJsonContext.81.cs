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

namespace GeminiDotnet
{
    // These options apply to every type in the context. WriteIndented false writes compact JSON
    // with no whitespace between tokens. AllowReadingFromString lets numeric properties read a
    // quoted value such as "42" as well as a bare 42, while numbers are still written unquoted.
    // Dictionary<string, object> is registered so that free-form JSON objects, which have no fixed
    // model type, can still go through this context.
    [JsonSourceGenerationOptions(WriteIndented = false, NumberHandling = JsonNumberHandling.AllowReadingFromString)]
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
    internal partial class V1BetaJsonContext : JsonSerializerContext
    {
    }
}
