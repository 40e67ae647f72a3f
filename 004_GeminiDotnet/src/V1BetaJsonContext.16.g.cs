using System;
using GeminiDotnet;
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
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Converters;
using System.Text.Json.Serialization.Metadata;

namespace GeminiDotnet
{
    /// <summary>
    /// Provides a strongly-typed, source-generated JSON serialization context for the GeminiDotnet.V1Beta object model.
    /// </summary>
    /// <remarks>This class extends <see cref="System.Text.Json.Serialization.JsonSerializerContext"/> and
    /// supplies type metadata for efficient, trimming-safe serialization and deserialization of V1Beta API types using
    /// <see cref="System.Text.Json.JsonSerializer"/>. The context is generated at compile time to avoid runtime reflection,
    /// improving performance and reducing application size.</remarks>
    [JsonSourceGenerationOptions(WriteIndented = false, NumberHandling = JsonNumberHandling.AllowReadingFromString)]
    [JsonSerializable(typeof(global::System.Collections.Generic.Dictionary<string, object>))]
    [JsonSerializable(typeof(global::GeminiDotnet.ErrorResponse))]
    [JsonSerializable(typeof(global::GeminiDotnet.V1Beta.ListOperationsResponse))]
    [JsonSerializable(typeof(global::GeminiDotnet.V1Beta.Operation))]
    [JsonSerializable(typeof(global::GeminiDotnet.V1Beta.Empty))]
    [JsonSerializable(typeof(global::GeminiDotnet.V1Beta.Batches.EmbedContentBatch))]
    [JsonSerializable(typeof(global::GeminiDotnet.V1Beta.Batches.GenerateContentBatch))]
    [JsonSerializable(typeof(global::GeminiDotnet.V1Beta.CachedContents.ListCachedContentsResponse))]
    [JsonSerializable(typeof(global::GeminiDotnet.V1Beta.CachedContents.CachedContent))]
    [JsonSerializable(typeof(global::GeminiDotnet.V1Beta.Corpora.ListCorporaResponse))]
    [JsonSerializable(typeof(global::GeminiDotnet.V1Beta.Corpora.Corpus))]
    [JsonSerializable(typeof(global::GeminiDotnet.V1Beta.ListPermissionsResponse))]
    [JsonSerializable(typeof(global::GeminiDotnet.V1Beta.Permission))]
    [JsonSerializable(typeof(global::GeminiDotnet.V1Beta.GenerateContentRequest))]
    [JsonSerializable(typeof(global::GeminiDotnet.V1Beta.GenerateContentResponse))]
    [JsonSerializable(typeof(global::GeminiDotnet.V1Beta.Files.ListFilesResponse))]
    [JsonSerializable(typeof(global::GeminiDotnet.V1Beta.Files.CreateFileRequest))]
    [JsonSerializable(typeof(global::GeminiDotnet.V1Beta.Files.CreateFileResponse))]
    [JsonSerializable(typeof(global::GeminiDotnet.V1Beta.FilesRegister.RegisterFilesRequest))]
    [JsonSerializable(typeof(global::GeminiDotnet.V1Beta.FilesRegister.RegisterFilesResponse))]
    [JsonSerializable(typeof(global::GeminiDotnet.V1Beta.Files.File))]
    [JsonSerializable(typeof(global::GeminiDotnet.V1Beta.Files.DownloadFileResponse))]
    [JsonSerializable(typeof(global::GeminiDotnet.V1Beta.FileSearchStores.ListFileSearchStoresResponse))]
    [JsonSerializable(typeof(global::GeminiDotnet.V1Beta.FileSearchStores.FileSearchStore))]
    [JsonSerializable(typeof(global::GeminiDotnet.V1Beta.FileSearchStores.ImportFileRequest))]
    [JsonSerializable(typeof(global::GeminiDotnet.V1Beta.FileSearchStores.ImportFileOperation))]
    [JsonSerializable(typeof(global::GeminiDotnet.V1Beta.FileSearchStores.UploadToFileSearchStoreRequest))]
    [JsonSerializable(typeof(global::GeminiDotnet.V1Beta.FileSearchStores.UploadToFileSearchStoreOperation))]
    [JsonSerializable(typeof(global::GeminiDotnet.V1Beta.FileSearchStores.ListDocumentsResponse))]
    [JsonSerializable(typeof(global::GeminiDotnet.V1Beta.FileSearchStores.Document))]
    [JsonSerializable(typeof(global::GeminiDotnet.V1Beta.GeneratedFiles.ListGeneratedFilesResponse))]
    [JsonSerializable(typeof(global::GeminiDotnet.V1Beta.GeneratedFiles.GeneratedFile))]
    [JsonSerializable(typeof(global::GeminiDotnet.V1Beta.Models.ListModelsResponse))]
    [JsonSerializable(typeof(global::GeminiDotnet.V1Beta.Models.Model))]
    [JsonSerializable(typeof(global::GeminiDotnet.V1Beta.AsyncBatchEmbedContentRequest))]
    [JsonSerializable(typeof(global::GeminiDotnet.V1Beta.AsyncBatchEmbedContentOperation))]
    [JsonSerializable(typeof(global::GeminiDotnet.V1Beta.Models.BatchEmbedContentsRequest))]
    [JsonSerializable(typeof(global::GeminiDotnet.V1Beta.Models.BatchEmbedContentsResponse))]
    [JsonSerializable(typeof(global::GeminiDotnet.V1Beta.Models.BatchEmbedTextRequest))]
    [JsonSerializable(typeof(global::GeminiDotnet.V1Beta.Models.BatchEmbedTextResponse))]
    [JsonSerializable(typeof(global::GeminiDotnet.V1Beta.BatchGenerateContentRequest))]
    [JsonSerializable(typeof(global::GeminiDotnet.V1Beta.BatchGenerateContentOperation))]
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
    [JsonSerializable(typeof(global::GeminiDotnet.V1Beta.GenerateTextRequest))]
    [JsonSerializable(typeof(global::GeminiDotnet.V1Beta.GenerateTextResponse))]
    [JsonSerializable(typeof(global::GeminiDotnet.V1Beta.Models.PredictRequest))]
    [JsonSerializable(typeof(global::GeminiDotnet.V1Beta.Models.PredictResponse))]
    [JsonSerializable(typeof(global::GeminiDotnet.V1Beta.Models.PredictLongRunningRequest))]
    [JsonSerializable(typeof(global::GeminiDotnet.V1Beta.Models.PredictLongRunningOperation))]
    [JsonSerializable(typeof(global::GeminiDotnet.V1Beta.TunedModels.ListTunedModelsResponse))]
    [JsonSerializable(typeof(global::GeminiDotnet.V1Beta.TunedModels.TunedModel))]
    [JsonSerializable(typeof(global::GeminiDotnet.V1Beta.TunedModels.CreateTunedModelOperation))]
    [JsonSerializable(typeof(global::GeminiDotnet.V1Beta.TunedModels.TransferOwnershipRequest))]
    [JsonSerializable(typeof(global::GeminiDotnet.V1Beta.TunedModels.TransferOwnershipResponse))]
    [global::System.CodeDom.Compiler.GeneratedCode("System.Text.Json.SourceGeneration", "10.0.14.21808")]
    internal partial class V1BetaJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, IJsonTypeInfoResolver
    {
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.TunedModels.CreateTunedModelOperation> Create_CreateTunedModelOperation(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::GeminiDotnet.V1Beta.TunedModels.CreateTunedModelOperation>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.TunedModels.CreateTunedModelOperation> jsonTypeInfo))
            {
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::GeminiDotnet.V1Beta.TunedModels.CreateTunedModelOperation>
                {
                    ObjectCreator = null!,
                    ObjectWithParameterizedConstructorCreator = static args => new global::GeminiDotnet.V1Beta.TunedModels.CreateTunedModelOperation() { Done = (bool?)args[0], Error = (global::GeminiDotnet.V1Beta.Status)args[1], Name = (string?)args[2] },
                    PropertyMetadataInitializer = _ => CreateTunedModelOperationPropInit(options),
                    ConstructorParameterMetadataInitializer = CreateTunedModelOperationCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.TunedModels.CreateTunedModelOperation).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = CreateTunedModelOperationSerializeHandler,
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] CreateTunedModelOperationPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[3];

            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool?> 
            { 
                IsProperty = true, 
                IsPublic = true, 
                IsVirtual = false, 
                DeclaringType = typeof(global::GeminiDotnet.V1Beta.BaseOperation), 
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.V1Beta.BaseOperation)obj).Done,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Done",
                JsonPropertyName = "done",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.BaseOperation).GetProperty("Done", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(bool?), global::System.Array.Empty<global::System.Type>(), null),
            };

            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info0);

            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::GeminiDotnet.V1Beta.Status> 
            { 
                IsProperty = true, 
                IsPublic = true, 
                IsVirtual = false, 
                DeclaringType = typeof(global::GeminiDotnet.V1Beta.BaseOperation), 
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.V1Beta.BaseOperation)obj).Error,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Error",
                JsonPropertyName = "error",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.BaseOperation).GetProperty("Error", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::GeminiDotnet.V1Beta.Status), global::System.Array.Empty<global::System.Type>(), null),
            };

            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info1);

            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string?> 
            { 
                IsProperty = true, 
                IsPublic = true, 
                IsVirtual = false, 
                DeclaringType = typeof(global::GeminiDotnet.V1Beta.BaseOperation), 
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.V1Beta.BaseOperation)obj).Name,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Name",
                JsonPropertyName = "name",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.BaseOperation).GetProperty("Name", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };

            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info2);

            return properties;
        }

        private void CreateTunedModelOperationSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::GeminiDotnet.V1Beta.TunedModels.CreateTunedModelOperation? value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            bool? valueDone = value.Done;
            if (valueDone != null)
            {
                writer.WritePropertyName(PropName_done);
                global::System.Text.Json.JsonSerializer.Serialize(writer, valueDone, NullableBoolean);
            }

            global::GeminiDotnet.V1Beta.Status? valueError = value.Error;
            if (valueError != null)
            {
                writer.WritePropertyName(PropName_error);
                StatusSerializeHandler(writer, valueError);
            }

            string? valueName = value.Name;
            if (valueName != null)
            {
                writer.WriteString(PropName_name, valueName);
            }

            writer.WriteEndObject();
        }

        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] CreateTunedModelOperationCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
        {
            new()
            {
                Name = "Done",
                ParameterType = typeof(bool?),
                Position = 0,
                IsNullable = true,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "Error",
                ParameterType = typeof(global::GeminiDotnet.V1Beta.Status),
                Position = 1,
                IsNullable = true,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "Name",
                ParameterType = typeof(string),
                Position = 2,
                IsNullable = true,
                IsMemberInitializer = true,
            },
        };

        /// <summary>
        /// Gets the cached JsonTypeInfo for the corresponding type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.TunedModels.Dataset> Dataset => _Dataset ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.TunedModels.Dataset>)Options.GetTypeInfo(typeof(global::GeminiDotnet.V1Beta.TunedModels.Dataset));

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.TunedModels.Dataset> Create_Dataset(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::GeminiDotnet.V1Beta.TunedModels.Dataset>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.TunedModels.Dataset> jsonTypeInfo))
            {
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::GeminiDotnet.V1Beta.TunedModels.Dataset>
                {
                    ObjectCreator = null!,
                    ObjectWithParameterizedConstructorCreator = static args => new global::GeminiDotnet.V1Beta.TunedModels.Dataset() { Examples = (global::GeminiDotnet.V1Beta.TunedModels.TuningExamples?)args[0] },
                    PropertyMetadataInitializer = _ => DatasetPropInit(options),
                    ConstructorParameterMetadataInitializer = DatasetCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.TunedModels.Dataset).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = DatasetSerializeHandler,
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] DatasetPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[1];

            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::GeminiDotnet.V1Beta.TunedModels.TuningExamples> 
            { 
                IsProperty = true, 
                IsPublic = true, 
                IsVirtual = false, 
                DeclaringType = typeof(global::GeminiDotnet.V1Beta.TunedModels.Dataset), 
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.V1Beta.TunedModels.Dataset)obj).Examples,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Examples",
                JsonPropertyName = "examples",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.TunedModels.Dataset).GetProperty("Examples", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::GeminiDotnet.V1Beta.TunedModels.TuningExamples), global::System.Array.Empty<global::System.Type>(), null),
            };

            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info0);

            return properties;
        }

        private void DatasetSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::GeminiDotnet.V1Beta.TunedModels.Dataset? value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            global::GeminiDotnet.V1Beta.TunedModels.TuningExamples? valueExamples = value.Examples;
            if (valueExamples != null)
            {
                writer.WritePropertyName(PropName_examples);
                TuningExamplesSerializeHandler(writer, valueExamples);
            }

            writer.WriteEndObject();
        }

        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] DatasetCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
        {
            new()
            {
                Name = "Examples",
                ParameterType = typeof(global::GeminiDotnet.V1Beta.TunedModels.TuningExamples),
                Position = 0,
                IsNullable = true,
                IsMemberInitializer = true,
            },
        };

        /// <summary>
        /// Gets the cached JsonTypeInfo for the corresponding type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.TunedModels.Hyperparameters> Hyperparameters => _Hyperparameters ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.TunedModels.Hyperparameters>)Options.GetTypeInfo(typeof(global::GeminiDotnet.V1Beta.TunedModels.Hyperparameters));

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.TunedModels.Hyperparameters> Create_Hyperparameters(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::GeminiDotnet.V1Beta.TunedModels.Hyperparameters>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.TunedModels.Hyperparameters> jsonTypeInfo))
            {
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::GeminiDotnet.V1Beta.TunedModels.Hyperparameters>
                {
                    ObjectCreator = null!,
                    ObjectWithParameterizedConstructorCreator = static args => new global::GeminiDotnet.V1Beta.TunedModels.Hyperparameters() { BatchSize = (int?)args[0], EpochCount = (int?)args[1], LearningRate = (float?)args[2], LearningRateMultiplier = (float?)args[3] },
                    PropertyMetadataInitializer = _ => HyperparametersPropInit(options),
                    ConstructorParameterMetadataInitializer = HyperparametersCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.TunedModels.Hyperparameters).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = HyperparametersSerializeHandler,
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
