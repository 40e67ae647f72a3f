/*
 * Builds System.Text.Json source-generated metadata and fast-path writers for three batch types:
 * InlinedRequests, InlinedResponse and InlinedResponses. Each Create_ method first lets a runtime
 * custom converter supply the type info; otherwise it assembles object info from a parameterized
 * creator, a property initializer, a constructor-parameter initializer and a serialize handler,
 * then stamps this context as the originating resolver. Properties are init-only, so their setters
 * throw and deserialization fills them through the creator's args array by position. Serialize
 * handlers write JSON directly and hand nested values to other handlers of this context. Public
 * cached properties resolve type info through Options on first use.
 */
#pragma warning disable CS0618 // Type or member is obsolete
#nullable enable

using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

namespace GeminiDotnet;

internal partial class V1JsonContext : JsonSerializerContext
{
    /// <summary>
    /// Builds the metadata for InlinedRequests. If TryGetTypeInfoForRuntimeCustomConverter returns
    /// true, its type info is used as is, and none of the object metadata below is built.
    /// </summary>
    private JsonTypeInfo<global::GeminiDotnet.V1.Batches.InlinedRequests> Create_InlinedRequests(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::GeminiDotnet.V1.Batches.InlinedRequests>(options, out JsonTypeInfo<global::GeminiDotnet.V1.Batches.InlinedRequests> jsonTypeInfo))
        {
            // ObjectCreator is null, so there is no parameterless path and every deserialized
            // instance comes from the parameterized creator. That creator builds the object with
            // an object initializer, taking args[0] as Requests, which matches Position 0 in
            // InlinedRequestsCtorParamInit. The constructor factory looks up a parameterless
            // instance constructor by reflection only so that its attributes can be read.
            JsonObjectInfoValues<global::GeminiDotnet.V1.Batches.InlinedRequests> objectInfo = new()
            {
                ObjectCreator = null,
                ObjectWithParameterizedConstructorCreator = static args => new global::GeminiDotnet.V1.Batches.InlinedRequests{ Requests = (global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1.Batches.InlinedRequest>)args[0] },
                PropertyMetadataInitializer = _ => InlinedRequestsPropInit(options),
                ConstructorParameterMetadataInitializer = InlinedRequestsCtorParamInit,
                ConstructorAttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1.Batches.InlinedRequests).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                SerializeHandler = InlinedRequestsSerializeHandler
            };

            jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::GeminiDotnet.V1.Batches.InlinedRequests>(options, objectInfo);
            // A null NumberHandling leaves number handling to whatever the options specify, rather
            // than overriding it for this type.
            jsonTypeInfo.NumberHandling = null;
        }

        // Runs in both branches, so type info obtained from a custom converter is also tied to
        // this context.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Describes the single Requests property. The getter reads the value, but the setter exists
    /// only to throw, because the value is supplied through the creator's args.
    /// </summary>
    private static JsonPropertyInfo[] InlinedRequestsPropInit(JsonSerializerOptions options)
    {
        var properties = new JsonPropertyInfo[1];

        var info0 = new JsonPropertyInfoValues<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1.Batches.InlinedRequest>>
        {
            // The C# name Requests and the JSON name requests differ only in case. The JSON name
            // must match PropName_requests, which the serialize handler writes, so that reading
            // and writing use the same key.
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::GeminiDotnet.V1.Batches.InlinedRequests),
            Converter = null,
            Getter = static obj => ((global::GeminiDotnet.V1.Batches.InlinedRequests)obj).Requests,
            Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Requests",
            JsonPropertyName = "requests",
            AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1.Batches.InlinedRequests).GetProperty("Requests", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1.Batches.InlinedRequest>), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
        };

        properties[0] = JsonMetadataServices.CreatePropertyInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1.Batches.InlinedRequest>>(options, info0);
        // Marking the property required makes deserialization fail when the payload has no
        // requests member.
        properties[0].IsRequired = true;
        // With both nullability flags false, a null list is rejected on read and on write when the
        // options respect nullable annotations.
        properties[0].IsGetNullable = false;
        properties[0].IsSetNullable = false;

        return properties;
    }

    /// <summary>
    /// Fast-path writer for InlinedRequests. A null instance becomes the JSON literal null.
    /// Otherwise requests is written unconditionally, with no null check, unlike the members of
    /// InlinedResponse. For example, a list of two requests yields {"requests":[…,…]}, with the
    /// array body produced by IReadOnlyListInlinedRequestSerializeHandler.
    /// </summary>
    private void InlinedRequestsSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::GeminiDotnet.V1.Batches.InlinedRequests? value)
    {
        if (value == null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartObject();
        writer.WritePropertyName(PropName_requests);
        IReadOnlyListInlinedRequestSerializeHandler(writer, value.Requests);
        writer.WriteEndObject();
    }

    /// <summary>
    /// Describes the one creator argument. IsMemberInitializer marks Requests as a property set by
    /// an object initializer rather than a real constructor parameter. IsNullable false agrees with
    /// the property's nullability flags.
    /// </summary>
    private static JsonParameterInfoValues[] InlinedRequestsCtorParamInit() => new JsonParameterInfoValues[]
    {
        new JsonParameterInfoValues
        {
            Name = "Requests",
            ParameterType = typeof(global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1.Batches.InlinedRequest>),
            Position = 0,
            IsNullable = false,
            IsMemberInitializer = true
        }
    };

    /// <summary>
    /// Lazily caches the InlinedResponse type info. The first access asks Options.GetTypeInfo and
    /// casts the result; later accesses return the cached field without resolving again.
    /// </summary>
    public JsonTypeInfo<global::GeminiDotnet.V1.Batches.InlinedResponse> InlinedResponse => _InlinedResponse ??= (JsonTypeInfo<global::GeminiDotnet.V1.Batches.InlinedResponse>)Options.GetTypeInfo(typeof(global::GeminiDotnet.V1.Batches.InlinedResponse));

    /// <summary>
    /// Same pattern as Create_InlinedRequests, but for InlinedResponse with three members.
    /// </summary>
    private JsonTypeInfo<global::GeminiDotnet.V1.Batches.InlinedResponse> Create_InlinedResponse(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::GeminiDotnet.V1.Batches.InlinedResponse>(options, out JsonTypeInfo<global::GeminiDotnet.V1.Batches.InlinedResponse> jsonTypeInfo))
        {
            // The creator reads args[0] as Error, args[1] as Metadata and args[2] as Response.
            // These indices must stay in step with the Positions in InlinedResponseCtorParamInit,
            // or the casts would receive values of the wrong type.
            JsonObjectInfoValues<global::GeminiDotnet.V1.Batches.InlinedResponse> objectInfo = new()
            {
                ObjectCreator = null,
                ObjectWithParameterizedConstructorCreator = static args => new global::GeminiDotnet.V1.Batches.InlinedResponse{ Error = (global::GeminiDotnet.V1.Batches.Status)args[0], Metadata = (global::System.Text.Json.JsonElement)args[1], Response = (global::GeminiDotnet.V1.GenerateContentResponse)args[2] },
                PropertyMetadataInitializer = _ => InlinedResponsePropInit(options),
                ConstructorParameterMetadataInitializer = InlinedResponseCtorParamInit,
                ConstructorAttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1.Batches.InlinedResponse).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                SerializeHandler = InlinedResponseSerializeHandler
            };

            jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::GeminiDotnet.V1.Batches.InlinedResponse>(options, objectInfo);
            jsonTypeInfo.NumberHandling = null;
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Describes the three InlinedResponse members: error, metadata and response. None is marked
    /// required, so a payload missing any of them still deserializes, leaving that member at its
    /// default.
    /// </summary>
    private static JsonPropertyInfo[] InlinedResponsePropInit(JsonSerializerOptions options)
    {
        var properties = new JsonPropertyInfo[3];

        // WhenWritingDefault here, and on the other two members, means a null Status is left out
        // when the serializer writes through this metadata.
        var info0 = new JsonPropertyInfoValues<global::GeminiDotnet.V1.Batches.Status>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::GeminiDotnet.V1.Batches.InlinedResponse),
            Converter = null,
            Getter = static obj => ((global::GeminiDotnet.V1.Batches.InlinedResponse)obj).Error,
            Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = JsonIgnoreCondition.WhenWritingDefault,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Error",
            JsonPropertyName = "error",
            AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1.Batches.InlinedResponse).GetProperty("Error", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(global::GeminiDotnet.V1.Batches.Status), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
        };

        properties[0] = JsonMetadataServices.CreatePropertyInfo<global::GeminiDotnet.V1.Batches.Status>(options, info0);

        // Metadata is a JsonElement struct. Its default is an element with no backing document,
        // and WhenWritingDefault omits that value rather than writing it.
        var info1 = new JsonPropertyInfoValues<global::System.Text.Json.JsonElement>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::GeminiDotnet.V1.Batches.InlinedResponse),
            Converter = null,
            Getter = static obj => ((global::GeminiDotnet.V1.Batches.InlinedResponse)obj).Metadata,
            Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = JsonIgnoreCondition.WhenWritingDefault,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Metadata",
            JsonPropertyName = "metadata",
            AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1.Batches.InlinedResponse).GetProperty("Metadata", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(global::System.Text.Json.JsonElement), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
        };

        properties[1] = JsonMetadataServices.CreatePropertyInfo<global::System.Text.Json.JsonElement>(options, info1);

        // The nested response is typed as GenerateContentResponse, so its own metadata comes from
        // this context when the property info is resolved.
        var info2 = new JsonPropertyInfoValues<global::GeminiDotnet.V1.GenerateContentResponse>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::GeminiDotnet.V1.Batches.InlinedResponse),
            Converter = null,
            Getter = static obj => ((global::GeminiDotnet.V1.Batches.InlinedResponse)obj).Response,
            Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = JsonIgnoreCondition.WhenWritingDefault,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Response",
            JsonPropertyName = "response",
            AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1.Batches.InlinedResponse).GetProperty("Response", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(global::GeminiDotnet.V1.GenerateContentResponse), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
        };

        properties[2] = JsonMetadataServices.CreatePropertyInfo<global::GeminiDotnet.V1.GenerateContentResponse>(options, info2);

        return properties;
    }

    /// <summary>
    /// Fast-path writer for InlinedResponse that mirrors the WhenWritingDefault rules by hand. A
    /// member is written only when it is non-null, or for Metadata, not equal to the default
    /// element. For example, an instance with only Error set yields {"error":{…}}, and an instance
    /// with nothing set yields {}.
    /// </summary>
    private void InlinedResponseSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::GeminiDotnet.V1.Batches.InlinedResponse? value)
    {
        if (value == null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartObject();

        // Each member is read into a local once, so the check and the write see the same value.
        global::GeminiDotnet.V1.Batches.Status? error = value.Error;
        if (error != null)
        {
            writer.WritePropertyName(PropName_error);
            StatusSerializeHandler(writer, error);
        }

        global::System.Text.Json.JsonElement metadata = value.Metadata;
        // Compares against default(JsonElement) with the default equality comparer. An element
        // that was never assigned is skipped, and only one backed by a document is written.
        if (!global::System.Collections.Generic.EqualityComparer<global::System.Text.Json.JsonElement>.Default.Equals(default, metadata))
        {
            writer.WritePropertyName(PropName_metadata);
            // The element is written through the general serializer with this context's
            // JsonElement type info, rather than through a dedicated handler as error and response
            // are.
            global::System.Text.Json.JsonSerializer.Serialize(writer, metadata, JsonElement);
        }

        global::GeminiDotnet.V1.GenerateContentResponse? response = value.Response;
        if (response != null)
        {
            writer.WritePropertyName(PropName_response);
            GenerateContentResponseSerializeHandler(writer, response);
        }

        writer.WriteEndObject();
    }

    /// <summary>
    /// The positions here fix the order of the creator's args array. Error and Response are
    /// reference types and are nullable. Metadata is a struct, so it is marked non-nullable; when
    /// it is absent from the payload it stays default.
    /// </summary>
    private static JsonParameterInfoValues[] InlinedResponseCtorParamInit() => new JsonParameterInfoValues[]
    {
        new JsonParameterInfoValues
        {
            Name = "Error",
            ParameterType = typeof(global::GeminiDotnet.V1.Batches.Status),
            Position = 0,
            IsNullable = true,
            IsMemberInitializer = true
        },
        new JsonParameterInfoValues
        {
            Name = "Metadata",
            ParameterType = typeof(global::System.Text.Json.JsonElement),
            Position = 1,
            IsNullable = false,
            IsMemberInitializer = true
        },
        new JsonParameterInfoValues
        {
            Name = "Response",
            ParameterType = typeof(global::GeminiDotnet.V1.GenerateContentResponse),
            Position = 2,
            IsNullable = true,
            IsMemberInitializer = true
        }
    };

    /// <summary>
    /// Lazily caches the InlinedResponses type info in the same way as InlinedResponse: resolved
    /// from Options on first access and reused afterwards.
    /// </summary>
    public JsonTypeInfo<global::GeminiDotnet.V1.Batches.InlinedResponses> InlinedResponses => _InlinedResponses ??= (JsonTypeInfo<global::GeminiDotnet.V1.Batches.InlinedResponses>)Options.GetTypeInfo(typeof(global::GeminiDotnet.V1.Batches.InlinedResponses));

    /// <summary>
    /// Same pattern again. The single creator argument args[0] becomes InlinedResponsesValue,
    /// matching Position 0 in InlinedResponsesCtorParamInit.
    /// </summary>
    private JsonTypeInfo<global::GeminiDotnet.V1.Batches.InlinedResponses> Create_InlinedResponses(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::GeminiDotnet.V1.Batches.InlinedResponses>(options, out JsonTypeInfo<global::GeminiDotnet.V1.Batches.InlinedResponses> jsonTypeInfo))
        {
            JsonObjectInfoValues<global::GeminiDotnet.V1.Batches.InlinedResponses> objectInfo = new()
            {
                ObjectCreator = null,
                ObjectWithParameterizedConstructorCreator = static args => new global::GeminiDotnet.V1.Batches.InlinedResponses{ InlinedResponsesValue = (global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1.Batches.InlinedResponse>)args[0] },
                PropertyMetadataInitializer = _ => InlinedResponsesPropInit(options),
                ConstructorParameterMetadataInitializer = InlinedResponsesCtorParamInit,
                ConstructorAttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1.Batches.InlinedResponses).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                SerializeHandler = InlinedResponsesSerializeHandler
            };

            jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::GeminiDotnet.V1.Batches.InlinedResponses>(options, objectInfo);
            jsonTypeInfo.NumberHandling = null;
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Describes the one list property. Its C# name, InlinedResponsesValue, differs from its JSON
    /// name, inlinedResponses. Unlike Requests in InlinedRequests, it is not required and uses
    /// WhenWritingDefault, so a missing or null list is allowed.
    /// </summary>
    private static JsonPropertyInfo[] InlinedResponsesPropInit(JsonSerializerOptions options)
    {
        var properties = new JsonPropertyInfo[1];

        var info0 = new JsonPropertyInfoValues<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1.Batches.InlinedResponse>>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::GeminiDotnet.V1.Batches.InlinedResponses),
            Converter = null,
            Getter = static obj => ((global::GeminiDotnet.V1.Batches.InlinedResponses)obj).InlinedResponsesValue,
            Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = JsonIgnoreCondition.WhenWritingDefault,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "InlinedResponsesValue",
            JsonPropertyName = "inlinedResponses",
            AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1.Batches.InlinedResponses).GetProperty("InlinedResponsesValue", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1.Batches.InlinedResponse>), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
        };

        properties[0] = JsonMetadataServices.CreatePropertyInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1.Batches.InlinedResponse>>(options, info0);

        return properties;
    }

    /// <summary>
    /// Fast-path writer for InlinedResponses. A null instance writes null. A null list is left out,
    /// so the result is {}. A non-null list, even an empty one, writes the inlinedResponses key and
    /// passes the list to IReadOnlyListInlinedResponseSerializeHandler.
    /// </summary>
    private void InlinedResponsesSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::GeminiDotnet.V1.Batches.InlinedResponses? value)
    {
        if (value == null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartObject();

        // The null check here reproduces WhenWritingDefault for a reference type, whose default is
        // null.
        global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1.Batches.InlinedResponse>? inlinedResponses = value.InlinedResponsesValue;
        if (inlinedResponses != null)
        {
            writer.WritePropertyName(PropName_inlinedResponses);
            IReadOnlyListInlinedResponseSerializeHandler(writer, inlinedResponses);
        }

        writer.WriteEndObject();
    }

    /// <summary>
    /// IsNullable is true here, which permits a null list for this member, in contrast to
    /// InlinedRequestsCtorParamInit.
    /// </summary>
    private static JsonParameterInfoValues[] InlinedResponsesCtorParamInit() => new JsonParameterInfoValues[]
    {
        new JsonParameterInfoValues
        {
            Name = "InlinedResponsesValue",
            ParameterType = typeof(global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1.Batches.InlinedResponse>),
            Position = 0,
            IsNullable = true,
            IsMemberInitializer = true
        }
    };

    /// <summary>
    /// Lazily caches the InputConfiguration type info, using the same resolve-once-through-Options
    /// pattern as the other public properties.
    /// </summary>
    public JsonTypeInfo<global::GeminiDotnet.V1.Batches.InputConfiguration> InputConfiguration => _InputConfiguration ??= (JsonTypeInfo<global::GeminiDotnet.V1.Batches.InputConfiguration>)Options.GetTypeInfo(typeof(global::GeminiDotnet.V1.Batches.InputConfiguration));
}
