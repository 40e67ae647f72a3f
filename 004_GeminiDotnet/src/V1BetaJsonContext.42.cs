/*
 * Describes to System.Text.Json how to read and write the token-counting request and response
 * models, and gives it direct writers for them. Each public property fetches a JsonTypeInfo once
 * from Options.GetTypeInfo and caches it in a backing field. Each Create_ method builds that info
 * from a property initializer, a constructor-parameter initializer and a serialize handler, unless
 * a runtime custom converter supplies the info first. The model properties are init-only, so
 * reading JSON builds each object through a parameterized creator rather than through setters. The
 * request writers hand the nested prompt to the prompt type's own writer in this class.
 */
namespace GeminiDotnet {
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Text.Json;
    using global::System.Text.Json.Serialization;
    using global::System.Text.Json.Serialization.Metadata;
    using global::GeminiDotnet.V1Beta;
    using global::GeminiDotnet.V1Beta.CachedContents;
    using global::GeminiDotnet.V1Beta.Corpora;
    using global::GeminiDotnet.V1Beta.Files;
    using global::GeminiDotnet.V1Beta.FilesRegister;
    using global::GeminiDotnet.V1Beta.FileSearchStores;
    using global::GeminiDotnet.V1Beta.GeneratedFiles;
    using global::GeminiDotnet.V1Beta.Models;
    using global::GeminiDotnet.V1Beta.TunedModels;
#nullable enable annotations

    /// <summary>
    /// Source-generated JSON type information for Gemini API schemas.
    /// </summary>
    internal partial class V1BetaJsonContext : JsonSerializerContext, IJsonTypeInfoResolver
    {
        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public JsonTypeInfo<global::GeminiDotnet.V1Beta.Models.CountMessageTokensRequest> CountMessageTokensRequest
        {
            // The first call stores the result in the backing field, and later calls return that
            // field without asking the options again. The cast relies on the options returning the
            // generic info for exactly this model type.
            get => _CountMessageTokensRequest ??= (JsonTypeInfo<global::GeminiDotnet.V1Beta.Models.CountMessageTokensRequest>)Options.GetTypeInfo(typeof(global::GeminiDotnet.V1Beta.Models.CountMessageTokensRequest));
        }

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        private JsonTypeInfo<global::GeminiDotnet.V1Beta.Models.CountMessageTokensRequest> Create_CountMessageTokensRequest(JsonSerializerOptions options)
        {
            // When the helper returns true, the info it hands back through the out parameter is
            // used as it is, and none of the object metadata below is built.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::GeminiDotnet.V1Beta.Models.CountMessageTokensRequest>(options, out JsonTypeInfo<global::GeminiDotnet.V1Beta.Models.CountMessageTokensRequest> jsonTypeInfo))
            {
                // ObjectCreator is null, so there is no parameterless creation path. Reading JSON
                // collects the values into args and builds the object with an initializer. args[0]
                // is the value for parameter position 0 in CountMessageTokensRequestCtorParamInit,
                // so both places must change together. The attribute provider looks up a
                // parameterless constructor by reflection.
                JsonObjectInfoValues<global::GeminiDotnet.V1Beta.Models.CountMessageTokensRequest> objectInfo = new()
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::GeminiDotnet.V1Beta.Models.CountMessageTokensRequest { Prompt = (global::GeminiDotnet.V1Beta.Models.MessagePrompt)args[0] },
                    PropertyMetadataInitializer = _ => CountMessageTokensRequestPropInit(options),
                    ConstructorParameterMetadataInitializer = CountMessageTokensRequestCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Models.CountMessageTokensRequest).GetConstructor(
                        global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic,
                        null,
                        global::System.Array.Empty<global::System.Type>(),
                        null),
                    SerializeHandler = CountMessageTokensRequestSerializeHandler
                };

