/*
 * Supplies System.Text.Json with precomputed contracts for the request, response and operation
 * types listed on the context, so objects can be read and written without runtime reflection over
 * their members. Each Create_ method builds a JsonTypeInfo for one type from a
 * JsonObjectInfoValues bundle. That bundle holds a creator that fills init-only properties from a
 * positional argument array, a lazy property initializer, and a direct writer used on the fast
 * path. The positions in each …CtorParamInit array must line up with the args indices read by the
 * matching creator. Every Create_ method stamps this context as OriginatingResolver before handing
 * its metadata back, and cached contracts such as GenerateTextRequest are fetched once through
 * Options.GetTypeInfo and then reused.
 */
namespace GeminiDotnet
{
    using System;
    using GeminiDotnet;
    using System.Text.Json;
    using System.Text.Json.Serialization;
    using System.Text.Json.Serialization.Metadata;
    using Type = GeminiDotnet.V1Beta.CachedContents.Type;
    using ListCachedContentsResponse = GeminiDotnet.V1Beta.CachedContents.ListCachedContentsResponse;
    using Files = GeminiDotnet.V1Beta.Files;
    using FilesRegister = GeminiDotnet.V1Beta.FilesRegister;
    using FileSearchStores = GeminiDotnet.V1Beta.FileSearchStores;
    using GeneratedFiles = GeminiDotnet.V1Beta.GeneratedFiles;
    using Models = GeminiDotnet.V1Beta.Models;
    using TunedModels = GeminiDotnet.V1Beta.TunedModels;
    // WriteIndented = false keeps output compact. AllowReadingFromString lets quoted numbers be
    // read, so "topK": "40" becomes 40 for the numeric properties. Each contract built below sets
    // its own NumberHandling to null, so this context-wide setting is the one in force.
    [global::System.Text.Json.Serialization.JsonSourceGenerationOptions(WriteIndented = false, NumberHandling = global::System.Text.Json.Serialization.JsonNumberHandling.AllowReadingFromString)]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::System.Collections.Generic.Dictionary<string, object>))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(ErrorResponse))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(V1Beta.ListOperationsResponse))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(V1Beta.Operation))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(V1Beta.Empty))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(V1Beta.Batches.EmbedContentBatch))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(V1Beta.Batches.GenerateContentBatch))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(ListCachedContentsResponse))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(V1Beta.CachedContents.CachedContent))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(V1Beta.Corpora.ListCorporaResponse))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(V1Beta.Corpora.Corpus))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(V1Beta.ListPermissionsResponse))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(V1Beta.Permission))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(V1Beta.GenerateContentRequest))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(V1Beta.GenerateContentResponse))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(Files.ListFilesResponse))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(Files.CreateFileRequest))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(Files.CreateFileResponse))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(FilesRegister.RegisterFilesRequest))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(FilesRegister.RegisterFilesResponse))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(Files.File))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(Files.DownloadFileResponse))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(FileSearchStores.ListFileSearchStoresResponse))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(FileSearchStores.FileSearchStore))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(FileSearchStores.ImportFileRequest))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(FileSearchStores.ImportFileOperation))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(FileSearchStores.UploadToFileSearchStoreRequest))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(FileSearchStores.UploadToFileSearchStoreOperation))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(FileSearchStores.ListDocumentsResponse))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(FileSearchStores.Document))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(GeneratedFiles.ListGeneratedFilesResponse))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(GeneratedFiles.GeneratedFile))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(Models.ListModelsResponse))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(Models.Model))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(V1Beta.AsyncBatchEmbedContentRequest))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(V1Beta.AsyncBatchEmbedContentOperation))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(Models.BatchEmbedContentsRequest))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(Models.BatchEmbedContentsResponse))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(Models.BatchEmbedTextRequest))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(Models.BatchEmbedTextResponse))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(V1Beta.BatchGenerateContentRequest))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(V1Beta.BatchGenerateContentOperation))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(Models.CountMessageTokensRequest))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(Models.CountMessageTokensResponse))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(Models.CountTextTokensRequest))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(Models.CountTextTokensResponse))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(Models.CountTokensRequest))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(Models.CountTokensResponse))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(Models.EmbedContentRequest))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(Models.EmbedContentResponse))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(Models.EmbedTextRequest))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(Models.EmbedTextResponse))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(Models.GenerateAnswerRequest))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(Models.GenerateAnswerResponse))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(Models.GenerateMessageRequest))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(Models.GenerateMessageResponse))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(V1Beta.GenerateTextRequest))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(V1Beta.GenerateTextResponse))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(Models.PredictRequest))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(Models.PredictResponse))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(Models.PredictLongRunningRequest))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(Models.PredictLongRunningOperation))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(TunedModels.ListTunedModelsResponse))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(TunedModels.TunedModel))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(TunedModels.CreateTunedModelOperation))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(TunedModels.TransferOwnershipRequest))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(TunedModels.TransferOwnershipResponse))]
    [global::System.CodeDom.Compiler.GeneratedCode("System.Text.Json.SourceGeneration", "10.0.14.21808")]
    internal partial class V1BetaJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        // Backing store for the GenerateTextRequest property. It stays null until that property is
        // first read, which then caches the result of Options.GetTypeInfo here so later reads skip
        // the lookup.
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.GenerateTextRequest> _GenerateTextRequest;

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.CachedContents.Type> Type
        {
            // This getter has no accessor body or initializer here. Unlike GenerateTextRequest, it
            // cannot be filled lazily and can only be assigned while the context is being
            // constructed.
            get;
        }

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Empty> Empty
        {
            // Also a get-only auto-property, so its value is fixed once construction finishes.
            get;
        }

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.GeneratedFiles.GeneratedFile> GeneratedFile
        {
            get;
        }

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.GeneratedFiles.ListGeneratedFilesResponse> ListGeneratedFilesResponse
        {
            get;
        }

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Models.SafetySetting> SafetySetting
        {
            get;
        }

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Models.TextPrompt> TextPrompt
        {
            get;
        }

        // Deserialization goes through ObjectWithParameterizedConstructorCreator because
        // ObjectCreator is null. The reader first gathers property values into args by position,
        // then builds the object in one object-initializer step, which is why the init-only
        // properties can be filled even though their setters throw. If
        // TryGetTypeInfoForRuntimeCustomConverter returns true, the metadata it hands back is used
        // instead and this whole bundle is skipped.
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.GeneratedFiles.ListGeneratedFilesResponse> Create_ListGeneratedFilesResponse(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::GeminiDotnet.V1Beta.GeneratedFiles.ListGeneratedFilesResponse>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.GeneratedFiles.ListGeneratedFilesResponse> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::GeminiDotnet.V1Beta.GeneratedFiles.ListGeneratedFilesResponse> objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::GeminiDotnet.V1Beta.GeneratedFiles.ListGeneratedFilesResponse>
                {
                    // With no parameterless creator, the property setters are never used to
                    // populate an instance. All values arrive through the args array below.
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::GeminiDotnet.V1Beta.GeneratedFiles.ListGeneratedFilesResponse
                    {
                        // The args indices must match the Position values in
                        // ListGeneratedFilesResponseCtorParamInit: 0 is GeneratedFiles and 1 is
                        // NextPageToken. For example, {"nextPageToken":"p2"} gives args[0] = null
                        // and args[1] = "p2", so the result has GeneratedFiles null. Swapping
                        // positions would make these casts fail at run time.
                        GeneratedFiles = ((global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.GeneratedFiles.GeneratedFile>?)args[0]),
                NextPageToken = ((string?)args[1]),
                    },
                    PropertyMetadataInitializer = _ => ListGeneratedFilesResponsePropInit(options),
                    ConstructorParameterMetadataInitializer = ListGeneratedFilesResponseCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.GeneratedFiles.ListGeneratedFilesResponse).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, global::System.Type.EmptyTypes, modifiers: null),
                    SerializeHandler = ListGeneratedFilesResponseSerializeHandler
                };

                // JsonMetadataServices.CreateObjectInfo combines the bundle with the options. The
                // property and parameter initializers are delegates, so property metadata is only
                // built when the contract is first configured.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo(options, objectInfo);
                // Null means this type adds no number-handling override of its own. The
                // options-level AllowReadingFromString setting from the context applies instead.
                jsonTypeInfo.NumberHandling = null;
            }

            // This line runs on both branches, so even metadata taken from the runtime-converter
            // path is tied back to this context before it is returned.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        // Builds the property list in the same order the writer emits the names: generatedFiles
        // first, then nextPageToken. The array length of 2 must equal the number of entries filled
        // below, or a slot would stay null.
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] ListGeneratedFilesResponsePropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            // Index 0 and index 1 are assigned after each JsonPropertyInfoValues bundle is turned
            // into a JsonPropertyInfo through CreatePropertyInfo.
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[2];

            // Describes GeneratedFiles. WhenWritingDefault drops the property when the list is
            // null, which matches the null check in ListGeneratedFilesResponseSerializeHandler.
            // The Setter throws because the property is init-only, so reading relies entirely on
            // the parameterized creator. The AttributeProviderFactory looks up the property by
            // reflection only when someone asks for its attributes.
            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.GeneratedFiles.GeneratedFile>?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1Beta.GeneratedFiles.ListGeneratedFilesResponse),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.V1Beta.GeneratedFiles.ListGeneratedFilesResponse)obj).GeneratedFiles,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "GeneratedFiles",
                JsonPropertyName = "generatedFiles",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.GeneratedFiles.ListGeneratedFilesResponse).GetProperty("GeneratedFiles", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.GeneratedFiles.GeneratedFile>), types: global::System.Type.EmptyTypes, modifiers: null),
            };

            // Slot 0 is GeneratedFiles. Its position here does not have to match the constructor
            // parameter Position, but keeping both at 0 keeps the two lists easy to compare.
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info0);

            // Describes NextPageToken in the same way. Its reflection lookup passes typeof(string)
            // as the return type, because a nullable reference annotation is not a distinct
            // runtime type.
            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1Beta.GeneratedFiles.ListGeneratedFilesResponse),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.V1Beta.GeneratedFiles.ListGeneratedFilesResponse)obj).NextPageToken,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "NextPageToken",
                JsonPropertyName = "nextPageToken",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.GeneratedFiles.ListGeneratedFilesResponse).GetProperty("NextPageToken", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(string), types: global::System.Type.EmptyTypes, modifiers: null),
            };

            // Slot 1 is NextPageToken, the last entry, which fills the two-element array exactly.
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info1);

        	return properties;
        }

        // Writes the object directly with the Utf8JsonWriter, without going through the
        // per-property metadata. A null instance becomes the JSON literal null. Each null member
        // is skipped, matching WhenWritingDefault. For example, GeneratedFiles = null with
        // NextPageToken = "p2" writes {"nextPageToken":"p2"}, and an instance with both members
        // null writes {}.
        private void ListGeneratedFilesResponseSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::GeminiDotnet.V1Beta.GeneratedFiles.ListGeneratedFilesResponse? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            // The value is read once into a local, so the null test and the write see the same
            // reference.
            global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.GeneratedFiles.GeneratedFile>? valueGeneratedFiles = value.GeneratedFiles;
            if (valueGeneratedFiles != null)
            {
                writer.WritePropertyName(PropName_generatedFiles);
                // The list itself is written by IReadOnlyListGeneratedFileSerializeHandler after
                // the property name.
                IReadOnlyListGeneratedFileSerializeHandler(writer, valueGeneratedFiles);
            }

            string? valueNextPageToken = value.NextPageToken;
            if (valueNextPageToken != null)
            {
                // WriteString writes both the pre-encoded name and the string value in one call.
                writer.WriteString(PropName_nextPageToken, valueNextPageToken);
            }

            // Every WriteStartObject call must be matched by this WriteEndObject on the non-null
            // path, or the writer would be left inside an unclosed object.
            writer.WriteEndObject();
        }

        // The property names are escaped once when the class is first used. The JsonEncodedText
        // values are then reused on every write instead of being encoded per call.
        private static readonly global::System.Text.Json.JsonEncodedText PropName_nextPageToken = global::System.Text.Json.JsonEncodedText.Encode("nextPageToken");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_generatedFiles = global::System.Text.Json.JsonEncodedText.Encode("generatedFiles");

        // Declares the two pseudo-parameters that the reader fills before calling the creator.
        // IsMemberInitializer = true marks them as init members rather than real constructor
        // parameters. IsNullable = true lets a missing or null value pass through as null.
        // Position must equal the args index cast in Create_ListGeneratedFilesResponse.
        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] ListGeneratedFilesResponseCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
            {
                new()
                {
                    // Name matches the C# property name rather than the JSON name
                    // "generatedFiles". The reader pairs each parameter with a property through
                    // this name.
                    Name = "GeneratedFiles",
                    ParameterType = typeof(global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.GeneratedFiles.GeneratedFile>),
                    Position = 0,
                    IsNullable = true,
                    IsMemberInitializer = true,
                },
                new()
                {
                    Name = "NextPageToken",
                    ParameterType = typeof(string),
                    Position = 1,
                    IsNullable = true,
                    IsMemberInitializer = true,
                },
            };
        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.GenerateTextRequest> GenerateTextRequest => _GenerateTextRequest ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.GenerateTextRequest>)Options.GetTypeInfo(typeof(global::GeminiDotnet.V1Beta.GenerateTextRequest));

        // Follows the same pattern as Create_ListGeneratedFilesResponse for a request with eight
        // init-only members. GenerateTextRequestPropInit, GenerateTextRequestCtorParamInit and
        // GenerateTextRequestSerializeHandler must agree with the creator on the members and their
        // positions.
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.GenerateTextRequest> Create_GenerateTextRequest(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::GeminiDotnet.V1Beta.GenerateTextRequest>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.GenerateTextRequest> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::GeminiDotnet.V1Beta.GenerateTextRequest> objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::GeminiDotnet.V1Beta.GenerateTextRequest>
                {
                    // Because ObjectCreator is null, reading always goes through the positional
                    // args array below.
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::GeminiDotnet.V1Beta.GenerateTextRequest
                    {
                        // The order is 0 CandidateCount, 1 MaxOutputTokens, 2 Prompt, 3
                        // SafetySettings, 4 StopSequences, 5 Temperature, 6 TopK, 7 TopP. Every
                        // member is nullable, so an absent field stays null. With the options'
                        // AllowReadingFromString, {"temperature":"0.5"} yields args[5] = 0.5f and
                        // leaves the other seven null.
                        CandidateCount = ((int?)args[0]),
                MaxOutputTokens = ((int?)args[1]),
                Prompt = ((global::GeminiDotnet.V1Beta.Models.TextPrompt?)args[2]),
                SafetySettings = ((global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Models.SafetySetting>?)args[3]),
                StopSequences = ((global::System.Collections.Generic.IReadOnlyList<string>?)args[4]),
                Temperature = ((float?)args[5]),
                TopK = ((int?)args[6]),
                TopP = ((float?)args[7]),
                    },
                    PropertyMetadataInitializer = _ => GenerateTextRequestPropInit(options),
                    ConstructorParameterMetadataInitializer = GenerateTextRequestCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.GenerateTextRequest).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, global::System.Type.EmptyTypes, modifiers: null),
                    SerializeHandler = GenerateTextRequestSerializeHandler
                };

                // The contract is assembled here. Its property list stays unbuilt until
                // GenerateTextRequestPropInit runs through the initializer delegate.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo(options, objectInfo);
                // As with ListGeneratedFilesResponse, a null override means quoted numbers such as
                // "maxOutputTokens": "256" are still accepted through the options-level setting.
                jsonTypeInfo.NumberHandling = null;
            }

            // The contract is marked as coming from this context on both paths, including when it
            // came from a runtime custom converter. It is then cached by the GenerateTextRequest
            // property through Options.GetTypeInfo.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
