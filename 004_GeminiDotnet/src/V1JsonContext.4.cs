/*
 * Describes to System.Text.Json how to read and write four batch types:
 * GenerateContentBatchOutput, InlinedEmbedContentRequest, InlinedEmbedContentRequests and
 * InlinedEmbedContentResponse. For each type, a public property caches the JsonTypeInfo that
 * Options resolves. A Create_ method builds that metadata from three parts: a property list, a
 * constructor-parameter list and a serialize handler. Reading builds each object in one step from
 * positional arguments, because every property setter throws, so the parameter positions must
 * match the args indexes in the creator lambda. Writing goes through the handlers, which emit JSON
 * directly and call each other's handlers for nested types.
 */
using System.Text.Json.Serialization;
using GeminiDotnet.V1;
using GeminiDotnet.V1.Batches;
using GeminiDotnet.V1.Models;
using GeminiDotnet.V1.TunedModels;
using System;
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization.Metadata;

namespace GeminiDotnet;

internal partial class V1JsonContext : JsonSerializerContext {
    /// <summary>
    /// Builds the two optional properties of GenerateContentBatchOutput; the array order here is
    /// the order the metadata lists them in.
    /// </summary>
    private static JsonPropertyInfo[] GenerateContentBatchOutputPropInit(       JsonSerializerOptions options)
    {
        // The array size must equal the number of descriptors assigned below; adding a property
        // means growing it, or the extra assignment throws IndexOutOfRangeException.
        JsonPropertyInfo[] properties = new JsonPropertyInfo[2];

        // Because the property is a reference type, WhenWritingDefault means a null
        // InlinedResponses is left out of written JSON rather than emitted as null.
        var info1 = new JsonPropertyInfoValues<GeminiDotnet.V1.Batches.InlinedResponses?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(GeminiDotnet.V1.Batches.GenerateContentBatchOutput),
            Converter = null,
            Getter = static obj => ((GeminiDotnet.V1.Batches.GenerateContentBatchOutput)obj).InlinedResponses,
            Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = JsonIgnoreCondition.WhenWritingDefault,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "InlinedResponses",
            JsonPropertyName = "inlinedResponses",
            AttributeProviderFactory = static () => typeof(GeminiDotnet.V1.Batches.GenerateContentBatchOutput).GetProperty("InlinedResponses", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, typeof(GeminiDotnet.V1.Batches.InlinedResponses), global::System.Array.Empty<global::System.Type>(), modifiers: null)!,
        };
        // Binds the descriptor to the caller's options, so naming and converter settings from
        // those options apply to this property.
        properties[0] = JsonMetadataServices.CreatePropertyInfo<GeminiDotnet.V1.Batches.InlinedResponses>(options, info1);

