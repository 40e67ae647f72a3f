#pragma warning disable CS0618, CS1591, SYSLIB1007

namespace GeminiDotnet
{
    /// <summary>
    /// <see cref="T:System.Text.Json.Serialization.JsonSerializerContext" /> for v1beta types.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Text.Json.SourceGeneration", "10.0.14.21808")]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::System.Collections.Generic.Dictionary<string, object>))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::ErrorResponse))]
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
    [global::System.Text.Json.Serialization.JsonSourceGenerationOptions(WriteIndented = false, NumberHandling = global::System.Text.Json.Serialization.JsonNumberHandling.AllowReadingFromString)]
    internal partial class V1BetaJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        // Returns the member metadata for EmbedContentBatch as an array of eleven entries, ordered
        // by JSON name from batchStats to updateTime; members are written in that order. Each
        // entry joins a JsonPropertyInfoValues descriptor with the options passed in through
        // CreatePropertyInfo, so per-member settings combine with options-wide ones such as the
        // context's number handling. Adding or removing a member means resizing the array and
        // keeping every index in step, including the hard-coded indexes that are later flagged as
        // required.
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] EmbedContentBatchPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            // Size is fixed at eleven to match the highest index filled, 10. A member added
            // without enlarging the array would throw IndexOutOfRangeException when assigned.
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[11];
            // batchStats holds a nested EmbedContentBatchStats value. No converter is set here, so
            // the serializer takes that type's converter and metadata from the options.
            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::GeminiDotnet.V1Beta.Batches.EmbedContentBatchStats>
            {
                // These descriptor fields describe a public, non-virtual instance property. The
                // same block shape repeats for every member below, with only the type, getter,
                // ignore rule, number handling and the two names changing.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1Beta.Batches.EmbedContentBatch),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.V1Beta.Batches.EmbedContentBatch)obj).BatchStats,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = nameof(global::GeminiDotnet.V1Beta.Batches.EmbedContentBatch.BatchStats),
                JsonPropertyName = "batchStats",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Batches.EmbedContentBatch).GetProperty(nameof(global::GeminiDotnet.V1Beta.Batches.EmbedContentBatch.BatchStats), global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::GeminiDotnet.V1Beta.Batches.EmbedContentBatchStats), global::System.Array.Empty<global::System.Type>(), null),
            };
            // CreatePropertyInfo binds the descriptor to these options and yields the entry at
            // index 0. Because IgnoreCondition is WhenWritingDefault, a BatchStats equal to its
            // type's default value, such as null, is left out of the output rather than written as
            // "batchStats".
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::GeminiDotnet.V1Beta.Batches.EmbedContentBatchStats>(options, info0);
            // createTime is a nullable DateTimeOffset whose default is null, so WhenWritingDefault
            // drops it while unset. A set value goes through the standard DateTimeOffset handling,
            // which writes an ISO 8601 string.
            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.DateTimeOffset?>
            {
                // The setter in this block throws InvalidOperationException instead of assigning,
                // as the setter in each of the eleven blocks does. No value read from JSON can be
                // stored through this entry's setter.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1Beta.Batches.EmbedContentBatch),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.V1Beta.Batches.EmbedContentBatch)obj).CreateTime,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = nameof(global::GeminiDotnet.V1Beta.Batches.EmbedContentBatch.CreateTime),
                JsonPropertyName = "createTime",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Batches.EmbedContentBatch).GetProperty(nameof(global::GeminiDotnet.V1Beta.Batches.EmbedContentBatch.CreateTime), global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.DateTimeOffset?), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Index 1 keeps the alphabetical order of JSON names. Inserting a member anywhere but
            // the end shifts every later index, including the indexes that the required flags
            // below depend on.
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.DateTimeOffset?>(options, info1);
            // displayName has IgnoreCondition null, so instead of dropping a default value it
            // follows whatever ignore policy the options set.
            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                // Besides the getter, this entry's descriptor differs from index 0 only in type
                // and names. Its required status is not part of the descriptor; it is set after
                // creation.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1Beta.Batches.EmbedContentBatch),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.V1Beta.Batches.EmbedContentBatch)obj).DisplayName,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = nameof(global::GeminiDotnet.V1Beta.Batches.EmbedContentBatch.DisplayName),
                JsonPropertyName = "displayName",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Batches.EmbedContentBatch).GetProperty(nameof(global::GeminiDotnet.V1Beta.Batches.EmbedContentBatch.DisplayName), global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };
            // The entry must be stored in the array before the three flags below are set, because
            // they are written onto the returned JsonPropertyInfo and not onto the descriptor.
            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info2);
            // With IsRequired, deserializing JSON that lacks "displayName" fails with a
            // JsonException instead of leaving the property unset.
            properties[2].IsRequired = true;
            // Setting IsGetNullable and IsSetNullable to false declares the value non-null when
            // read and when assigned. The serializer enforces this when the options respect
            // nullable annotations, rejecting a null in either direction.
            properties[2].IsGetNullable = false;
            properties[2].IsSetNullable = false;
            // endTime mirrors createTime: a nullable DateTimeOffset that is omitted while null and
            // has no required flag.
            var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.DateTimeOffset?>
            {
                // The AttributeProviderFactory that ends each block finds the CLR property by
                // reflection, matching its name, its type and an empty index-parameter list.
                // Because it is a lambda, the lookup runs only if attributes are actually
                // requested.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1Beta.Batches.EmbedContentBatch),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.V1Beta.Batches.EmbedContentBatch)obj).EndTime,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = nameof(global::GeminiDotnet.V1Beta.Batches.EmbedContentBatch.EndTime),
                JsonPropertyName = "endTime",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Batches.EmbedContentBatch).GetProperty(nameof(global::GeminiDotnet.V1Beta.Batches.EmbedContentBatch.EndTime), global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.DateTimeOffset?), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Index 3 gets no required flags, so input that omits "endTime" is accepted.
            properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.DateTimeOffset?>(options, info3);
            // The CLR property InputConfiguration appears under the shorter JSON key
            // "inputConfig". PropertyName keeps the CLR name, while JsonPropertyName is the key
            // matched and emitted in the payload.
            var info4 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::GeminiDotnet.V1Beta.Batches.InputEmbedContentConfiguration>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1Beta.Batches.EmbedContentBatch),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.V1Beta.Batches.EmbedContentBatch)obj).InputConfiguration,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = nameof(global::GeminiDotnet.V1Beta.Batches.EmbedContentBatch.InputConfiguration),
                JsonPropertyName = "inputConfig",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Batches.EmbedContentBatch).GetProperty(nameof(global::GeminiDotnet.V1Beta.Batches.EmbedContentBatch.InputConfiguration), global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::GeminiDotnet.V1Beta.Batches.InputEmbedContentConfiguration), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Index 4 is the second of the three required members, after displayName.
            properties[4] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::GeminiDotnet.V1Beta.Batches.InputEmbedContentConfiguration>(options, info4);
            // A batch read from JSON must carry an "inputConfig" member; without it,
            // deserialization throws a JsonException.
            properties[4].IsRequired = true;
            // Both nullability flags are false, matching the required flag, so an "inputConfig"
            // that is present but null is also rejected when nullable annotations are respected.
            properties[4].IsGetNullable = false;
            properties[4].IsSetNullable = false;
            // model is a required string with no ignore rule of its own, treated the same way as
            // displayName.
            var info5 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1Beta.Batches.EmbedContentBatch),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.V1Beta.Batches.EmbedContentBatch)obj).Model,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = nameof(global::GeminiDotnet.V1Beta.Batches.EmbedContentBatch.Model),
                JsonPropertyName = "model",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Batches.EmbedContentBatch).GetProperty(nameof(global::GeminiDotnet.V1Beta.Batches.EmbedContentBatch.Model), global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Index 5 and the flags that follow mirror index 2: the member is required and
            // non-null in both directions.
            properties[5] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info5);
            // Input without "model" causes a JsonException during deserialization.
            properties[5].IsRequired = true;
            properties[5].IsGetNullable = false;
            properties[5].IsSetNullable = false;
            // Unlike displayName and model, name is neither required nor kept when null.
            // WhenWritingDefault omits it while unset, so an object built without a name
            // serializes without a "name" key.
            var info6 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1Beta.Batches.EmbedContentBatch),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.V1Beta.Batches.EmbedContentBatch)obj).Name,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = nameof(global::GeminiDotnet.V1Beta.Batches.EmbedContentBatch.Name),
                JsonPropertyName = "name",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Batches.EmbedContentBatch).GetProperty(nameof(global::GeminiDotnet.V1Beta.Batches.EmbedContentBatch.Name), global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Index 6 takes no extra flags, so a payload may omit "name".
            properties[6] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info6);
            // output is a nested EmbedContentBatchOutput. It is skipped while equal to its default
            // value and otherwise serialized through that type's own metadata.
            var info7 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::GeminiDotnet.V1Beta.Batches.EmbedContentBatchOutput>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1Beta.Batches.EmbedContentBatch),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.V1Beta.Batches.EmbedContentBatch)obj).Output,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = nameof(global::GeminiDotnet.V1Beta.Batches.EmbedContentBatch.Output),
                JsonPropertyName = "output",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Batches.EmbedContentBatch).GetProperty(nameof(global::GeminiDotnet.V1Beta.Batches.EmbedContentBatch.Output), global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::GeminiDotnet.V1Beta.Batches.EmbedContentBatchOutput), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Index 7: as with batchStats, this array does not describe the nested fields of the
            // output value.
            properties[7] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::GeminiDotnet.V1Beta.Batches.EmbedContentBatchOutput>(options, info7);
            // priority is the only member here with its own NumberHandling. AllowReadingFromString
            // accepts both 5 and "5" on input, and WriteAsString turns a value of 5 into "5" on
            // output. A null priority is omitted entirely by WhenWritingDefault, so no string is
            // written.
            var info8 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<long?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1Beta.Batches.EmbedContentBatch),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.V1Beta.Batches.EmbedContentBatch)obj).Priority,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = global::System.Text.Json.Serialization.JsonNumberHandling.AllowReadingFromString | global::System.Text.Json.Serialization.JsonNumberHandling.WriteAsString,
                PropertyName = nameof(global::GeminiDotnet.V1Beta.Batches.EmbedContentBatch.Priority),
                JsonPropertyName = "priority",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Batches.EmbedContentBatch).GetProperty(nameof(global::GeminiDotnet.V1Beta.Batches.EmbedContentBatch.Priority), global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(long?), global::System.Array.Empty<global::System.Type>(), null),
            };
            // A NumberHandling set on the descriptor takes the place of the options-wide
            // AllowReadingFromString for this member, which is how WriteAsString is added. The
            // context-wide setting alone would only accept quoted numbers and still write plain
            // ones.
            properties[8] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<long?>(options, info8);
            // state holds a nullable BatchState. Converter is null here, so how the enum appears
            // in JSON depends on the converter found for BatchState through the options, not on
            // this entry.
            var info9 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::GeminiDotnet.V1Beta.Batches.BatchState?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1Beta.Batches.EmbedContentBatch),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.V1Beta.Batches.EmbedContentBatch)obj).State,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = nameof(global::GeminiDotnet.V1Beta.Batches.EmbedContentBatch.State),
                JsonPropertyName = "state",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Batches.EmbedContentBatch).GetProperty(nameof(global::GeminiDotnet.V1Beta.Batches.EmbedContentBatch.State), global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::GeminiDotnet.V1Beta.Batches.BatchState?), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Index 9: a null state is left out on write and may be absent on read.
            properties[9] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::GeminiDotnet.V1Beta.Batches.BatchState?>(options, info9);
            // updateTime is the last member and, like the other two timestamps, is optional and
            // omitted while null.
            var info10 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.DateTimeOffset?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1Beta.Batches.EmbedContentBatch),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.V1Beta.Batches.EmbedContentBatch)obj).UpdateTime,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = nameof(global::GeminiDotnet.V1Beta.Batches.EmbedContentBatch.UpdateTime),
                JsonPropertyName = "updateTime",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Batches.EmbedContentBatch).GetProperty(nameof(global::GeminiDotnet.V1Beta.Batches.EmbedContentBatch.UpdateTime), global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.DateTimeOffset?), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Index 10 fills the final slot, so once this line runs every element of the array has
            // been assigned.
            properties[10] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.DateTimeOffset?>(options, info10);
            // The caller receives the array unchanged, with the required and nullability flags
            // already set on entries 2, 4 and 5.
            return properties;
        }
    }
}
#pragma warning restore CS0618, CS1591, SYSLIB1007
