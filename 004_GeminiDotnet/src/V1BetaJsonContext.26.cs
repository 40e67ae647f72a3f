/*
 * Supplies System.Text.Json metadata and direct writers for file search store payloads: the
 * request that imports a file into a store, and the paged list responses for documents and for
 * stores. Each public type-info property resolves its metadata once through the context's Options
 * and keeps it. Each Create_ method builds that metadata from three pieces: a property initializer
 * for reflection-style access, a constructor-parameter table for deserialization, and a serialize
 * handler that writes JSON directly. Deserialization fills init-only properties through a creator
 * delegate whose argument indices must match the parameter table's positions.
 */
using GeminiDotnet.V1Beta;
using System.Text.Encodings.Web;
using System;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using GeminiDotnet.V1Beta.Batches;
using GeminiDotnet.V1Beta.Corpora;
using GeminiDotnet.V1Beta.TunedModels;
using GeminiDotnet.V1Beta.Files;
using GeminiDotnet.V1Beta.CachedContents;
using GeminiDotnet.V1Beta.FileSearchStores;
using GeminiDotnet.V1Beta.GeneratedFiles;
using GeminiDotnet.V1Beta.Models;
using GeminiDotnet.V1Beta.FilesRegister;

#nullable disable warnings

namespace GeminiDotnet
{
    // These options apply to every type in the context. Output is compact, with no indentation.
    // AllowReadingFromString lets numeric members accept quoted numbers, so "42" reads the same as
    // 42. Each JsonSerializable attribute registers a root type that this context can resolve
    // without runtime reflection.
    [JsonSourceGenerationOptions(WriteIndented = false, NumberHandling = JsonNumberHandling.AllowReadingFromString)]
    [JsonSerializable(typeof(Dictionary<string, object>))]
    [JsonSerializable(typeof(ErrorResponse))]
    [JsonSerializable(typeof(ListOperationsResponse))]
    [JsonSerializable(typeof(Operation))]
    [JsonSerializable(typeof(Empty))]
    [JsonSerializable(typeof(EmbedContentBatch))]
    [JsonSerializable(typeof(GenerateContentBatch))]
    [JsonSerializable(typeof(ListCachedContentsResponse))]
    [JsonSerializable(typeof(CachedContent))]
    [JsonSerializable(typeof(ListCorporaResponse))]
    [JsonSerializable(typeof(Corpus))]
    [JsonSerializable(typeof(ListPermissionsResponse))]
    [JsonSerializable(typeof(Permission))]
    [JsonSerializable(typeof(GenerateContentRequest))]
    [JsonSerializable(typeof(GenerateContentResponse))]
    [JsonSerializable(typeof(ListFilesResponse))]
    [JsonSerializable(typeof(CreateFileRequest))]
    [JsonSerializable(typeof(CreateFileResponse))]
    [JsonSerializable(typeof(GeminiDotnet.V1Beta.FilesRegister.RegisterFilesRequest))]
    [JsonSerializable(typeof(GeminiDotnet.V1Beta.FilesRegister.RegisterFilesResponse))]
    [JsonSerializable(typeof(File))]
    [JsonSerializable(typeof(DownloadFileResponse))]
    [JsonSerializable(typeof(ListFileSearchStoresResponse))]
    [JsonSerializable(typeof(FileSearchStore))]
    [JsonSerializable(typeof(ImportFileRequest))]
    [JsonSerializable(typeof(ImportFileOperation))]
    [JsonSerializable(typeof(UploadToFileSearchStoreRequest))]
    [JsonSerializable(typeof(UploadToFileSearchStoreOperation))]
    [JsonSerializable(typeof(ListDocumentsResponse))]
    [JsonSerializable(typeof(Document))]
    [JsonSerializable(typeof(ListGeneratedFilesResponse))]
    [JsonSerializable(typeof(GeneratedFile))]
    [JsonSerializable(typeof(ListModelsResponse))]
    [JsonSerializable(typeof(Model))]
    [JsonSerializable(typeof(AsyncBatchEmbedContentRequest))]
    [JsonSerializable(typeof(AsyncBatchEmbedContentOperation))]
    [JsonSerializable(typeof(BatchEmbedContentsRequest))]
    [JsonSerializable(typeof(BatchEmbedContentsResponse))]
    [JsonSerializable(typeof(BatchEmbedTextRequest))]
    [JsonSerializable(typeof(BatchEmbedTextResponse))]
    [JsonSerializable(typeof(BatchGenerateContentRequest))]
    [JsonSerializable(typeof(BatchGenerateContentOperation))]
    [JsonSerializable(typeof(CountMessageTokensRequest))]
    [JsonSerializable(typeof(CountMessageTokensResponse))]
    [JsonSerializable(typeof(CountTextTokensRequest))]
    [JsonSerializable(typeof(CountTextTokensResponse))]
    [JsonSerializable(typeof(CountTokensRequest))]
    [JsonSerializable(typeof(CountTokensResponse))]
    [JsonSerializable(typeof(EmbedContentRequest))]
    [JsonSerializable(typeof(EmbedContentResponse))]
    [JsonSerializable(typeof(EmbedTextRequest))]
    [JsonSerializable(typeof(EmbedTextResponse))]
    [JsonSerializable(typeof(GenerateAnswerRequest))]
    [JsonSerializable(typeof(GenerateAnswerResponse))]
    [JsonSerializable(typeof(GenerateMessageRequest))]
    [JsonSerializable(typeof(GenerateMessageResponse))]
    [JsonSerializable(typeof(GenerateTextRequest))]
    [JsonSerializable(typeof(GenerateTextResponse))]
    [JsonSerializable(typeof(PredictRequest))]
    [JsonSerializable(typeof(PredictResponse))]
    [JsonSerializable(typeof(PredictLongRunningRequest))]
    [JsonSerializable(typeof(PredictLongRunningOperation))]
    [JsonSerializable(typeof(ListTunedModelsResponse))]
    [JsonSerializable(typeof(TunedModel))]
    [JsonSerializable(typeof(CreateTunedModelOperation))]
    [JsonSerializable(typeof(TransferOwnershipRequest))]
    [JsonSerializable(typeof(TransferOwnershipResponse))]
    [global::System.CodeDom.Compiler.GeneratedCode("System.Text.Json.SourceGeneration", "10.0.14.21808")]
    internal partial class V1BetaJsonContext : JsonSerializerContext, IJsonTypeInfoResolver
    {
        // Writes an ImportFileRequest straight to the writer in a fixed key order: the chunking
        // configuration, then the custom metadata, then the file name. A null request becomes a
        // JSON null literal rather than an empty object. The optional members are left out
        // entirely when null, so the receiver sees them as absent, not as null.
        private void ImportFileRequestSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::GeminiDotnet.V1Beta.FileSearchStores.ImportFileRequest value)
        {
            // Without this early exit, the property reads below would throw on a null request.
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            // Every path past the null check must reach the matching WriteEndObject, or the writer
            // is left inside an unclosed object.
            writer.WriteStartObject();

            // The value is read into a local once, so the getter runs a single time and the null
            // check and the write see the same reference.
            var __v_chunkingConfiguration = value.ChunkingConfiguration;
            if (__v_chunkingConfiguration is not null)
            {
                writer.WritePropertyName(PropName_chunkingConfig);
                // Nested objects are written by their own handler on the same writer, so the
                // chunking configuration appears inline under this key.
                ChunkingConfigurationSerializeHandler(writer, __v_chunkingConfiguration);
            }

            var __v_customMetadata = value.CustomMetadata;
            if (__v_customMetadata is not null)
            {
                writer.WritePropertyName(PropName_customMetadata);
                // The list goes to a dedicated handler that writes the JSON array of
                // CustomMetadata entries; only a non-null list reaches it.
                IReadOnlyListCustomMetadataSerializeHandler(writer, __v_customMetadata);
            }

            // FileName has no null guard, unlike the other two members, so the key is always
            // emitted. Utf8JsonWriter.WriteString writes a JSON null when given a null string, so
            // a missing name gives a null value, not a missing key.
            writer.WriteString(PropName_fileName, value.FileName);
            writer.WriteEndObject();
        }

