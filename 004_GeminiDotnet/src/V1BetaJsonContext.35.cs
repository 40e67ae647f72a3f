/*
 * Supplies System.Text.Json metadata for several V1Beta models so they can be read and written
 * without reflection-based discovery. For each type, a public accessor caches the type info it
 * gets from Options, and the matching Create_ method builds that info unless the options already
 * carry a custom converter for the type. Object types get a creator that fills init-only
 * properties from an argument array, a property table, a parameter table whose positions index
 * that array, and a direct write routine. Enum types get value metadata built around a
 * string-based enum converter, and their nullable forms wrap it.
 */
#nullable disable
#pragma warning disable

namespace GeminiDotnet
{
    using global::System.Collections.Generic;
    using global::System.Text.Json;
    using global::System.Text.Json.Serialization;
    using global::System.Text.Json.Serialization.Metadata;

    /// <summary>
    /// Source-generated JSON type info for GeminiDotnet V1Beta API models.
    /// </summary>
    [global::System.Text.Json.Serialization.JsonSourceGenerationOptions(WriteIndented = false, NumberHandling = global::System.Text.Json.Serialization.JsonNumberHandling.AllowReadingFromString)]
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
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Text.Json.SourceGeneration", "10.0.14.21808")]
    internal partial class V1BetaJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        // Builds the metadata used to read and write GenerateTextResponse. A converter registered
        // on the options is kept as is; otherwise the method describes the object so the
        // serializer can construct and populate it.
        private JsonTypeInfo<global::GeminiDotnet.V1Beta.GenerateTextResponse> Create_GenerateTextResponse(global::System.Text.Json.JsonSerializerOptions options)
        {
            // When the options already hold a custom converter for this type, that converter's
            // type info is returned, and none of the object description below is built.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::GeminiDotnet.V1Beta.GenerateTextResponse>(options, out JsonTypeInfo<global::GeminiDotnet.V1Beta.GenerateTextResponse> jsonTypeInfo))
            {
                // The settings in this object tell JsonMetadataServices how to create the
                // instance, where its property list comes from, and how to write it.
                var objectInfo = new JsonObjectInfoValues<global::GeminiDotnet.V1Beta.GenerateTextResponse>
                {
                    // With no parameterless creator, reading always goes through the parameterized
                    // creator below. The properties are init-only, so their values have to be
                    // passed in at construction.
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::GeminiDotnet.V1Beta.GenerateTextResponse() {
                        // The args indexes match the Position values in
                        // GenerateTextResponseCtorParamInit (Candidates 0, Filters 1,
                        // SafetyFeedback 2). If the order is changed in one place and not the
                        // other, values end up cast to the wrong list type.
                        Candidates = (global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.TextCompletion>)args[0],
                        Filters = (global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Models.ContentFilter>)args[1],
                        SafetyFeedback = (global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.SafetyFeedback>)args[2],
                    },
                    PropertyMetadataInitializer = _ => GenerateTextResponsePropInit(options),
                    ConstructorParameterMetadataInitializer = GenerateTextResponseCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.GenerateTextResponse).GetConstructor(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = GenerateTextResponseSerializeHandler
                };

                // Turns the description into the JsonTypeInfo. The property and parameter
                // initializers run later, when the serializer first needs them.
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::GeminiDotnet.V1Beta.GenerateTextResponse>(options, objectInfo);
                // Leaves no number-handling setting on this type, so each property falls back to
                // the options-level setting, which allows numbers to be read from strings.
                jsonTypeInfo.NumberHandling = null;
            }

            // Runs on both branches so that even a converter-backed type info records this context
            // as the resolver that produced it.
            jsonTypeInfo.OriginatingResolver = this;
            // The caller gets the type info only after the resolver has been set on it.
            return jsonTypeInfo;
        }

