using System.Collections.Generic;
using System.Text.Json.Serialization;
using GeminiDotnet.V1Beta;

namespace GeminiDotnet;

/// <summary>
/// Source-generated JSON serialization context for V1Beta API types,
/// enabling native AOT and trimming support.
/// </summary>
[JsonSourceGenerationOptions(
    NumberHandling = JsonNumberHandling.AllowReadingFromString,
    WriteIndented = false)]
[JsonSerializable(typeof(Dictionary<string, object>))]

// Parent types
[JsonSerializable(typeof(ErrorResponse))]
[JsonSerializable(typeof(V1Beta.ListOperationsResponse))]
[JsonSerializable(typeof(V1Beta.Operation))]
[JsonSerializable(typeof(V1Beta.Empty))]

// Batches nested types
[JsonSerializable(typeof(V1Beta.Batches.EmbedContentBatch))]
[JsonSerializable(typeof(V1Beta.Batches.GenerateContentBatch))]

// CachedContents nested types
[JsonSerializable(typeof(V1Beta.CachedContents.ListCachedContentsResponse))]
[JsonSerializable(typeof(V1Beta.CachedContents.CachedContent))]

// Corpora nested types
[JsonSerializable(typeof(V1Beta.Corpora.ListCorporaResponse))]
[JsonSerializable(typeof(V1Beta.Corpora.Corpus))]

// Permissions
[JsonSerializable(typeof(ListPermissionsResponse))]
[JsonSerializable(typeof(Permission))]

// Flattened nested types
[JsonSerializable(typeof(GenerateContentRequest))]
[JsonSerializable(typeof(GenerateContentResponse))]

// Files nested types
[JsonSerializable(typeof(V1Beta.Files.ListFilesResponse))]
[JsonSerializable(typeof(V1Beta.Files.CreateFileRequest))]
[JsonSerializable(typeof(V1Beta.Files.CreateFileResponse))]

// FilesRegister nested types
[JsonSerializable(typeof(V1Beta.FilesRegister.RegisterFilesRequest))]
[JsonSerializable(typeof(V1Beta.FilesRegister.RegisterFilesResponse))]

// Files nested types
[JsonSerializable(typeof(V1Beta.Files.File))]
[JsonSerializable(typeof(V1Beta.Files.DownloadFileResponse))]

// FileSearchStores nested types
[JsonSerializable(typeof(V1Beta.FileSearchStores.ListFileSearchStoresResponse))]
[JsonSerializable(typeof(V1Beta.FileSearchStores.FileSearchStore))]
[JsonSerializable(typeof(V1Beta.FileSearchStores.ImportFileRequest))]
[JsonSerializable(typeof(V1Beta.FileSearchStores.ImportFileOperation))]
[JsonSerializable(typeof(V1Beta.FileSearchStores.UploadToFileSearchStoreRequest))]
[JsonSerializable(typeof(V1Beta.FileSearchStores.UploadToFileSearchStoreOperation))]
[JsonSerializable(typeof(V1Beta.FileSearchStores.ListDocumentsResponse))]
[JsonSerializable(typeof(V1Beta.FileSearchStores.Document))]

// GeneratedFiles nested types
[JsonSerializable(typeof(V1Beta.GeneratedFiles.ListGeneratedFilesResponse))]
[JsonSerializable(typeof(V1Beta.GeneratedFiles.GeneratedFile))]

// Models nested types
[JsonSerializable(typeof(V1Beta.Models.ListModelsResponse))]
[JsonSerializable(typeof(V1Beta.Models.Model))]

// Flattened nested types
[JsonSerializable(typeof(AsyncBatchEmbedContentRequest))]
[JsonSerializable(typeof(AsyncBatchEmbedContentOperation))]

// Models nested types
[JsonSerializable(typeof(V1Beta.Models.BatchEmbedContentsRequest))]
[JsonSerializable(typeof(V1Beta.Models.BatchEmbedContentsResponse))]
[JsonSerializable(typeof(V1Beta.Models.BatchEmbedTextRequest))]
[JsonSerializable(typeof(V1Beta.Models.BatchEmbedTextResponse))]
[JsonSerializable(typeof(BatchGenerateContentRequest))]
[JsonSerializable(typeof(BatchGenerateContentOperation))]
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
[JsonSerializable(typeof(GenerateTextRequest))]
[JsonSerializable(typeof(GenerateTextResponse))]
[JsonSerializable(typeof(V1Beta.Models.PredictRequest))]
[JsonSerializable(typeof(V1Beta.Models.PredictResponse))]
[JsonSerializable(typeof(V1Beta.Models.PredictLongRunningRequest))]
[JsonSerializable(typeof(V1Beta.Models.PredictLongRunningOperation))]

// TunedModels nested types
[JsonSerializable(typeof(V1Beta.TunedModels.ListTunedModelsResponse))]
[JsonSerializable(typeof(V1Beta.TunedModels.TunedModel))]
[JsonSerializable(typeof(V1Beta.TunedModels.CreateTunedModelOperation))]
[JsonSerializable(typeof(V1Beta.TunedModels.TransferOwnershipRequest))]
[JsonSerializable(typeof(V1Beta.TunedModels.TransferOwnershipResponse))]
internal partial class V1BetaJsonContext : JsonSerializerContext
{
}