        // Describes the init-only members of ImportFileRequest as if they were constructor
        // parameters, so the deserializer can gather values first and build the object afterwards.
        // Position is the index each value takes in the args array passed to the creator delegate.
        // Reordering these entries without updating that delegate would put values into the wrong
        // members.
        private static JsonParameterInfoValues[] ImportFileRequestCtorParamInit() => new JsonParameterInfoValues[]
        {
            new()
            {
                // IsMemberInitializer marks this as an object-initializer member, not a real
                // constructor argument. A value missing from the JSON is then left at its default
                // instead of failing for lack of a parameter.
                Name = "ChunkingConfiguration",
                ParameterType = typeof(global::GeminiDotnet.V1Beta.FileSearchStores.ChunkingConfiguration),
                Position = 0,
                IsNullable = true,
                IsMemberInitializer = true
            },
            new()
            {
                Name = "CustomMetadata",
                ParameterType = typeof(global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.FileSearchStores.CustomMetadata>),
                Position = 1,
                IsNullable = true,
                IsMemberInitializer = true
            },
            new()
            {
                Name = "FileName",
                ParameterType = typeof(string),
                Position = 2,
                IsNullable = false,
                IsMemberInitializer = true
            }
        };

        /// <summary>
        /// Defines how to serialize and deserialize a property of type <see cref="global::GeminiDotnet.V1Beta.FileSearchStores.ListDocumentsResponse"/>.
        /// </summary>
        public JsonTypeInfo<global::GeminiDotnet.V1Beta.FileSearchStores.ListDocumentsResponse> ListDocumentsResponse
        {
            // On first access this asks Options for the metadata and stores it in the property's
            // backing field. Later reads return the stored instance. The cast holds because the
            // metadata is requested for exactly this type.
            get => field ?? (field = (JsonTypeInfo<global::GeminiDotnet.V1Beta.FileSearchStores.ListDocumentsResponse>)Options.GetTypeInfo(typeof(global::GeminiDotnet.V1Beta.FileSearchStores.ListDocumentsResponse)));
        }

