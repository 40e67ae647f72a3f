/*
 * Registers the V1Beta request, response, operation and resource types with a System.Text.Json
 * source-generated serializer context, so their serialization metadata is built at compile time
 * rather than found by reflection at run time. The partial class has no body of its own;
 * System.Text.Json fills it in with one metadata property per listed type. Serializer calls that
 * pass this context can only handle the types listed on the class. Several type names appear in
 * more than one of the imported namespaces, so a few attributes spell out the full namespace to
 * pin down the intended type.
 */
using GeminiDotnet;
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
using System.Collections.Generic;
using System.Text.Json.Serialization;

#pragma warning disable CS0618 // Suppress obsolete API warnings in generated code
#pragma warning disable CS1591 // Suppress missing XML comment warnings in generated code
#nullable enable

namespace GeminiDotnet
{
    // WriteIndented = false writes compact JSON with no line breaks or indentation.
    // AllowReadingFromString lets a numeric property read a number sent as a quoted string, such
    // as "42" into an int. Writing still puts out bare numbers. Dictionary<string, object?> is
    // listed for free-form JSON objects whose keys are not known ahead of time. Adding a new
    // request or response type means adding another JsonSerializable attribute here; without one,
    // serializing that type through this context fails at run time instead of falling back to
    // reflection. A name shared by two imported namespaces, such as Operation or Document, needs
    // its full namespace in the attribute.
    [JsonSourceGenerationOptions(
        WriteIndented = false,
        NumberHandling = JsonNumberHandling.AllowReadingFromString)]
    [JsonSerializable(typeof(Dictionary<string, object?>))]
    [JsonSerializable(typeof(ErrorResponse))]
    [JsonSerializable(typeof(ListOperationsResponse))]
    [JsonSerializable(typeof(GeminiDotnet.V1Beta.Operation))]
    [JsonSerializable(typeof(Empty))]
    [JsonSerializable(typeof(EmbedContentBatch))]
    [JsonSerializable(typeof(GenerateContentBatch))]
    [JsonSerializable(typeof(ListCachedContentsResponse))]
    [JsonSerializable(typeof(CachedContent))]
    [JsonSerializable(typeof(ListCorporaResponse))]
    [JsonSerializable(typeof(GeminiDotnet.V1Beta.Corpora.Corpus))]
    [JsonSerializable(typeof(ListPermissionsResponse))]
    [JsonSerializable(typeof(GeminiDotnet.V1Beta.Permission))]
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
    internal partial class V1BetaJsonContext : JsonSerializerContext
    {
    }
}
