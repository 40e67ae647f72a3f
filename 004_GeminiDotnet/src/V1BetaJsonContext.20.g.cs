using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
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

namespace GeminiDotnet;

/// <summary>
/// Source-generated <see cref="JsonSerializerContext"/> for the Gemini Developer API v1beta resource and request/response types.
/// </summary>
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.AsyncBatchEmbedContentOperation))]
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.AsyncBatchEmbedContentRequest))]
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.Batches.EmbedContentBatch))]
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.Batches.GenerateContentBatch))]
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.BatchGenerateContentOperation))]
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.BatchGenerateContentRequest))]
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.CachedContents.CachedContent))]
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.Corpora.Corpus))]
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.CachedContents.ListCachedContentsResponse))]
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.Corpora.ListCorporaResponse))]
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.Empty))]
[JsonSerializable(typeof(ErrorResponse))]
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.Files.CreateFileRequest))]
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.Files.CreateFileResponse))]
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.Files.DownloadFileResponse))]
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.Files.File))]
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.Files.ListFilesResponse))]
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.FileSearchStores.FileSearchStore))]
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.FileSearchStores.ImportFileOperation))]
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.FileSearchStores.ListDocumentsResponse))]
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.FileSearchStores.ListFileSearchStoresResponse))]
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.FileSearchStores.Document))]
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.FileSearchStores.ImportFileRequest))]
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.FileSearchStores.UploadToFileSearchStoreOperation))]
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.FileSearchStores.UploadToFileSearchStoreRequest))]
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.FilesRegister.RegisterFilesRequest))]
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.FilesRegister.RegisterFilesResponse))]
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.GeneratedFiles.GeneratedFile))]
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.GeneratedFiles.ListGeneratedFilesResponse))]
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.Models.BatchEmbedContentsRequest))]
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.Models.BatchEmbedContentsResponse))]
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.Models.BatchEmbedTextRequest))]
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.Models.BatchEmbedTextResponse))]
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.Models.CountMessageTokensRequest))]
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.Models.CountMessageTokensResponse))]
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.Models.CountTextTokensRequest))]
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.Models.CountTextTokensResponse))]
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.Models.CountTokensRequest))]
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.Models.CountTokensResponse))]
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.Models.EmbedContentRequest))]
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.Models.EmbedContentResponse))]
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.Models.EmbedTextRequest))]
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.Models.EmbedTextResponse))]
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.Models.GenerateAnswerRequest))]
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.Models.GenerateAnswerResponse))]
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.Models.GenerateMessageRequest))]
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.Models.GenerateMessageResponse))]
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.Models.ListModelsResponse))]
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.Models.Model))]
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.Models.PredictLongRunningOperation))]
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.Models.PredictLongRunningRequest))]
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.Models.PredictRequest))]
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.Models.PredictResponse))]
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.GenerateTextRequest))]
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.GenerateTextResponse))]
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.ListOperationsResponse))]
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.Operation))]
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.Permission))]
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.ListPermissionsResponse))]
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.GenerateContentRequest))]
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.GenerateContentResponse))]
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.TunedModels.CreateTunedModelOperation))]
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.TunedModels.ListTunedModelsResponse))]
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.TunedModels.TransferOwnershipRequest))]
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.TunedModels.TransferOwnershipResponse))]
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.TunedModels.TunedModel))]
[JsonSerializable(typeof(global::System.Collections.Generic.Dictionary<string, object>))]
[JsonSourceGenerationOptions(WriteIndented = false, NumberHandling = JsonNumberHandling.AllowReadingFromString)]
internal partial class V1BetaJsonContext : JsonSerializerContext;