        // ResponsesFile is a plain string and follows the same omit-when-null rule as the first
        // property.
        var info2 = new JsonPropertyInfoValues<string?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(GeminiDotnet.V1.Batches.GenerateContentBatchOutput),
            Converter = null,
            Getter = static obj => ((GeminiDotnet.V1.Batches.GenerateContentBatchOutput)obj).ResponsesFile,
            Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = JsonIgnoreCondition.WhenWritingDefault,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "ResponsesFile",
            JsonPropertyName = "responsesFile",
            AttributeProviderFactory = static () => typeof(GeminiDotnet.V1.Batches.GenerateContentBatchOutput).GetProperty("ResponsesFile", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, typeof(string), global::System.Array.Empty<global::System.Type>(), modifiers: null)!,
        };
        // Stored at index 1, after inlinedResponses, matching the order the serialize handler
        // writes them.
        properties[1] = JsonMetadataServices.CreatePropertyInfo<string>(options, info2);

        // Returned to the PropertyMetadataInitializer of the matching type info, which calls this
        // lazily.
        return properties;
    }

    /// <summary>
    /// Writes JSON null for a null object, otherwise an object holding only the non-null members.
    /// For example, ResponsesFile "f" with no InlinedResponses gives {"responsesFile":"f"}, and an
    /// object with both null gives {}.
    /// </summary>
    private void GenerateContentBatchOutputSerializeHandler(Utf8JsonWriter writer, GeminiDotnet.V1.Batches.GenerateContentBatchOutput? value)
    {
        if (value is null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartObject();

        var inlinedResponses = value.InlinedResponses;
        if (inlinedResponses != null)
        {
            // The property name is written first, then the nested handler writes the value in the
            // same writer position, so the two calls must stay in this order.
            writer.WritePropertyName(PropName_inlinedResponses);
            this.InlinedResponsesSerializeHandler(writer, inlinedResponses);
        }

        var responsesFile = value.ResponsesFile;
        if (responsesFile != null)
        {
            // Writes name and string value together, escaping the value as the writer requires.
            writer.WriteString(PropName_responsesFile, responsesFile);
        }

        writer.WriteEndObject();
    }

    /// <summary>
    /// Describes the two creation slots for GenerateContentBatchOutput; Name ties each JSON
    /// property to its slot and Position is its index in the creator's args array. Both are
    /// nullable, so a missing JSON member leaves that slot null instead of failing.
    /// </summary>
    private static JsonParameterInfoValues[] GenerateContentBatchOutputCtorParamInit() => new JsonParameterInfoValues[]
    {
        new()
        {
            Name = "InlinedResponses",
            ParameterType = typeof(GeminiDotnet.V1.Batches.InlinedResponses),
            Position = 0,
            IsNullable = true,
            IsMemberInitializer = true,
        },
        new()
        {
            Name = "ResponsesFile",
            ParameterType = typeof(string),
            Position = 1,
            IsNullable = true,
            IsMemberInitializer = true,
        },
    };

    /// <summary>
    /// The first read asks Options for the type info, which resolves through this context, and
    /// stores it in the backing field; later reads return the cached instance.
    /// </summary>
    public JsonTypeInfo<InlinedEmbedContentRequest> InlinedEmbedContentRequest
        => _InlinedEmbedContentRequest ??= (JsonTypeInfo<GeminiDotnet.V1.Batches.InlinedEmbedContentRequest>)Options.GetTypeInfo(typeof(GeminiDotnet.V1.Batches.InlinedEmbedContentRequest));

    /// <summary>
    /// Uses the converter-based type info when the options hold a custom converter for
    /// InlinedEmbedContentRequest; otherwise builds object metadata below. In both cases the result
    /// is marked as coming from this context.
    /// </summary>
    private JsonTypeInfo<GeminiDotnet.V1.Batches.InlinedEmbedContentRequest> Create_InlinedEmbedContentRequest(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<GeminiDotnet.V1.Batches.InlinedEmbedContentRequest>(options, out JsonTypeInfo<GeminiDotnet.V1.Batches.InlinedEmbedContentRequest> jsonTypeInfo))
        {
            // ObjectCreator is null, so there is no parameterless creation path. The deserializer
            // collects metadata and request into args[0] and args[1] and calls the parameterized
            // creator, which casts them to JsonElement and EmbedContentRequest.
            var objectInfo = new JsonObjectInfoValues<GeminiDotnet.V1.Batches.InlinedEmbedContentRequest>
            {
                ObjectCreator = null,
                ObjectWithParameterizedConstructorCreator = static args => new GeminiDotnet.V1.Batches.InlinedEmbedContentRequest { Metadata = (global::System.Text.Json.JsonElement)args[0], Request = (global::GeminiDotnet.V1.Models.EmbedContentRequest)args[1] },
                PropertyMetadataInitializer = _ => InlinedEmbedContentRequestPropInit(options),
                ConstructorParameterMetadataInitializer = InlinedEmbedContentRequestCtorParamInit,
                ConstructorAttributeProviderFactory = () => typeof(GeminiDotnet.V1.Batches.InlinedEmbedContentRequest).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null)!,
                SerializeHandler = InlinedEmbedContentRequestSerializeHandler,
            };

            jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
            // A null NumberHandling means no type-level override, so number handling falls back to
            // the options.
            jsonTypeInfo.NumberHandling = null;
        }

        // Recording this context as the originating resolver lets the options see the type info as
        // belonging to this context even when a custom converter produced it.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Metadata is optional and Request is required; the required flags are applied after the
    /// descriptors are created.
    /// </summary>
    private static JsonPropertyInfo[] InlinedEmbedContentRequestPropInit(JsonSerializerOptions options)
    {
        JsonPropertyInfo[] properties = new JsonPropertyInfo[2];

        // JsonElement is a struct, so WhenWritingDefault drops a default JsonElement, which holds
        // no document, rather than a null.
        var info1 = new JsonPropertyInfoValues<System.Text.Json.JsonElement>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(GeminiDotnet.V1.Batches.InlinedEmbedContentRequest),
            Converter = null,
            Getter = static obj => ((GeminiDotnet.V1.Batches.InlinedEmbedContentRequest)obj).Metadata,
            Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = JsonIgnoreCondition.WhenWritingDefault,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "Metadata",
            JsonPropertyName = "metadata",
            AttributeProviderFactory = static () => typeof(GeminiDotnet.V1.Batches.InlinedEmbedContentRequest).GetProperty("Metadata", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, typeof(System.Text.Json.JsonElement), global::System.Array.Empty<global::System.Type>(), modifiers: null)!,
        };
        // Index 0 holds metadata, matching args[0] in the creator lambda and Position 0 below.
        properties[0] = JsonMetadataServices.CreatePropertyInfo<System.Text.Json.JsonElement>(options, info1);

        // Request uses the default ignore condition, so it is never skipped on write.
        var info2 = new JsonPropertyInfoValues<GeminiDotnet.V1.Models.EmbedContentRequest>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(GeminiDotnet.V1.Batches.InlinedEmbedContentRequest),
            Converter = null,
            Getter = static obj => ((GeminiDotnet.V1.Batches.InlinedEmbedContentRequest)obj).Request,
            Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = default,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "Request",
            JsonPropertyName = "request",
            AttributeProviderFactory = static () => typeof(GeminiDotnet.V1.Batches.InlinedEmbedContentRequest).GetProperty("Request", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, typeof(GeminiDotnet.V1.Models.EmbedContentRequest), global::System.Array.Empty<global::System.Type>(), modifiers: null)!,
        };
        properties[1] = JsonMetadataServices.CreatePropertyInfo<GeminiDotnet.V1.Models.EmbedContentRequest>(options, info2);

        // IsRequired makes deserialization throw when the JSON lacks "request". The two
        // nullability flags make a null request rejected on read and write when the options
        // enforce nullable annotations.
        properties[1].IsRequired = true;
        properties[1].IsGetNullable = false;
        properties[1].IsSetNullable = false;

        return properties;
    }

    /// <summary>
    /// Writes null for a null object; otherwise it writes metadata only when it is not the default
    /// element, then always writes request.
    /// </summary>
    private void InlinedEmbedContentRequestSerializeHandler(Utf8JsonWriter writer, GeminiDotnet.V1.Batches.InlinedEmbedContentRequest? value)
    {
        if (value is null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartObject();

        var metadata = value.Metadata;
        // This comparison mirrors the WhenWritingDefault rule, so an unset Metadata never appears
        // in the output.
        if (!global::System.Collections.Generic.EqualityComparer<global::System.Text.Json.JsonElement>.Default.Equals(default, metadata))
        {
            writer.WritePropertyName(PropName_metadata);
            // The element is written through this context's JsonElement type info, which copies
            // its JSON content as it is.
            JsonSerializer.Serialize(writer, metadata, JsonElement);
        }

        // Request is written unconditionally because it is required; its handler writes the value
        // right after this name.
        writer.WritePropertyName(PropName_request);
        this.EmbedContentRequestSerializeHandler(writer, value.Request);

        writer.WriteEndObject();
    }

    /// <summary>
    /// Both slots are non-nullable, and their positions 0 and 1 must keep matching the casts of
    /// args[0] and args[1] in the creator.
    /// </summary>
    private static JsonParameterInfoValues[] InlinedEmbedContentRequestCtorParamInit() => new JsonParameterInfoValues[]
    {
        new()
        {
            Name = "Metadata",
            ParameterType = typeof(System.Text.Json.JsonElement),
            Position = 0,
            IsNullable = false,
            IsMemberInitializer = true,
        },
        new()
        {
            Name = "Request",
            ParameterType = typeof(GeminiDotnet.V1.Models.EmbedContentRequest),
            Position = 1,
            IsNullable = false,
            IsMemberInitializer = true,
        },
    };

    /// <summary>
    /// Cached type info for the wrapper that holds a list of inlined embed requests, resolved once
    /// through Options.
    /// </summary>
    public JsonTypeInfo<InlinedEmbedContentRequests> InlinedEmbedContentRequests
        => _InlinedEmbedContentRequests ??= (JsonTypeInfo<GeminiDotnet.V1.Batches.InlinedEmbedContentRequests>)Options.GetTypeInfo(typeof(GeminiDotnet.V1.Batches.InlinedEmbedContentRequests));

    /// <summary>
    /// Follows the same converter-or-object path as the other Create_ methods, with a single
    /// creation slot for the list.
    /// </summary>
    private JsonTypeInfo<GeminiDotnet.V1.Batches.InlinedEmbedContentRequests> Create_InlinedEmbedContentRequests(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<GeminiDotnet.V1.Batches.InlinedEmbedContentRequests>(options, out JsonTypeInfo<GeminiDotnet.V1.Batches.InlinedEmbedContentRequests> jsonTypeInfo))
        {
            var objectInfo = new JsonObjectInfoValues<GeminiDotnet.V1.Batches.InlinedEmbedContentRequests>
            {
                ObjectCreator = null,
                ObjectWithParameterizedConstructorCreator = static args => new GeminiDotnet.V1.Batches.InlinedEmbedContentRequests { Requests = (global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1.Batches.InlinedEmbedContentRequest>)args[0] },
                PropertyMetadataInitializer = _ => InlinedEmbedContentRequestsPropInit(options),
                ConstructorParameterMetadataInitializer = InlinedEmbedContentRequestsCtorParamInit,
                ConstructorAttributeProviderFactory = () => typeof(GeminiDotnet.V1.Batches.InlinedEmbedContentRequests).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null)!,
                SerializeHandler = InlinedEmbedContentRequestsSerializeHandler,
            };

            jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
            jsonTypeInfo.NumberHandling = null;
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// A one-element array, because the wrapper exposes only the Requests list.
    /// </summary>
    private static JsonPropertyInfo[] InlinedEmbedContentRequestsPropInit(JsonSerializerOptions options)
    {
        // The size of one must stay in step with the single descriptor assigned below.
        JsonPropertyInfo[] properties = new JsonPropertyInfo[1];

        var info1 = new JsonPropertyInfoValues<System.Collections.Generic.IReadOnlyList<GeminiDotnet.V1.Batches.InlinedEmbedContentRequest>>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(GeminiDotnet.V1.Batches.InlinedEmbedContentRequests),
            Converter = null,
            Getter = static obj => ((GeminiDotnet.V1.Batches.InlinedEmbedContentRequests)obj).Requests,
            Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = default,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "Requests",
            JsonPropertyName = "requests",
            AttributeProviderFactory = static () => typeof(GeminiDotnet.V1.Batches.InlinedEmbedContentRequests).GetProperty("Requests", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, typeof(System.Collections.Generic.IReadOnlyList<GeminiDotnet.V1.Batches.InlinedEmbedContentRequest>), global::System.Array.Empty<global::System.Type>(), modifiers: null)!,
        };
        // The list type itself is resolved from the options, and each element is handled by
        // InlinedEmbedContentRequest's metadata.
        properties[0] = JsonMetadataServices.CreatePropertyInfo<System.Collections.Generic.IReadOnlyList<GeminiDotnet.V1.Batches.InlinedEmbedContentRequest>>(options, info1);

        // Reading JSON without "requests" throws. With enforced nullable annotations, a null list
        // is rejected both ways.
        properties[0].IsRequired = true;
        properties[0].IsGetNullable = false;
        properties[0].IsSetNullable = false;

        return properties;
    }

    /// <summary>
    /// The wrapper always holds exactly the requests member; a null wrapper becomes JSON null.
    /// </summary>
    private void InlinedEmbedContentRequestsSerializeHandler(Utf8JsonWriter writer, GeminiDotnet.V1.Batches.InlinedEmbedContentRequests? value)
    {
        if (value is null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartObject();

        writer.WritePropertyName(PropName_requests);
        // The list handler writes the array right after the property name; Requests is passed
        // without a null check because it is required.
        this.IReadOnlyListInlinedEmbedContentRequestSerializeHandler(writer, value.Requests);

        writer.WriteEndObject();
    }

    /// <summary>
    /// The single slot at position 0 feeds args[0], which the creator casts to IReadOnlyList of
    /// InlinedEmbedContentRequest.
    /// </summary>
    private static JsonParameterInfoValues[] InlinedEmbedContentRequestsCtorParamInit() => new JsonParameterInfoValues[]
    {
        new()
        {
            Name = "Requests",
            ParameterType = typeof(System.Collections.Generic.IReadOnlyList<GeminiDotnet.V1.Batches.InlinedEmbedContentRequest>),
            Position = 0,
            IsNullable = false,
            IsMemberInitializer = true,
        },
    };

    /// <summary>
    /// Cached type info for one embed response, built on first access and reused afterwards.
    /// </summary>
    public JsonTypeInfo<InlinedEmbedContentResponse> InlinedEmbedContentResponse
        => _InlinedEmbedContentResponse ??= (JsonTypeInfo<GeminiDotnet.V1.Batches.InlinedEmbedContentResponse>)Options.GetTypeInfo(typeof(GeminiDotnet.V1.Batches.InlinedEmbedContentResponse));

    /// <summary>
    /// Builds metadata for a response with three members unless a runtime custom converter supplies
    /// the type info instead.
    /// </summary>
    private JsonTypeInfo<GeminiDotnet.V1.Batches.InlinedEmbedContentResponse> Create_InlinedEmbedContentResponse(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<GeminiDotnet.V1.Batches.InlinedEmbedContentResponse>(options, out JsonTypeInfo<GeminiDotnet.V1.Batches.InlinedEmbedContentResponse> jsonTypeInfo))
        {
            // The creator reads three slots in order: Error from args[0], Metadata from args[1]
            // and Response from args[2]. The response's parameter list must give those members the
            // same positions.
            var objectInfo = new JsonObjectInfoValues<GeminiDotnet.V1.Batches.InlinedEmbedContentResponse>
            {
                ObjectCreator = null,
                ObjectWithParameterizedConstructorCreator = static args => new GeminiDotnet.V1.Batches.InlinedEmbedContentResponse { Error = (GeminiDotnet.V1.Batches.Status)args[0], Metadata = (global::System.Text.Json.JsonElement)args[1], Response = (global::GeminiDotnet.V1.Models.EmbedContentResponse)args[2] },
                PropertyMetadataInitializer = _ => InlinedEmbedContentResponsePropInit(options),
                ConstructorParameterMetadataInitializer = InlinedEmbedContentResponseCtorParamInit,
                ConstructorAttributeProviderFactory = () => typeof(GeminiDotnet.V1.Batches.InlinedEmbedContentResponse).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null)!,
                SerializeHandler = InlinedEmbedContentResponseSerializeHandler,
            };

            // The creation path, property list and handler are bundled into type info bound to the
            // given options.
            jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
            jsonTypeInfo.NumberHandling = null;
        }

        // The result is tagged with this context whichever branch produced it, and then returned
        // to the options for caching.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }
}
