#pragma warning disable CS0618 // Suppress warnings about obsolete types (for JSON serialization of obsolete properties)
#pragma warning disable CS0162 // Unreachable code detected

using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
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

// These options apply to every type in the context. Output is written without indentation or line
// breaks. NumberHandling lets reading accept numbers given as JSON strings, so "1024" fills an int
// or long property as 1024, while writing still emits bare numbers. Explicit property names keep
// each JsonTypeInfo property unique. ErrorResponse has none and takes its name from its type, and
// Dictionary<string, object> becomes DictionaryStringObject. A type must be listed here, or be
// reachable from a listed one, to serialize through this context. The class must be partial so the
// source generator can add its members, and internal limits the context to this assembly.
[JsonSourceGenerationOptions(
    WriteIndented = false,
    NumberHandling = JsonNumberHandling.AllowReadingFromString
)]
[JsonSerializable(typeof(global::GeminiDotnet.ErrorResponse))]
[JsonSerializable(typeof(global::System.Collections.Generic.Dictionary<string, object>), TypeInfoPropertyName = "DictionaryStringObject")]
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.ListOperationsResponse), TypeInfoPropertyName = "ListOperationsResponse")]
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.Operation), TypeInfoPropertyName = "Operation")]
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.Empty), TypeInfoPropertyName = "Empty")]
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.Batches.EmbedContentBatch), TypeInfoPropertyName = "EmbedContentBatch")]
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.Batches.GenerateContentBatch), TypeInfoPropertyName = "GenerateContentBatch")]
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.CachedContents.ListCachedContentsResponse), TypeInfoPropertyName = "ListCachedContentsResponse")]
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.CachedContents.CachedContent), TypeInfoPropertyName = "CachedContent")]
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.Corpora.ListCorporaResponse), TypeInfoPropertyName = "ListCorporaResponse")]
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.Corpora.Corpus), TypeInfoPropertyName = "Corpus")]
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.ListPermissionsResponse), TypeInfoPropertyName = "ListPermissionsResponse")]
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.Permission), TypeInfoPropertyName = "Permission")]
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.GenerateContentRequest), TypeInfoPropertyName = "GenerateContentRequest")]
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.GenerateContentResponse), TypeInfoPropertyName = "GenerateContentResponse")]
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.Files.ListFilesResponse), TypeInfoPropertyName = "ListFilesResponse")]
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.Files.CreateFileRequest), TypeInfoPropertyName = "CreateFileRequest")]
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.Files.CreateFileResponse), TypeInfoPropertyName = "CreateFileResponse")]
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.FilesRegister.RegisterFilesRequest), TypeInfoPropertyName = "RegisterFilesRequest")]
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.FilesRegister.RegisterFilesResponse), TypeInfoPropertyName = "RegisterFilesResponse")]
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.Files.File), TypeInfoPropertyName = "File")]
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.Files.DownloadFileResponse), TypeInfoPropertyName = "DownloadFileResponse")]
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.FileSearchStores.ListFileSearchStoresResponse), TypeInfoPropertyName = "ListFileSearchStoresResponse")]
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.FileSearchStores.FileSearchStore), TypeInfoPropertyName = "FileSearchStore")]
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.FileSearchStores.ImportFileRequest), TypeInfoPropertyName = "ImportFileRequest")]
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.FileSearchStores.ImportFileOperation), TypeInfoPropertyName = "ImportFileOperation")]
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.FileSearchStores.UploadToFileSearchStoreRequest), TypeInfoPropertyName = "UploadToFileSearchStoreRequest")]
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.FileSearchStores.UploadToFileSearchStoreOperation), TypeInfoPropertyName = "UploadToFileSearchStoreOperation")]
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.FileSearchStores.ListDocumentsResponse), TypeInfoPropertyName = "ListDocumentsResponse")]
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.FileSearchStores.Document), TypeInfoPropertyName = "Document")]
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.GeneratedFiles.ListGeneratedFilesResponse), TypeInfoPropertyName = "ListGeneratedFilesResponse")]
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.GeneratedFiles.GeneratedFile), TypeInfoPropertyName = "GeneratedFile")]
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.Models.ListModelsResponse), TypeInfoPropertyName = "ListModelsResponse")]
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.Models.Model), TypeInfoPropertyName = "Model")]
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.AsyncBatchEmbedContentRequest), TypeInfoPropertyName = "AsyncBatchEmbedContentRequest")]
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.AsyncBatchEmbedContentOperation), TypeInfoPropertyName = "AsyncBatchEmbedContentOperation")]
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.Models.BatchEmbedContentsRequest), TypeInfoPropertyName = "BatchEmbedContentsRequest")]
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.Models.BatchEmbedContentsResponse), TypeInfoPropertyName = "BatchEmbedContentsResponse")]
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.Models.BatchEmbedTextRequest), TypeInfoPropertyName = "BatchEmbedTextRequest")]
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.Models.BatchEmbedTextResponse), TypeInfoPropertyName = "BatchEmbedTextResponse")]
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.BatchGenerateContentRequest), TypeInfoPropertyName = "BatchGenerateContentRequest")]
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.BatchGenerateContentOperation), TypeInfoPropertyName = "BatchGenerateContentOperation")]
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.Models.CountMessageTokensRequest), TypeInfoPropertyName = "CountMessageTokensRequest")]
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.Models.CountMessageTokensResponse), TypeInfoPropertyName = "CountMessageTokensResponse")]
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.Models.CountTextTokensRequest), TypeInfoPropertyName = "CountTextTokensRequest")]
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.Models.CountTextTokensResponse), TypeInfoPropertyName = "CountTextTokensResponse")]
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.Models.CountTokensRequest), TypeInfoPropertyName = "CountTokensRequest")]
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.Models.CountTokensResponse), TypeInfoPropertyName = "CountTokensResponse")]
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.Models.EmbedContentRequest), TypeInfoPropertyName = "EmbedContentRequest")]
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.Models.EmbedContentResponse), TypeInfoPropertyName = "EmbedContentResponse")]
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.Models.EmbedTextRequest), TypeInfoPropertyName = "EmbedTextRequest")]
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.Models.EmbedTextResponse), TypeInfoPropertyName = "EmbedTextResponse")]
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.Models.GenerateAnswerRequest), TypeInfoPropertyName = "GenerateAnswerRequest")]
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.Models.GenerateAnswerResponse), TypeInfoPropertyName = "GenerateAnswerResponse")]
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.Models.GenerateMessageRequest), TypeInfoPropertyName = "GenerateMessageRequest")]
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.Models.GenerateMessageResponse), TypeInfoPropertyName = "GenerateMessageResponse")]
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.GenerateTextRequest), TypeInfoPropertyName = "GenerateTextRequest")]
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.GenerateTextResponse), TypeInfoPropertyName = "GenerateTextResponse")]
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.Models.PredictRequest), TypeInfoPropertyName = "PredictRequest")]
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.Models.PredictResponse), TypeInfoPropertyName = "PredictResponse")]
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.Models.PredictLongRunningRequest), TypeInfoPropertyName = "PredictLongRunningRequest")]
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.Models.PredictLongRunningOperation), TypeInfoPropertyName = "PredictLongRunningOperation")]
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.TunedModels.ListTunedModelsResponse), TypeInfoPropertyName = "ListTunedModelsResponse")]
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.TunedModels.TunedModel), TypeInfoPropertyName = "TunedModel")]
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.TunedModels.CreateTunedModelOperation), TypeInfoPropertyName = "CreateTunedModelOperation")]
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.TunedModels.TransferOwnershipRequest), TypeInfoPropertyName = "TransferOwnershipRequest")]
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.TunedModels.TransferOwnershipResponse), TypeInfoPropertyName = "TransferOwnershipResponse")]
internal partial class V1BetaJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext
{
}
