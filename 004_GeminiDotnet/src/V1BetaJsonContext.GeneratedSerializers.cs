/*
 * Supplies System.Text.Json metadata and write paths for three batch types: a list of inlined
 * embed-content responses, an inlined request made of metadata plus a generate-content request,
 * and a list of inlined requests. The public properties resolve a JsonTypeInfo through Options and
 * cache it. Each Create_ method builds that metadata from a JsonObjectInfoValues bundle that
 * points at a property initializer, a constructor-parameter initializer and a serialize handler.
 * When reading, the library collects member values into an args array whose indexes match the
 * parameter Position values, then builds the object with an object initializer, because the
 * property setters throw. When writing, the serialize handlers emit JSON directly and call one
 * another for child types.
 */
namespace GeminiDotnet
{
    using global::System;
    using global::System.Buffers;
    using global::System.Buffers.Text;
    using global::System.Collections;
    using global::System.Collections.Generic;
    using global::System.Globalization;
    using global::System.Linq;
    using global::System.Reflection;
    using global::System.Text.Encodings.Web;
    using global::System.Text.Json;
    using global::System.Text.Json.Serialization;
    using global::System.Text.Json.Serialization.Converters;
    using global::System.Text.Json.Serialization.Metadata;

    /// <summary>
    /// JSON serializer context for GeminiDotnet.V1Beta.
    /// </summary>
    internal partial class V1BetaJsonContext
        : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        /// <summary>
        /// The initializer lambdas capture options, so the property metadata is created against the
        /// same options instance that owns this type info.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Batches.InlinedEmbedContentResponses> Create_InlinedEmbedContentResponses(global::System.Text.Json.JsonSerializerOptions options)
        {
            // If the helper returns true, it has already filled jsonTypeInfo and the object
            // description below is skipped. Only the false branch describes the type's members.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::GeminiDotnet.V1Beta.Batches.InlinedEmbedContentResponses>(options, out JsonTypeInfo<global::GeminiDotnet.V1Beta.Batches.InlinedEmbedContentResponses> jsonTypeInfo))
            {
                var objectInfo = new JsonObjectInfoValues<global::GeminiDotnet.V1Beta.Batches.InlinedEmbedContentResponses>
                {
                    // With no parameterless creator, deserialization has to gather values first
                    // and build the instance in one step, because InlinedResponses is init-only.
                    // The list read for the "inlinedResponses" key arrives in args[0] and is cast
                    // back to the list type.
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::GeminiDotnet.V1Beta.Batches.InlinedEmbedContentResponses { InlinedResponses = (global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Batches.InlinedEmbedContentResponse>?)args[0] },
                    PropertyMetadataInitializer = _ => InlinedEmbedContentResponsesPropInit(options),
                    ConstructorParameterMetadataInitializer = InlinedEmbedContentResponsesCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Batches.InlinedEmbedContentResponses).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, new global::System.Type[] { }, modifiers: null),
                    SerializeHandler = InlinedEmbedContentResponsesSerializeHandler
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::GeminiDotnet.V1Beta.Batches.InlinedEmbedContentResponses>(options, objectInfo);
                // A null value sets no per-type number handling, so the options' setting applies.
                jsonTypeInfo.NumberHandling = null;
            }

            // This runs on both branches, so the returned metadata always names this context as
            // its resolver.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Returns one entry per serialized member. The array is sized for exactly the single
        /// member described here.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] InlinedEmbedContentResponsesPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[1];

