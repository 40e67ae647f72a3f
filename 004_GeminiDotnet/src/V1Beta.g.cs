#pragma warning disable CS0162 // Unreachable code
#pragma warning disable CS0219 // Variable is assigned but its value is never used
#pragma warning disable CS0414 // Field is assigned but its value is never used
#pragma warning disable CS0612 // Member is obsolete
#pragma warning disable CS0649 // Field is never assigned
#pragma warning disable CS1591 // Missing XML comment (XML docs are in GeminiDotnet.xml)
#pragma warning disable CS8073 // Expression is always true/false
#pragma warning disable CS8601 // Possible null reference assignment
#pragma warning disable CS8602 // Dereference of possibly null reference
#pragma warning disable CS8603 // Possible null reference return
#pragma warning disable CS8604 // Possible null reference argument
#pragma warning disable CS8618 // Non-nullable property not initialized
#pragma warning disable CS9113 // Unused parameter
#pragma warning disable IDE0005 // Using directive is unnecessary
#pragma warning disable IDE0060 // Remove unused parameter

#nullable enable

namespace GeminiDotnet
{
    [global::System.CodeDom.Compiler.GeneratedCode("System.Text.Json.SourceGeneration", "10.0.14.21808")]
    [global::System.Text.Json.Serialization.JsonSourceGenerationOptions(
        WriteIndented = false,
        NumberHandling = global::System.Text.Json.Serialization.JsonNumberHandling.AllowReadingFromString)]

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
    internal partial class V1BetaJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Batches.BatchState> Create_BatchState(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::GeminiDotnet.V1Beta.Batches.BatchState>(options, out var jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.JsonConverter customConverter = ExpandConverter(typeof(global::GeminiDotnet.V1Beta.Batches.BatchState), new global::System.Text.Json.Serialization.JsonStringEnumConverter<global::GeminiDotnet.V1Beta.Batches.BatchState>(), options, isNonNullableStruct: true);
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::GeminiDotnet.V1Beta.Batches.BatchState>(options, customConverter);
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Metadata for type <see cref="global::GeminiDotnet.V1Beta.Batches.BatchState?"/>.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Batches.BatchState?> NullableBatchState => _NullableBatchState ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Batches.BatchState?>)Options.GetTypeInfo(typeof(global::GeminiDotnet.V1Beta.Batches.BatchState?));
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Batches.BatchState?> Create_NullableBatchState(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::GeminiDotnet.V1Beta.Batches.BatchState?>(options, out var jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.JsonConverter customConverter = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.GetNullableConverter<global::GeminiDotnet.V1Beta.Batches.BatchState>(options);
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::GeminiDotnet.V1Beta.Batches.BatchState?>(options, customConverter);
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Metadata for type <see cref="global::GeminiDotnet.V1Beta.Batches.BatchStats"/>.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Batches.BatchStats> BatchStats => _BatchStats ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Batches.BatchStats>)Options.GetTypeInfo(typeof(global::GeminiDotnet.V1Beta.Batches.BatchStats));
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Batches.BatchStats> Create_BatchStats(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::GeminiDotnet.V1Beta.Batches.BatchStats>(options, out var jsonTypeInfo))
            {
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::GeminiDotnet.V1Beta.Batches.BatchStats>
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::GeminiDotnet.V1Beta.Batches.BatchStats
                    {
                        FailedRequestCount = (long?)args[0],
                        PendingRequestCount = (long?)args[1],
                        RequestCount = (long?)args[2],
                        SuccessfulRequestCount = (long?)args[3],
                    },
                    PropertyMetadataInitializer = _ => BatchStatsPropInit(options),
                    ConstructorParameterMetadataInitializer = BatchStatsCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Batches.BatchStats).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, binder: null, [], null),
                    SerializeHandler = null,
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::GeminiDotnet.V1Beta.Batches.BatchStats>(options, objectInfo);
                jsonTypeInfo.NumberHandling = default;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] BatchStatsPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[4];
        
            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Nullable<long>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1Beta.Batches.BatchStats),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.V1Beta.Batches.BatchStats)obj).FailedRequestCount,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = global::System.Text.Json.Serialization.JsonNumberHandling.AllowReadingFromString | global::System.Text.Json.Serialization.JsonNumberHandling.WriteAsString,
                PropertyName = "FailedRequestCount",
                JsonPropertyName = "failedRequestCount",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Batches.BatchStats).GetProperty("FailedRequestCount", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, binder: null, returnType: typeof(global::System.Nullable<long>), [], null),
            };
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Nullable<long>>(options, info0);
        
            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Nullable<long>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1Beta.Batches.BatchStats),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.V1Beta.Batches.BatchStats)obj).PendingRequestCount,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = global::System.Text.Json.Serialization.JsonNumberHandling.AllowReadingFromString | global::System.Text.Json.Serialization.JsonNumberHandling.WriteAsString,
                PropertyName = "PendingRequestCount",
                JsonPropertyName = "pendingRequestCount",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Batches.BatchStats).GetProperty("PendingRequestCount", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, binder: null, returnType: typeof(global::System.Nullable<long>), [], null),
            };
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Nullable<long>>(options, info1);
        
            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Nullable<long>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1Beta.Batches.BatchStats),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.V1Beta.Batches.BatchStats)obj).RequestCount,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = global::System.Text.Json.Serialization.JsonNumberHandling.AllowReadingFromString | global::System.Text.Json.Serialization.JsonNumberHandling.WriteAsString,
                PropertyName = "RequestCount",
                JsonPropertyName = "requestCount",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Batches.BatchStats).GetProperty("RequestCount", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, binder: null, returnType: typeof(global::System.Nullable<long>), [], null),
            };
            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Nullable<long>>(options, info2);
        
            var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Nullable<long>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1Beta.Batches.BatchStats),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.V1Beta.Batches.BatchStats)obj).SuccessfulRequestCount,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = global::System.Text.Json.Serialization.JsonNumberHandling.AllowReadingFromString | global::System.Text.Json.Serialization.JsonNumberHandling.WriteAsString,
                PropertyName = "SuccessfulRequestCount",
                JsonPropertyName = "successfulRequestCount",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Batches.BatchStats).GetProperty("SuccessfulRequestCount", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, binder: null, returnType: typeof(global::System.Nullable<long>), [], null),
            };
            properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Nullable<long>>(options, info3);
        
            return properties;
        }
        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] BatchStatsCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
            {
                new()
                {
                    Name = "FailedRequestCount",
                    ParameterType = typeof(global::System.Nullable<long>),
                    Position = 0,
                    IsNullable = true,
                    IsMemberInitializer = true,
                },
                new()
                {
                    Name = "PendingRequestCount",
                    ParameterType = typeof(global::System.Nullable<long>),
                    Position = 1,
                    IsNullable = true,
                    IsMemberInitializer = true,
                },
                new()
                {
                    Name = "RequestCount",
                    ParameterType = typeof(global::System.Nullable<long>),
                    Position = 2,
                    IsNullable = true,
                    IsMemberInitializer = true,
                },
                new()
                {
                    Name = "SuccessfulRequestCount",
                    ParameterType = typeof(global::System.Nullable<long>),
                    Position = 3,
                    IsNullable = true,
                    IsMemberInitializer = true,
                },
            };
        /// <summary>
        /// Metadata for type <see cref="global::GeminiDotnet.V1Beta.Batches.EmbedContentBatch"/>.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Batches.EmbedContentBatch> EmbedContentBatch => _EmbedContentBatch ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Batches.EmbedContentBatch>)Options.GetTypeInfo(typeof(global::GeminiDotnet.V1Beta.Batches.EmbedContentBatch));
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Batches.EmbedContentBatch> Create_EmbedContentBatch(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::GeminiDotnet.V1Beta.Batches.EmbedContentBatch>(options, out var jsonTypeInfo))
            {
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::GeminiDotnet.V1Beta.Batches.EmbedContentBatch>
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::GeminiDotnet.V1Beta.Batches.EmbedContentBatch
                    {
                        BatchStats = (global::GeminiDotnet.V1Beta.Batches.EmbedContentBatchStats)args[0],
                        CreateTime = (global::System.Nullable<global::System.DateTimeOffset>)args[1],
                        DisplayName = (string)args[2],
                        EndTime = (global::System.Nullable<global::System.DateTimeOffset>)args[3],
                        InputConfiguration = (global::GeminiDotnet.V1Beta.Batches.InputEmbedContentConfiguration)args[4],
                        Model = (string)args[5],
                        Name = (string)args[6],
                        Output = (global::GeminiDotnet.V1Beta.Batches.EmbedContentBatchOutput)args[7],
                        Priority = (global::System.Nullable<long>)args[8],
                        State = (global::System.Nullable<global::GeminiDotnet.V1Beta.Batches.BatchState>)args[9],
                        UpdateTime = (global::System.Nullable<global::System.DateTimeOffset>)args[10],
                    },
                    PropertyMetadataInitializer = _ => EmbedContentBatchPropInit(options),
                    ConstructorParameterMetadataInitializer = EmbedContentBatchCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Batches.EmbedContentBatch).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, binder: null, [], null),
                    SerializeHandler = null,
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::GeminiDotnet.V1Beta.Batches.EmbedContentBatch>(options, objectInfo);
                jsonTypeInfo.NumberHandling = default;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
