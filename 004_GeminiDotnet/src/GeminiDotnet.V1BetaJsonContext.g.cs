using System;
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

namespace GeminiDotnet
{
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::System.Collections.Generic.Dictionary<string, object>))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::GeminiDotnet.ErrorResponse))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::GeminiDotnet.V1Beta.ListOperationsResponse))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::GeminiDotnet.V1Beta.Operation))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::GeminiDotnet.V1Beta.Empty))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::GeminiDotnet.V1Beta.Batches.EmbedContentBatch))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::GeminiDotnet.V1Beta.Batches.GenerateContentBatch))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::GeminiDotnet.V1Beta.CachedContents.ListCachedContentsResponse))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::GeminiDotnet.V1Beta.CachedContents.CachedContent))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::GeminiDotnet.V1Beta.Corpora.ListCorporaResponse))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::GeminiDotnet.V1Beta.Corpora.Corpus))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::GeminiDotnet.V1Beta.ListPermissionsResponse))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::GeminiDotnet.V1Beta.Permission))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::GeminiDotnet.V1Beta.GenerateContentRequest))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::GeminiDotnet.V1Beta.GenerateContentResponse))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::GeminiDotnet.V1Beta.Files.ListFilesResponse))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::GeminiDotnet.V1Beta.Files.CreateFileRequest))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::GeminiDotnet.V1Beta.Files.CreateFileResponse))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::GeminiDotnet.V1Beta.FilesRegister.RegisterFilesRequest))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::GeminiDotnet.V1Beta.FilesRegister.RegisterFilesResponse))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::GeminiDotnet.V1Beta.Files.File))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::GeminiDotnet.V1Beta.Files.DownloadFileResponse))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::GeminiDotnet.V1Beta.FileSearchStores.ListFileSearchStoresResponse))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::GeminiDotnet.V1Beta.FileSearchStores.FileSearchStore))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::GeminiDotnet.V1Beta.FileSearchStores.ImportFileRequest))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::GeminiDotnet.V1Beta.FileSearchStores.ImportFileOperation))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::GeminiDotnet.V1Beta.FileSearchStores.UploadToFileSearchStoreRequest))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::GeminiDotnet.V1Beta.FileSearchStores.UploadToFileSearchStoreOperation))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::GeminiDotnet.V1Beta.FileSearchStores.ListDocumentsResponse))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::GeminiDotnet.V1Beta.FileSearchStores.Document))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::GeminiDotnet.V1Beta.GeneratedFiles.ListGeneratedFilesResponse))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::GeminiDotnet.V1Beta.GeneratedFiles.GeneratedFile))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::GeminiDotnet.V1Beta.Models.ListModelsResponse))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::GeminiDotnet.V1Beta.Models.Model))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::GeminiDotnet.V1Beta.AsyncBatchEmbedContentRequest))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::GeminiDotnet.V1Beta.AsyncBatchEmbedContentOperation))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::GeminiDotnet.V1Beta.Models.BatchEmbedContentsRequest))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::GeminiDotnet.V1Beta.Models.BatchEmbedContentsResponse))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::GeminiDotnet.V1Beta.Models.BatchEmbedTextRequest))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::GeminiDotnet.V1Beta.Models.BatchEmbedTextResponse))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::GeminiDotnet.V1Beta.BatchGenerateContentRequest))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::GeminiDotnet.V1Beta.BatchGenerateContentOperation))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::GeminiDotnet.V1Beta.Models.CountMessageTokensRequest))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::GeminiDotnet.V1Beta.Models.CountMessageTokensResponse))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::GeminiDotnet.V1Beta.Models.CountTextTokensRequest))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::GeminiDotnet.V1Beta.Models.CountTextTokensResponse))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::GeminiDotnet.V1Beta.Models.CountTokensRequest))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::GeminiDotnet.V1Beta.Models.CountTokensResponse))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::GeminiDotnet.V1Beta.Models.EmbedContentRequest))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::GeminiDotnet.V1Beta.Models.EmbedContentResponse))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::GeminiDotnet.V1Beta.Models.EmbedTextRequest))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::GeminiDotnet.V1Beta.Models.EmbedTextResponse))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::GeminiDotnet.V1Beta.Models.GenerateAnswerRequest))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::GeminiDotnet.V1Beta.Models.GenerateAnswerResponse))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::GeminiDotnet.V1Beta.Models.GenerateMessageRequest))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::GeminiDotnet.V1Beta.Models.GenerateMessageResponse))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::GeminiDotnet.V1Beta.GenerateTextRequest))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::GeminiDotnet.V1Beta.GenerateTextResponse))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::GeminiDotnet.V1Beta.Models.PredictRequest))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::GeminiDotnet.V1Beta.Models.PredictResponse))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::GeminiDotnet.V1Beta.Models.PredictLongRunningRequest))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::GeminiDotnet.V1Beta.Models.PredictLongRunningOperation))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::GeminiDotnet.V1Beta.TunedModels.ListTunedModelsResponse))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::GeminiDotnet.V1Beta.TunedModels.TunedModel))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::GeminiDotnet.V1Beta.TunedModels.CreateTunedModelOperation))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::GeminiDotnet.V1Beta.TunedModels.TransferOwnershipRequest))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::GeminiDotnet.V1Beta.TunedModels.TransferOwnershipResponse))]
    [global::System.CodeDom.Compiler.GeneratedCode("System.Text.Json.SourceGeneration", "10.0.14.21808")]
    [global::System.Text.Json.Serialization.JsonSourceGenerationOptions(WriteIndented = false, NumberHandling = global::System.Text.Json.Serialization.JsonNumberHandling.AllowReadingFromString)]
    internal partial class V1BetaJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        private static JsonPropertyInfo[] FilePropInit(JsonSerializerOptions options)
        {
            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Nullable<global::System.DateTimeOffset>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1Beta.Files.File),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.V1Beta.Files.File)obj).CreateTime,
                Setter = static (obj, value) => throw new System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "CreateTime",
                JsonPropertyName = "createTime",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Files.File).GetProperty("CreateTime", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::System.Nullable<global::System.DateTimeOffset>), global::System.Array.Empty<global::System.Type>(), null),
            };

            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1Beta.Files.File),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.V1Beta.Files.File)obj).DisplayName,
                Setter = static (obj, value) => throw new System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "DisplayName",
                JsonPropertyName = "displayName",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Files.File).GetProperty("DisplayName", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };

            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1Beta.Files.File),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.V1Beta.Files.File)obj).DownloadUri,
                Setter = static (obj, value) => throw new System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "DownloadUri",
                JsonPropertyName = "downloadUri",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Files.File).GetProperty("DownloadUri", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };

            var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::GeminiDotnet.V1Beta.Status>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1Beta.Files.File),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.V1Beta.Files.File)obj).Error,
                Setter = static (obj, value) => throw new System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Error",
                JsonPropertyName = "error",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Files.File).GetProperty("Error", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::GeminiDotnet.V1Beta.Status), global::System.Array.Empty<global::System.Type>(), null),
            };

            var info4 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Nullable<global::System.DateTimeOffset>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1Beta.Files.File),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.V1Beta.Files.File)obj).ExpirationTime,
                Setter = static (obj, value) => throw new System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "ExpirationTime",
                JsonPropertyName = "expirationTime",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Files.File).GetProperty("ExpirationTime", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::System.Nullable<global::System.DateTimeOffset>), global::System.Array.Empty<global::System.Type>(), null),
            };

            var info5 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1Beta.Files.File),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.V1Beta.Files.File)obj).MimeType,
                Setter = static (obj, value) => throw new System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "MimeType",
                JsonPropertyName = "mimeType",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Files.File).GetProperty("MimeType", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };

            var info6 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1Beta.Files.File),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.V1Beta.Files.File)obj).Name,
                Setter = static (obj, value) => throw new System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Name",
                JsonPropertyName = "name",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Files.File).GetProperty("Name", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };

            var info7 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.ReadOnlyMemory<byte>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1Beta.Files.File),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.V1Beta.Files.File)obj).Sha256Hash,
                Setter = static (obj, value) => throw new System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Sha256Hash",
                JsonPropertyName = "sha256Hash",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Files.File).GetProperty("Sha256Hash", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::System.ReadOnlyMemory<byte>), global::System.Array.Empty<global::System.Type>(), null),
            };

            var info8 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Nullable<long>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1Beta.Files.File),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.V1Beta.Files.File)obj).SizeBytes,
                Setter = static (obj, value) => throw new System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = global::System.Text.Json.Serialization.JsonNumberHandling.AllowReadingFromString | global::System.Text.Json.Serialization.JsonNumberHandling.WriteAsString,
                PropertyName = "SizeBytes",
                JsonPropertyName = "sizeBytes",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Files.File).GetProperty("SizeBytes", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::System.Nullable<long>), global::System.Array.Empty<global::System.Type>(), null),
            };

            var info9 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Nullable<global::GeminiDotnet.V1Beta.Files.FileSource>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1Beta.Files.File),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.V1Beta.Files.File)obj).Source,
                Setter = static (obj, value) => throw new System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Source",
                JsonPropertyName = "source",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Files.File).GetProperty("Source", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::System.Nullable<global::GeminiDotnet.V1Beta.Files.FileSource>), global::System.Array.Empty<global::System.Type>(), null),
            };

            var info10 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Nullable<global::GeminiDotnet.V1Beta.Files.FileState>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1Beta.Files.File),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.V1Beta.Files.File)obj).State,
                Setter = static (obj, value) => throw new System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "State",
                JsonPropertyName = "state",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Files.File).GetProperty("State", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::System.Nullable<global::GeminiDotnet.V1Beta.Files.FileState>), global::System.Array.Empty<global::System.Type>(), null),
            };

            var info11 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Nullable<global::System.DateTimeOffset>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1Beta.Files.File),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.V1Beta.Files.File)obj).UpdateTime,
                Setter = static (obj, value) => throw new System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "UpdateTime",
                JsonPropertyName = "updateTime",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Files.File).GetProperty("UpdateTime", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::System.Nullable<global::System.DateTimeOffset>), global::System.Array.Empty<global::System.Type>(), null),
            };

            var info12 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1Beta.Files.File),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.V1Beta.Files.File)obj).Uri,
                Setter = static (obj, value) => throw new System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Uri",
                JsonPropertyName = "uri",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Files.File).GetProperty("Uri", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };

            var info13 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::GeminiDotnet.V1Beta.Files.VideoFileMetadata>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1Beta.Files.File),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.V1Beta.Files.File)obj).VideoMetadata,
                Setter = static (obj, value) => throw new System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "VideoMetadata",
                JsonPropertyName = "videoMetadata",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Files.File).GetProperty("VideoMetadata", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::GeminiDotnet.V1Beta.Files.VideoFileMetadata), global::System.Array.Empty<global::System.Type>(), null),
            };

            return [
                global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info0),
                global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info1),
                global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info2),
                global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info3),
                global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info4),
                global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info5),
                global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info6),
                global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info7),
                global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info8),
                global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info9),
                global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info10),
                global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info11),
                global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info12),
                global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info13),
            ];
        }
    }
}
