/*
 * Declares a System.Text.Json source-generation context that gives serialization metadata, worked
 * out at compile time, for the V1Beta request, response, operation and list types, plus
 * ErrorResponse and a string-keyed object dictionary. The class body is empty because the source
 * generator writes the other part of this partial class, with one typed metadata property for each
 * listed type. Callers pass this context, or a type's metadata from it, to the serializer so that
 * it needs no reflection at run time. A new root payload type gets this metadata only once its own
 * JsonSerializable line is added here; types reachable through a listed type's properties are
 * picked up by the generator on their own.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace GeminiDotnet;

// These options are built into the generated default instance. WriteIndented false makes output
// compact, with no added whitespace or line breaks. AllowReadingFromString lets a numeric property
// read a JSON string holding a number, so a payload field of "42" reads the same as 42. Writing
// still emits bare numbers, since this flag does not include the write-as-string option. Every
// JsonSerializable line below names one root type to generate metadata for, and the order of the
// lines does not matter to the generator.
[JsonSourceGenerationOptions(
    WriteIndented = false,
    NumberHandling = JsonNumberHandling.AllowReadingFromString)]
[JsonSerializable(typeof(Dictionary<string, object>))]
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