        // Builds the serialization metadata for ListDocumentsResponse. If the options hold a
        // custom converter for the type, that converter's metadata is used and the default object
        // description below is skipped.
        private JsonTypeInfo<global::GeminiDotnet.V1Beta.FileSearchStores.ListDocumentsResponse> Create_ListDocumentsResponse(JsonSerializerOptions options)
        {
            // TryGetTypeInfoForRuntimeCustomConverter returns true when a converter registered at
            // runtime claims the type; in that case jsonTypeInfo is already filled in.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::GeminiDotnet.V1Beta.FileSearchStores.ListDocumentsResponse>(options, out JsonTypeInfo<global::GeminiDotnet.V1Beta.FileSearchStores.ListDocumentsResponse> jsonTypeInfo))
            {
                var objectInfo = new JsonObjectInfoValues<global::GeminiDotnet.V1Beta.FileSearchStores.ListDocumentsResponse>
                {
                    // ObjectCreator stays null because the response has only init-only properties.
                    // Deserialization must therefore go through the parameterized creator, which
                    // sets both properties in one object initializer.
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::GeminiDotnet.V1Beta.FileSearchStores.ListDocumentsResponse()
                    {
                        // args[0] and args[1] follow the Position values in
                        // ListDocumentsResponseCtorParamInit: Documents is 0 and NextPageToken is
                        // 1.
                        Documents = (global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.FileSearchStores.Document>)args[0],
                        NextPageToken = (string)args[1]
                    },
                    PropertyMetadataInitializer = _ => ListDocumentsResponsePropInit(options),
                    ConstructorParameterMetadataInitializer = ListDocumentsResponseCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.FileSearchStores.ListDocumentsResponse).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = ListDocumentsResponseSerializeHandler
                };

                // The object metadata combines the creator, the lazily built property list, the
                // parameter table and the direct SerializeHandler.
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::GeminiDotnet.V1Beta.FileSearchStores.ListDocumentsResponse>(options, objectInfo);
                // A null NumberHandling means the type adds no override of its own, so the
                // context-wide AllowReadingFromString setting still applies.
                jsonTypeInfo.NumberHandling = null;
            }