        // Builds the property table for GenerateTextResponse, one entry per JSON member. Entries
        // appear in declaration order: candidates, filters, safetyFeedback.
        private static JsonPropertyInfo[] GenerateTextResponsePropInit(JsonSerializerOptions options)
        {
            // The length is fixed at 3. Adding a property means growing this array and also adding
            // entries to the constructor creator, the parameter table and the write routine.
            var properties = new JsonPropertyInfo[3];

            // Describes Candidates. Converter is null, so the converter for the list type is
            // resolved from the options.
            var info0 = new JsonPropertyInfoValues<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.TextCompletion>>
            {
                // The getter reads the property directly. The setter throws because the property
                // is init-only; on read, the value is supplied through the constructor argument
                // instead.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1Beta.GenerateTextResponse),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.V1Beta.GenerateTextResponse)obj).Candidates,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Candidates",
                JsonPropertyName = "candidates",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.GenerateTextResponse).GetProperty("Candidates", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.TextCompletion>), global::System.Array.Empty<global::System.Type>(), null),
            };

            // CreatePropertyInfo binds this description to the options, which is how the converter
            // and naming settings get applied.
            properties[0] = JsonMetadataServices.CreatePropertyInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.TextCompletion>>(options, info0);

            // Describes Filters, which has the same shape as Candidates except for its
            // ContentFilter element type.
            var info1 = new JsonPropertyInfoValues<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Models.ContentFilter>>
            {
                // WhenWritingDefault means a null list is left out of the output. An empty list is
                // not the default value, so it is still written.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1Beta.GenerateTextResponse),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.V1Beta.GenerateTextResponse)obj).Filters,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Filters",
                JsonPropertyName = "filters",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.GenerateTextResponse).GetProperty("Filters", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Models.ContentFilter>), global::System.Array.Empty<global::System.Type>(), null),
            };

            // Stored at slot 1. The slot only sets the order in this table; the constructor
            // argument position comes from the parameter table.
            properties[1] = JsonMetadataServices.CreatePropertyInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Models.ContentFilter>>(options, info1);

            // Describes SafetyFeedback, which reads and writes under the camel-cased key
            // safetyFeedback.
            var info2 = new JsonPropertyInfoValues<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.SafetyFeedback>>
            {
                // PropertyName is the C# member name and JsonPropertyName is the key on the wire.
                // The reflection factory looks up the property only if attribute data is
                // requested.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1Beta.GenerateTextResponse),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.V1Beta.GenerateTextResponse)obj).SafetyFeedback,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "SafetyFeedback",
                JsonPropertyName = "safetyFeedback",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.GenerateTextResponse).GetProperty("SafetyFeedback", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.SafetyFeedback>), global::System.Array.Empty<global::System.Type>(), null),
            };

            // Fills the last slot. Every index from 0 to 2 is now set.
            properties[2] = JsonMetadataServices.CreatePropertyInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.SafetyFeedback>>(options, info2);

            // The array goes back to the serializer, which attaches it to the type info on first
            // use.
            return properties;
        }

        // Writes a GenerateTextResponse straight to the writer, skipping the per-property
        // metadata, and keeps the same skip-null rule as the property table.
        private void GenerateTextResponseSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::GeminiDotnet.V1Beta.GenerateTextResponse value)
        {
            // A null instance is written as a JSON null literal instead of an object.
            if (value is null)
            {
                // Emits null and does not open an object.
                writer.WriteNullValue();
                // Returns early so that WriteStartObject and WriteEndObject are never reached for
                // a null instance.
                return;
            }

            // Once past the null check, the braces are always written. If all three lists are
            // null, the output is {}.
            writer.WriteStartObject();

            // The property pattern skips null lists. For example, with Candidates holding two
            // items, Filters null and SafetyFeedback empty, the output is
            // {"candidates":[...],"safetyFeedback":[]}.
            if (value.Candidates is { } __value_Candidates)
            {
                // The key comes from the PropName_candidates member, so the wire name here has to
                // stay in line with JsonPropertyName in the property table.
                writer.WritePropertyName(PropName_candidates);
                // Writing the elements is handed to the list handler for TextCompletion.
                IReadOnlyListTextCompletionSerializeHandler(writer, __value_Candidates);
            }

            // Same null-skip rule for Filters. A null list leaves no key in the output at all.
            if (value.Filters is { } __value_Filters)
            {
                // Writes the key held in PropName_filters.
                writer.WritePropertyName(PropName_filters);
                // The elements are written by the ContentFilter list handler.
                IReadOnlyListContentFilterSerializeHandler(writer, __value_Filters);
            }

            // Same null-skip rule for SafetyFeedback.
            if (value.SafetyFeedback is { } __value_SafetyFeedback)
            {
                // Writes the key held in PropName_safetyFeedback.
                writer.WritePropertyName(PropName_safetyFeedback);
                // The elements are written by the SafetyFeedback list handler.
                IReadOnlyListSafetyFeedbackSerializeHandler(writer, __value_SafetyFeedback);
            }

            // Closes the object that was opened after the null check.
            writer.WriteEndObject();
        }

        // Lists the values that the parameterized creator takes, in args order.
        // IsMemberInitializer marks them as property initializers rather than real constructor
        // parameters.
        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] GenerateTextResponseCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
        {
            new()
            {
                // Name matches the property, so JSON bound to candidates lands at Position 0.
                // IsNullable lets a missing or null value leave the list null.
                Name = "Candidates",
                ParameterType = typeof(global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.TextCompletion>),
                Position = 0,
                IsNullable = true,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "Filters",
                ParameterType = typeof(global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Models.ContentFilter>),
                Position = 1,
                IsNullable = true,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "SafetyFeedback",
                ParameterType = typeof(global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.SafetyFeedback>),
                Position = 2,
                IsNullable = true,
                IsMemberInitializer = true,
            },
        };

        // Public accessor for the media-resolution enum metadata, resolved once and then cached in
        // a field.
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.GenerationConfigMediaResolution> GenerationConfigMediaResolution
        {
            // On first access the lookup goes through Options, which can reach
            // Create_GenerationConfigMediaResolution by way of this resolver. The cast narrows the
            // untyped result, and ??= reuses the cached value on later calls.
            get => _GenerationConfigMediaResolution ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.GenerationConfigMediaResolution>)Options.GetTypeInfo(typeof(global::GeminiDotnet.V1Beta.GenerationConfigMediaResolution));
        }

        // Builds value metadata for the GenerationConfigMediaResolution enum, so the enum is
        // treated as a single JSON value, not as an object with properties.
        private JsonTypeInfo<global::GeminiDotnet.V1Beta.GenerationConfigMediaResolution> Create_GenerationConfigMediaResolution(global::System.Text.Json.JsonSerializerOptions options)
        {
            // A custom converter registered on the options for the enum wins, and the string
            // converter below is skipped.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::GeminiDotnet.V1Beta.GenerationConfigMediaResolution>(options, out JsonTypeInfo<global::GeminiDotnet.V1Beta.GenerationConfigMediaResolution> jsonTypeInfo))
            {
                // Hands a string-based enum converter to ExpandConverter together with the
                // options, so the enum is written as a member name rather than a number.
                global::System.Text.Json.Serialization.JsonConverter converter0 = ExpandConverter(
                    typeof(global::GeminiDotnet.V1Beta.GenerationConfigMediaResolution),
                    new global::System.Text.Json.Serialization.JsonStringEnumConverter<global::GeminiDotnet.V1Beta.GenerationConfigMediaResolution>(),
                    options,
                    true);

                // Value metadata has no property table. The converter alone reads and writes the
                // enum.
                jsonTypeInfo = JsonMetadataServices.CreateValueInfo<global::GeminiDotnet.V1Beta.GenerationConfigMediaResolution>(options, converter0);
            }

            // Tags the result with this context on both paths.
            jsonTypeInfo.OriginatingResolver = this;
            // Returns the enum metadata.
            return jsonTypeInfo;
        }

        // Accessor for the nullable form of the enum, kept in its own cache field apart from the
        // non-nullable one.
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Nullable<global::GeminiDotnet.V1Beta.GenerationConfigMediaResolution>> NullableGenerationConfigMediaResolution
        {
            // Resolves Nullable<GenerationConfigMediaResolution> through Options once and caches
            // the typed result.
            get => _NullableGenerationConfigMediaResolution ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Nullable<global::GeminiDotnet.V1Beta.GenerationConfigMediaResolution>>)Options.GetTypeInfo(typeof(global::System.Nullable<global::GeminiDotnet.V1Beta.GenerationConfigMediaResolution>));
        }

        // Builds metadata for the nullable enum, which is the type used by
        // GenerationConfiguration.MediaResolution.
        private JsonTypeInfo<global::System.Nullable<global::GeminiDotnet.V1Beta.GenerationConfigMediaResolution>> Create_NullableGenerationConfigMediaResolution(global::System.Text.Json.JsonSerializerOptions options)
        {
            // A custom converter for the nullable type takes priority, as it does for the other
            // types here.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Nullable<global::GeminiDotnet.V1Beta.GenerationConfigMediaResolution>>(options, out JsonTypeInfo<global::System.Nullable<global::GeminiDotnet.V1Beta.GenerationConfigMediaResolution>> jsonTypeInfo))
            {
                // The nullable converter turns a JSON null into a null value. Anything else is
                // passed to the converter the options supply for the underlying enum.
                global::System.Text.Json.Serialization.JsonConverter converter0 = JsonMetadataServices.GetNullableConverter<global::GeminiDotnet.V1Beta.GenerationConfigMediaResolution>(options);
                // Wraps that converter as value metadata, again with no properties.
                jsonTypeInfo = JsonMetadataServices.CreateValueInfo<global::System.Nullable<global::GeminiDotnet.V1Beta.GenerationConfigMediaResolution>>(options, converter0);
            }

            // Sets this context as the originating resolver.
            jsonTypeInfo.OriginatingResolver = this;
            // Returns the nullable enum metadata.
            return jsonTypeInfo;
        }

        // Cached accessor for GenerationConfiguration metadata, filled on first use from Options.
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.GenerationConfiguration> GenerationConfiguration
        {
            // The first call resolves through Options and stores the cast result. Later calls
            // return the stored instance.
            get => _GenerationConfiguration ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.GenerationConfiguration>)Options.GetTypeInfo(typeof(global::GeminiDotnet.V1Beta.GenerationConfiguration));
        }

        // Builds GenerationConfiguration metadata the same way as GenerateTextResponse: a custom
        // converter if present, otherwise a parameterized creator with 21 arguments.
        private JsonTypeInfo<global::GeminiDotnet.V1Beta.GenerationConfiguration> Create_GenerationConfiguration(global::System.Text.Json.JsonSerializerOptions options)
        {
            // If a custom converter is registered for GenerationConfiguration on the options, its
            // type info is returned unchanged.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::GeminiDotnet.V1Beta.GenerationConfiguration>(options, out JsonTypeInfo<global::GeminiDotnet.V1Beta.GenerationConfiguration> jsonTypeInfo))
            {
                // Describes how to create, populate and write a GenerationConfiguration.
                var objectInfo = new JsonObjectInfoValues<global::GeminiDotnet.V1Beta.GenerationConfiguration>
                {
                    // No parameterless creator is given, so deserialization collects all 21 values
                    // first and then builds the instance in a single initializer.
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::GeminiDotnet.V1Beta.GenerationConfiguration() {
                        // Each index from 0 to 20 has to agree with the positions in
                        // GenerationConfigurationCtorParamInit. For example, a value bound to
                        // Temperature arrives boxed at args[17] and is unboxed to float?. The
                        // options-level AllowReadingFromString setting also lets numeric members
                        // such as TopK be read from quoted JSON strings.
                        _responseJsonSchema = (global::System.Text.Json.JsonElement)args[0],
                        CandidateCount = (global::System.Nullable<int>)args[1],
                        EnableEnhancedCivicAnswers = (global::System.Nullable<bool>)args[2],
                        FrequencyPenalty = (global::System.Nullable<float>)args[3],
                        ImageConfiguration = (global::GeminiDotnet.V1Beta.ImageConfiguration)args[4],
                        Logprobs = (global::System.Nullable<int>)args[5],
                        MaxOutputTokens = (global::System.Nullable<int>)args[6],
                        MediaResolution = (global::System.Nullable<global::GeminiDotnet.V1Beta.GenerationConfigMediaResolution>)args[7],
                        PresencePenalty = (global::System.Nullable<float>)args[8],
                        ResponseJsonSchema = (global::System.Text.Json.JsonElement)args[9],
                        ResponseLogprobs = (global::System.Nullable<bool>)args[10],
                        ResponseMimeType = (string?)args[11],
                        ResponseModalities = (global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.ResponseModality>?)args[12],
                        ResponseSchema = (global::GeminiDotnet.V1Beta.CachedContents.Schema?)args[13],
                        Seed = (global::System.Nullable<int>)args[14],
                        SpeechConfiguration = (global::GeminiDotnet.V1Beta.SpeechConfiguration?)args[15],
                        StopSequences = (global::System.Collections.Generic.IReadOnlyList<string>?)args[16],
                        Temperature = (global::System.Nullable<float>)args[17],
                        ThinkingConfiguration = (global::GeminiDotnet.V1Beta.ThinkingConfiguration?)args[18],
                        TopK = (global::System.Nullable<int>)args[19],
                        TopP = (global::System.Nullable<float>)args[20],
                    },
                    PropertyMetadataInitializer = _ => GenerationConfigurationPropInit(options),
                    ConstructorParameterMetadataInitializer = GenerationConfigurationCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.GenerationConfiguration).GetConstructor(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = GenerationConfigurationSerializeHandler
                };

                // Creates the type info. The property table is built later, through the lazy
                // initializer.
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::GeminiDotnet.V1Beta.GenerationConfiguration>(options, objectInfo);
                // Sets no type-level number handling, so the options-level setting applies to the
                // numeric members.
                jsonTypeInfo.NumberHandling = null;
            }

            // Records this context as the resolver on both paths.
            jsonTypeInfo.OriginatingResolver = this;
            // Returns the finished GenerationConfiguration metadata.
            return jsonTypeInfo;
        }
    }
}