            // Its getter reads the property directly. Its setter always throws, so the library
            // must assign InlinedResponses through the parameterized creator above.
            // WhenWritingDefault drops the member on write when the list is null.
            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Batches.InlinedEmbedContentResponse>?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1Beta.Batches.InlinedEmbedContentResponses),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.V1Beta.Batches.InlinedEmbedContentResponses)obj).InlinedResponses,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,

                PropertyName = "InlinedResponses",

                JsonPropertyName = "inlinedResponses",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Batches.InlinedEmbedContentResponses).GetProperty("InlinedResponses", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Batches.InlinedEmbedContentResponse>), types: new global::System.Type[] {  }, modifiers: null),
            };
            // Index 0 here has no link to constructor Position 0. This array lists members for
            // reading and writing, while Position indexes the creator's args.
            properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);

            return properties;
        }

        /// <summary>
        /// This is the direct write path for the type. It must emit the same member name and apply
        /// the same skip rule as the property metadata above, or the two paths would produce
        /// different JSON.
        /// </summary>
        private void InlinedEmbedContentResponsesSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::GeminiDotnet.V1Beta.Batches.InlinedEmbedContentResponses? value)
        {
            // A null instance becomes a JSON null rather than an empty object.
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            // The pattern match skips null lists, mirroring WhenWritingDefault. An instance whose
            // InlinedResponses is null writes {}.
            if (value.InlinedResponses is {} callbackGetValue0)
            {
                writer.WritePropertyName(PropName_inlinedResponses);
                global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Batches.InlinedEmbedContentResponse> local0 = callbackGetValue0;
                // The list handler writes the array and its elements.
                IReadOnlyListInlinedEmbedContentResponseSerializeHandler(writer, local0);
            }

            writer.WriteEndObject();
        }

        /// <summary>
        /// Describes the creator's single argument. Position 0 is the args index the creator reads.
        /// IsMemberInitializer marks it as an object-initializer assignment, not a real constructor
        /// parameter.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] InlinedEmbedContentResponsesCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
        {
            new()
            {
                Name = "InlinedResponses",
                ParameterType = typeof(global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Batches.InlinedEmbedContentResponse>),
                Position = 0,
                IsNullable = true,
                IsMemberInitializer = true,
            }
        };
        /// <summary>
        /// Gets the <see cref="JsonTypeInfo{T}"/> for <see cref="global::GeminiDotnet.V1Beta.Batches.InlinedRequest"/>.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Batches.InlinedRequest> InlinedRequest
        {
            // The first access resolves the metadata through Options and stores it. Later accesses
            // return the stored instance without asking Options again.
            get => _InlinedRequest ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Batches.InlinedRequest>)Options.GetTypeInfo(typeof(global::GeminiDotnet.V1Beta.Batches.InlinedRequest));
        }

        /// <summary>
        /// This follows the same pattern as the embed-response builder, with two creator arguments
        /// instead of one.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Batches.InlinedRequest> Create_InlinedRequest(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::GeminiDotnet.V1Beta.Batches.InlinedRequest>(options, out JsonTypeInfo<global::GeminiDotnet.V1Beta.Batches.InlinedRequest> jsonTypeInfo))
            {
                var objectInfo = new JsonObjectInfoValues<global::GeminiDotnet.V1Beta.Batches.InlinedRequest>
                {
                    // args[0] feeds Metadata and args[1] feeds Request, matching Positions 0 and 1
                    // in InlinedRequestCtorParamInit. If only one side were reordered, the casts
                    // would hit the wrong values and throw InvalidCastException.
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::GeminiDotnet.V1Beta.Batches.InlinedRequest { Metadata = (global::System.Text.Json.JsonElement)args[0], Request = (global::GeminiDotnet.V1Beta.GenerateContentRequest)args[1] },
                    PropertyMetadataInitializer = _ => InlinedRequestPropInit(options),
                    ConstructorParameterMetadataInitializer = InlinedRequestCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Batches.InlinedRequest).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, new global::System.Type[] { }, modifiers: null),
                    SerializeHandler = InlinedRequestSerializeHandler
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::GeminiDotnet.V1Beta.Batches.InlinedRequest>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] InlinedRequestPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            // Index 0 holds metadata and index 1 holds request. The required and nullability flags
            // below are set on index 1 only.
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[2];

            // Metadata is a JsonElement struct, so WhenWritingDefault compares it with
            // default(JsonElement), not with null.
            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Text.Json.JsonElement>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1Beta.Batches.InlinedRequest),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.V1Beta.Batches.InlinedRequest)obj).Metadata,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,

                PropertyName = "Metadata",

                JsonPropertyName = "metadata",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Batches.InlinedRequest).GetProperty("Metadata", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(global::System.Text.Json.JsonElement), types: new global::System.Type[] {  }, modifiers: null),
            };
            properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);
            // Request has no ignore condition, so it is written even when null.
            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::GeminiDotnet.V1Beta.GenerateContentRequest?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1Beta.Batches.InlinedRequest),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.V1Beta.Batches.InlinedRequest)obj).Request,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,

                PropertyName = "Request",

                JsonPropertyName = "request",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Batches.InlinedRequest).GetProperty("Request", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(global::GeminiDotnet.V1Beta.GenerateContentRequest), types: new global::System.Type[] {  }, modifiers: null),
            };
            properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);
            // Reading an object that lacks a "request" key fails with a JsonException, because the
            // member is required.
            properties[1].IsRequired = true;
            // Marks request as non-nullable for both reading and writing. The library enforces
            // this when the options respect nullable annotations.
            properties[1].IsGetNullable = false;
            properties[1].IsSetNullable = false;

            return properties;
        }

        /// <summary>
        /// Writes metadata conditionally and request unconditionally, matching the ignore
        /// conditions in InlinedRequestPropInit.
        /// </summary>
        private void InlinedRequestSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::GeminiDotnet.V1Beta.Batches.InlinedRequest? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            // Metadata is read once into a local. The default comparison then skips an element
            // that was never set, while an element taken from parsed JSON is not equal to default
            // and gets written.
            global::System.Text.Json.JsonElement valueMetadata = value.Metadata;
            if (!global::System.Collections.Generic.EqualityComparer<global::System.Text.Json.JsonElement>.Default.Equals(default, valueMetadata))
            {
                writer.WritePropertyName(PropName_metadata);
                // The element is written through the context's JsonElement metadata rather than a
                // dedicated handler.
                global::System.Text.Json.JsonSerializer.Serialize(writer, valueMetadata, JsonElement);
            }

            // There is no null check here, which keeps the member always present, as its missing
            // ignore condition implies.
            writer.WritePropertyName(PropName_request);
            GenerateContentRequestSerializeHandler(writer, value.Request);

            writer.WriteEndObject();
        }

        /// <summary>
        /// The Position values must stay in step with the args indexes used by the parameterized
        /// creator. Metadata is non-nullable because it is a struct. Request is non-nullable to
        /// match its required, non-nullable property metadata.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] InlinedRequestCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
        {
            new()
            {
                Name = "Metadata",
                ParameterType = typeof(global::System.Text.Json.JsonElement),
                Position = 0,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "Request",
                ParameterType = typeof(global::GeminiDotnet.V1Beta.GenerateContentRequest),
                Position = 1,
                IsNullable = false,
                IsMemberInitializer = true,
            }
        };
        /// <summary>
        /// Gets the <see cref="JsonTypeInfo{T}"/> for <see cref="global::GeminiDotnet.V1Beta.Batches.InlinedRequests"/>.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Batches.InlinedRequests> InlinedRequests
        {
            // This uses the same lazy resolve-and-cache pattern as InlinedRequest, for the list
            // wrapper type.
            get => _InlinedRequests ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Batches.InlinedRequests>)Options.GetTypeInfo(typeof(global::GeminiDotnet.V1Beta.Batches.InlinedRequests));
        }

        /// <summary>
        /// This builds the list wrapper's metadata. Its creator reads the Requests list from
        /// args[0].
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Batches.InlinedRequests> Create_InlinedRequests(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::GeminiDotnet.V1Beta.Batches.InlinedRequests>(options, out JsonTypeInfo<global::GeminiDotnet.V1Beta.Batches.InlinedRequests> jsonTypeInfo))
            {
                var objectInfo = new JsonObjectInfoValues<global::GeminiDotnet.V1Beta.Batches.InlinedRequests>
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::GeminiDotnet.V1Beta.Batches.InlinedRequests { Requests = (global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Batches.InlinedRequest>?)args[0] },
                    PropertyMetadataInitializer = _ => InlinedRequestsPropInit(options),
                    ConstructorParameterMetadataInitializer = InlinedRequestsCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Batches.InlinedRequests).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, new global::System.Type[] { }, modifiers: null),
                    SerializeHandler = InlinedRequestsSerializeHandler
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::GeminiDotnet.V1Beta.Batches.InlinedRequests>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            // As in the other builders, this is set whichever branch produced jsonTypeInfo.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