            // This runs on both branches, so metadata from a runtime converter is also tied back
            // to this context as its source.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        // Returns one property entry for each serialized member, in the order Documents then
        // NextPageToken. Both entries are read through static getters that cast the boxed instance
        // back to ListDocumentsResponse.
        private static JsonPropertyInfo[] ListDocumentsResponsePropInit(JsonSerializerOptions options)
        {
            // The array size must match the number of entries filled below; any slot left unset
            // would stay null.
            var properties = new JsonPropertyInfo[2];

            var info0 = new JsonPropertyInfoValues<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.FileSearchStores.Document>>
            {
                // The setter throws because the property is init-only and cannot be assigned after
                // construction. Reading is handled by the parameterized creator in
                // Create_ListDocumentsResponse, so this setter is not the way values get in.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1Beta.FileSearchStores.ListDocumentsResponse),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.V1Beta.FileSearchStores.ListDocumentsResponse)obj).Documents,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Documents",
                JsonPropertyName = "documents",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.FileSearchStores.ListDocumentsResponse).GetProperty("Documents", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.FileSearchStores.Document>), global::System.Array.Empty<global::System.Type>(), null)
            };

            // For a reference type, the default value under WhenWritingDefault is null, so a null
            // Documents list is skipped on write. This matches the explicit null check in the
            // serialize handler.
            properties[0] = JsonMetadataServices.CreatePropertyInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.FileSearchStores.Document>>(options, info0);

            // NextPageToken is described as a nullable string, and its JSON key follows the
            // camel-case JsonPropertyName set just below.
            var info1 = new JsonPropertyInfoValues<string?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1Beta.FileSearchStores.ListDocumentsResponse),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.V1Beta.FileSearchStores.ListDocumentsResponse)obj).NextPageToken,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "NextPageToken",
                JsonPropertyName = "nextPageToken",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.FileSearchStores.ListDocumentsResponse).GetProperty("NextPageToken", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null)
            };

            // Second and last slot: with both slots filled, the metadata sees exactly two
            // serializable members.
            properties[1] = JsonMetadataServices.CreatePropertyInfo<string?>(options, info1);

            return properties;
        }

        // Writes a ListDocumentsResponse directly, without going through the property metadata. A
        // null response writes a JSON null. Each member is written only when it is not null, so a
        // response with both members null serializes as {}.
        private void ListDocumentsResponseSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::GeminiDotnet.V1Beta.FileSearchStores.ListDocumentsResponse value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            // The list itself is written by IReadOnlyListDocumentSerializeHandler. This method
            // writes only the key and hands the non-null list over.
            var __v_documents = value.Documents;
            if (__v_documents is not null)
            {
                writer.WritePropertyName(PropName_documents);
                IReadOnlyListDocumentSerializeHandler(writer, __v_documents);
            }

            // The page token is present only while more results exist. Leaving it out when null
            // lets a reader use the absent key to detect the last page.
            var __v_nextPageToken = value.NextPageToken;
            if (__v_nextPageToken is not null)
            {
                // The key and value are written in one call; the key comes from the shared
                // PropName_nextPageToken field, which ListFileSearchStoresResponse also uses.
                writer.WriteString(PropName_nextPageToken, __v_nextPageToken);
            }

            writer.WriteEndObject();
        }

        // These positions are the args indices read by the ListDocumentsResponse creator delegate.
        // Both members are nullable initializers, so a JSON body without either key still produces
        // a response whose missing members are null.
        private static JsonParameterInfoValues[] ListDocumentsResponseCtorParamInit() => new JsonParameterInfoValues[]
        {
            new()
            {
                Name = "Documents",
                ParameterType = typeof(global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.FileSearchStores.Document>),
                Position = 0,
                IsNullable = true,
                IsMemberInitializer = true
            },
            new()
            {
                Name = "NextPageToken",
                ParameterType = typeof(string),
                Position = 1,
                IsNullable = true,
                IsMemberInitializer = true
            }
        };

        /// <summary>
        /// Defines how to serialize and deserialize a property of type <see cref="global::GeminiDotnet.V1Beta.FileSearchStores.ListFileSearchStoresResponse"/>.
        /// </summary>
        public JsonTypeInfo<global::GeminiDotnet.V1Beta.FileSearchStores.ListFileSearchStoresResponse> ListFileSearchStoresResponse
        {
            // Lazily resolves the metadata through Options on first read and reuses the stored
            // instance on every later read, in the same way as the ListDocumentsResponse property.
            get => field ?? (field = (JsonTypeInfo<global::GeminiDotnet.V1Beta.FileSearchStores.ListFileSearchStoresResponse>)Options.GetTypeInfo(typeof(global::GeminiDotnet.V1Beta.FileSearchStores.ListFileSearchStoresResponse)));
        }

        // Builds the metadata for ListFileSearchStoresResponse in the same shape as the documents
        // list response: a runtime converter wins if one is registered, and otherwise a
        // parameterized creator fills the two init-only properties.
        private JsonTypeInfo<global::GeminiDotnet.V1Beta.FileSearchStores.ListFileSearchStoresResponse> Create_ListFileSearchStoresResponse(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::GeminiDotnet.V1Beta.FileSearchStores.ListFileSearchStoresResponse>(options, out JsonTypeInfo<global::GeminiDotnet.V1Beta.FileSearchStores.ListFileSearchStoresResponse> jsonTypeInfo))
            {
                var objectInfo = new JsonObjectInfoValues<global::GeminiDotnet.V1Beta.FileSearchStores.ListFileSearchStoresResponse>
                {
                    // No parameterless creator is given, so every deserialized instance comes from
                    // the delegate below, with args indexed by the parameter table positions.
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::GeminiDotnet.V1Beta.FileSearchStores.ListFileSearchStoresResponse()
                    {
                        // args[0] is the store list and args[1] the page token, matching Position
                        // 0 and 1 in ListFileSearchStoresResponseCtorParamInit.
                        FileSearchStores = (global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.FileSearchStores.FileSearchStore>)args[0],
                        NextPageToken = (string)args[1]
                    },
                    PropertyMetadataInitializer = _ => ListFileSearchStoresResponsePropInit(options),
                    ConstructorParameterMetadataInitializer = ListFileSearchStoresResponseCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.FileSearchStores.ListFileSearchStoresResponse).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = ListFileSearchStoresResponseSerializeHandler
                };

                // The resulting metadata serializes through
                // ListFileSearchStoresResponseSerializeHandler and resolves its properties only
                // when they are first needed.
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::GeminiDotnet.V1Beta.FileSearchStores.ListFileSearchStoresResponse>(options, objectInfo);
                // Clearing the type-level NumberHandling lets the options' quoted-number reading
                // apply unchanged.
                jsonTypeInfo.NumberHandling = null;
            }

            // The originating resolver is set whichever branch produced the metadata.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        // Lists the two members, FileSearchStores and NextPageToken, with their JSON names and
        // static getters. Deserialization uses the constructor parameter table instead of these
        // setters.
        private static JsonPropertyInfo[] ListFileSearchStoresResponsePropInit(JsonSerializerOptions options)
        {
            // Exactly two slots, one for each property initialized below.
            var properties = new JsonPropertyInfo[2];

            var info0 = new JsonPropertyInfoValues<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.FileSearchStores.FileSearchStore>>
            {
                // WhenWritingDefault on a list-typed property drops it when null. An empty but
                // non-null list is not the default value, so it is still written.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1Beta.FileSearchStores.ListFileSearchStoresResponse),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.V1Beta.FileSearchStores.ListFileSearchStoresResponse)obj).FileSearchStores,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "FileSearchStores",
                JsonPropertyName = "fileSearchStores",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.FileSearchStores.ListFileSearchStoresResponse).GetProperty("FileSearchStores", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.FileSearchStores.FileSearchStore>), global::System.Array.Empty<global::System.Type>(), null)
            };

            // The store list's metadata is created against the same options, so nested
            // FileSearchStore values follow the context's settings.
            properties[0] = JsonMetadataServices.CreatePropertyInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.FileSearchStores.FileSearchStore>>(options, info0);

            // The token entry has the same shape as the one in ListDocumentsResponse, differing
            // only in its declaring type.
            var info1 = new JsonPropertyInfoValues<string?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1Beta.FileSearchStores.ListFileSearchStoresResponse),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.V1Beta.FileSearchStores.ListFileSearchStoresResponse)obj).NextPageToken,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "NextPageToken",
                JsonPropertyName = "nextPageToken",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.FileSearchStores.ListFileSearchStoresResponse).GetProperty("NextPageToken", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null)
            };

            // With this slot filled, the array holds both members in the order the serialize
            // handler writes them.
            properties[1] = JsonMetadataServices.CreatePropertyInfo<string?>(options, info1);

            return properties;
        }

        // Writes the store list first and the page token second, each only when non-null. A null
        // response yields a JSON null literal rather than an object.
        private void ListFileSearchStoresResponseSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::GeminiDotnet.V1Beta.FileSearchStores.ListFileSearchStoresResponse value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            // Captured once, so a getter with side effects runs only once for both the check and
            // the write.
            var __v_fileSearchStores = value.FileSearchStores;
            if (__v_fileSearchStores is not null)
            {
                writer.WritePropertyName(PropName_fileSearchStores);
                // The array body is written by IReadOnlyListFileSearchStoreSerializeHandler, which
                // receives only a non-null list.
                IReadOnlyListFileSearchStoreSerializeHandler(writer, __v_fileSearchStores);
            }

            // Omitting a null token keeps the output free of "nextPageToken": null, in line with
            // the WhenWritingDefault rule in the property metadata.
            var __v_nextPageToken = value.NextPageToken;
            if (__v_nextPageToken is not null)
            {
                writer.WriteString(PropName_nextPageToken, __v_nextPageToken);
            }

            // Closes the object opened above; it is reached on every non-null path.
            writer.WriteEndObject();
        }

        // The order here defines the args layout for the ListFileSearchStoresResponse creator:
        // index 0 for the store list, index 1 for the token.
        private static JsonParameterInfoValues[] ListFileSearchStoresResponseCtorParamInit() => new JsonParameterInfoValues[]
        {
            new()
            {
                // Both entries are nullable member initializers, so a reply containing only one of
                // the keys still deserializes, with the other member left null.
                Name = "FileSearchStores",
                ParameterType = typeof(global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.FileSearchStores.FileSearchStore>),
                Position = 0,
                IsNullable = true,
                IsMemberInitializer = true
            },
            new()
            {
                Name = "NextPageToken",
                ParameterType = typeof(string),
                Position = 1,
                IsNullable = true,
                IsMemberInitializer = true
            }
        };
    }
}