                // A null NumberHandling means no override at the type level, so the options' own
                // number handling applies.
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }
            // This is set on both branches, so converter-supplied info is also marked as coming
            // from this context before it is returned.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        /// <summary>
        /// Builds the single property entry the serializer uses for this type's "prompt" member. It
        /// is reached through the lambda on PropertyMetadataInitializer, which captures the options
        /// passed to Create_CountMessageTokensRequest.
        /// </summary>
        private static JsonPropertyInfo[] CountMessageTokensRequestPropInit(JsonSerializerOptions options)
        {
            JsonPropertyInfo[] jsonPropertyInfos = new JsonPropertyInfo[1];

            // The Setter throws because Prompt is init-only. Values read from JSON reach the
            // object through the creator's args array instead, so this setter must not be on the
            // read path.
            JsonPropertyInfoValues<global::GeminiDotnet.V1Beta.Models.MessagePrompt> info0 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1Beta.Models.CountMessageTokensRequest),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.V1Beta.Models.CountMessageTokensRequest)obj).Prompt,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Prompt",
                JsonPropertyName = "prompt",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Models.CountMessageTokensRequest).GetProperty("Prompt", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::GeminiDotnet.V1Beta.Models.MessagePrompt), global::System.Array.Empty<global::System.Type>(), null),
            };
            jsonPropertyInfos[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);
            // Marking the property required makes deserialization fail when "prompt" is absent
            // from the JSON. The two nullability flags record that the getter and setter are not
            // annotated as nullable.
            jsonPropertyInfos[0].IsRequired = true;
            jsonPropertyInfos[0].IsGetNullable = false;
            jsonPropertyInfos[0].IsSetNullable = false;
            return jsonPropertyInfos;
        }

        /// <summary>
        /// This is the fast-path writer, which emits {"prompt": ...} with no per-property ignore
        /// check. That matches the null IgnoreCondition declared for the property.
        /// </summary>
        private void CountMessageTokensRequestSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::GeminiDotnet.V1Beta.Models.CountMessageTokensRequest value)
        {
            // A null model is written as a JSON null literal instead of an object, so callers can
            // pass null without a separate check.
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            // PropName_prompt holds the name as already encoded, so the writer does not re-escape
            // "prompt" on every call.
            writer.WritePropertyName(PropName_prompt);
            // The nested prompt goes straight to MessagePromptSerializeHandler instead of back
            // through JsonSerializer. That writer receives value.Prompt as it is, including null.
            MessagePromptSerializeHandler(writer, value.Prompt);
            writer.WriteEndObject();
        }

        /// <summary>
        /// Declares one logical constructor parameter. IsMemberInitializer = true means it feeds
        /// the object initializer in the creator, not a real constructor argument. Its Name must
        /// match the property name "Prompt" so that the JSON value is routed to args[0].
        /// </summary>
        private static JsonParameterInfoValues[] CountMessageTokensRequestCtorParamInit() => new JsonParameterInfoValues[]
        {
            new()
            {
                Name = "Prompt",
                ParameterType = typeof(global::GeminiDotnet.V1Beta.Models.MessagePrompt),
                Position = 0,
                IsNullable = false,
                IsMemberInitializer = true,
            },
        };
        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public JsonTypeInfo<global::GeminiDotnet.V1Beta.Models.CountMessageTokensResponse> CountMessageTokensResponse
        {
            // Like the request getter, this fetches the info once and then serves the cached
            // value.
            get => _CountMessageTokensResponse ??= (JsonTypeInfo<global::GeminiDotnet.V1Beta.Models.CountMessageTokensResponse>)Options.GetTypeInfo(typeof(global::GeminiDotnet.V1Beta.Models.CountMessageTokensResponse));
        }

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        private JsonTypeInfo<global::GeminiDotnet.V1Beta.Models.CountMessageTokensResponse> Create_CountMessageTokensResponse(JsonSerializerOptions options)
        {
            // If the helper supplies info, the TokenCount metadata below is skipped and that info
            // is used instead.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::GeminiDotnet.V1Beta.Models.CountMessageTokensResponse>(options, out JsonTypeInfo<global::GeminiDotnet.V1Beta.Models.CountMessageTokensResponse> jsonTypeInfo))
            {
                // The single creator argument is unboxed as int?. A missing "tokenCount" therefore
                // leaves args[0] at the parameter's default of null, and the resulting TokenCount
                // is null.
                JsonObjectInfoValues<global::GeminiDotnet.V1Beta.Models.CountMessageTokensResponse> objectInfo = new()
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::GeminiDotnet.V1Beta.Models.CountMessageTokensResponse { TokenCount = (int?)args[0] },
                    PropertyMetadataInitializer = _ => CountMessageTokensResponsePropInit(options),
                    ConstructorParameterMetadataInitializer = CountMessageTokensResponseCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Models.CountMessageTokensResponse).GetConstructor(
                        global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic,
                        null,
                        global::System.Array.Empty<global::System.Type>(),
                        null),
                    SerializeHandler = CountMessageTokensResponseSerializeHandler
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        /// <summary>
        /// Builds the one entry for "tokenCount". Unlike the request types, it sets no IsRequired,
        /// so JSON without this member still deserializes.
        /// </summary>
        private static JsonPropertyInfo[] CountMessageTokensResponsePropInit(JsonSerializerOptions options)
        {
            JsonPropertyInfo[] jsonPropertyInfos = new JsonPropertyInfo[1];

            // WhenWritingDefault compares against default(int?), which is null, so only a null
            // count is skipped and zero is still written. For example, TokenCount = 0 gives
            // {"tokenCount":0}, while TokenCount = null gives {}.
            JsonPropertyInfoValues<int?> info0 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1Beta.Models.CountMessageTokensResponse),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.V1Beta.Models.CountMessageTokensResponse)obj).TokenCount,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "TokenCount",
                JsonPropertyName = "tokenCount",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Models.CountMessageTokensResponse).GetProperty("TokenCount", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(int?), global::System.Array.Empty<global::System.Type>(), null),
            };
            jsonPropertyInfos[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);
            return jsonPropertyInfos;
        }

        /// <summary>
        /// Writes the response by hand, repeating the ignore rule declared in the property metadata
        /// so that both paths produce the same JSON.
        /// </summary>
        private void CountMessageTokensResponseSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::GeminiDotnet.V1Beta.Models.CountMessageTokensResponse value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            {
                // The property is read once into a local, so the null check and the write use the
                // same value.
                int? tmpValue = value.TokenCount;
                // This null check is the hand-written form of WhenWritingDefault. If it were
                // removed, a null count would be written as "tokenCount":null.
                if (tmpValue != null)
                {
                    writer.WritePropertyName(PropName_tokenCount);
                    // The number itself is written through the NullableInt32 type info from this
                    // context, so converters or number handling on the options still apply.
                    global::System.Text.Json.JsonSerializer.Serialize(writer, tmpValue, NullableInt32);
                }
            }

            writer.WriteEndObject();
        }

        private static JsonParameterInfoValues[] CountMessageTokensResponseCtorParamInit() => new JsonParameterInfoValues[]
        {
            new()
            {
                // IsNullable is true because int? accepts null, so an explicit JSON null for
                // "tokenCount" is allowed.
                Name = "TokenCount",
                ParameterType = typeof(global::System.Nullable<int>),
                Position = 0,
                IsNullable = true,
                IsMemberInitializer = true,
            },
        };
        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public JsonTypeInfo<global::GeminiDotnet.V1Beta.Models.CountTextTokensRequest> CountTextTokensRequest
        {
            // The text-prompt request follows the same cached lookup as the message-prompt request
            // above, but for its own model type.
            get => _CountTextTokensRequest ??= (JsonTypeInfo<global::GeminiDotnet.V1Beta.Models.CountTextTokensRequest>)Options.GetTypeInfo(typeof(global::GeminiDotnet.V1Beta.Models.CountTextTokensRequest));
        }

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        private JsonTypeInfo<global::GeminiDotnet.V1Beta.Models.CountTextTokensRequest> Create_CountTextTokensRequest(JsonSerializerOptions options)
        {
            // Converter-supplied info takes priority here as well. Only when there is none is the
            // metadata built from the initializers below.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::GeminiDotnet.V1Beta.Models.CountTextTokensRequest>(options, out JsonTypeInfo<global::GeminiDotnet.V1Beta.Models.CountTextTokensRequest> jsonTypeInfo))
            {
                // The creator casts args[0] to TextPrompt. Position 0 in
                // CountTextTokensRequestCtorParamInit must stay aligned with it.
                JsonObjectInfoValues<global::GeminiDotnet.V1Beta.Models.CountTextTokensRequest> objectInfo = new()
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::GeminiDotnet.V1Beta.Models.CountTextTokensRequest { Prompt = (global::GeminiDotnet.V1Beta.Models.TextPrompt)args[0] },
                    PropertyMetadataInitializer = _ => CountTextTokensRequestPropInit(options),
                    ConstructorParameterMetadataInitializer = CountTextTokensRequestCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Models.CountTextTokensRequest).GetConstructor(
                        global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic,
                        null,
                        global::System.Array.Empty<global::System.Type>(),
                        null),
                    SerializeHandler = CountTextTokensRequestSerializeHandler
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        private static JsonPropertyInfo[] CountTextTokensRequestPropInit(JsonSerializerOptions options)
        {
            JsonPropertyInfo[] jsonPropertyInfos = new JsonPropertyInfo[1];

            // The Getter casts the boxed model and reads Prompt. The Setter throws for the same
            // init-only reason as in the message request.
            JsonPropertyInfoValues<global::GeminiDotnet.V1Beta.Models.TextPrompt> info0 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1Beta.Models.CountTextTokensRequest),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.V1Beta.Models.CountTextTokensRequest)obj).Prompt,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Prompt",
                JsonPropertyName = "prompt",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Models.CountTextTokensRequest).GetProperty("Prompt", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::GeminiDotnet.V1Beta.Models.TextPrompt), global::System.Array.Empty<global::System.Type>(), null),
            };
            jsonPropertyInfos[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);
            // As in the message request, a missing "prompt" makes deserialization fail, and both
            // the getter and setter are flagged as not nullable.
            jsonPropertyInfos[0].IsRequired = true;
            jsonPropertyInfos[0].IsGetNullable = false;
            jsonPropertyInfos[0].IsSetNullable = false;
            return jsonPropertyInfos;
        }

        /// <summary>
        /// Same structure as the message request writer: null becomes a JSON null, otherwise a
        /// one-member object.
        /// </summary>
        private void CountTextTokensRequestSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::GeminiDotnet.V1Beta.Models.CountTextTokensRequest value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            writer.WritePropertyName(PropName_prompt);
            // The text prompt is written by TextPromptSerializeHandler, which receives
            // value.Prompt directly, including null.
            TextPromptSerializeHandler(writer, value.Prompt);
            writer.WriteEndObject();
        }

        /// <summary>
        /// One member-initializer parameter at position 0, named to match the Prompt property.
        /// </summary>
        private static JsonParameterInfoValues[] CountTextTokensRequestCtorParamInit() => new JsonParameterInfoValues[]
        {
            new()
            {
                Name = "Prompt",
                ParameterType = typeof(global::GeminiDotnet.V1Beta.Models.TextPrompt),
                Position = 0,
                IsNullable = false,
                IsMemberInitializer = true,
            },
        };
        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public JsonTypeInfo<global::GeminiDotnet.V1Beta.Models.CountTextTokensResponse> CountTextTokensResponse
        {
            // Response metadata for text token counts is fetched once through the options and then
            // reused from the backing field.
            get => _CountTextTokensResponse ??= (JsonTypeInfo<global::GeminiDotnet.V1Beta.Models.CountTextTokensResponse>)Options.GetTypeInfo(typeof(global::GeminiDotnet.V1Beta.Models.CountTextTokensResponse));
        }
    }
}
#nullable restore
