/*
 * Describes how three request and response shapes are read from and written to JSON. Each public
 * type-info property asks the context's options for the type's metadata once and keeps it in a
 * backing field. Each Create_ method builds that metadata unless a runtime-converter check already
 * supplies it. The metadata comes from a property initializer and a constructor-parameter
 * initializer whose positions must line up with the creator lambda's argument indices. A serialize
 * handler writes instances straight to a Utf8JsonWriter and skips empty members the way the
 * property metadata's ignore conditions do.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Converters;
using System.Text.Json.Serialization.Metadata;
using GeminiDotnet.V1Beta;
using GeminiDotnet.V1Beta.Batches;
using GeminiDotnet.V1Beta.CachedContents;
using GeminiDotnet.V1Beta.Corpora;
using GeminiDotnet.V1Beta.FileSearchStores;
using GeminiDotnet.V1Beta.Files;
using GeminiDotnet.V1Beta.FilesRegister;
using GeminiDotnet.V1Beta.GeneratedFiles;
using GeminiDotnet.V1Beta.Models;
using GeminiDotnet.V1Beta.TunedModels;

#pragma warning disable CS0618 // Attribute is obsolete
#pragma warning disable SYSLIB0020

namespace GeminiDotnet
{
internal partial class V1BetaJsonContext : JsonSerializerContext
{
    public System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Batches.InlinedEmbedContentRequests> InlinedEmbedContentRequests
    {
        // The first call resolves the metadata through Options.GetTypeInfo and casts it to the
        // typed form. The ??= stores the result in the backing field, so later calls return the
        // same instance without another lookup.
        get => _InlinedEmbedContentRequests ??= (System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Batches.InlinedEmbedContentRequests>)Options.GetTypeInfo(typeof(global::GeminiDotnet.V1Beta.Batches.InlinedEmbedContentRequests));
    }

    /// <summary>
    /// Returns the metadata for the request list. A converter-supplied type info passes through
    /// untouched, and only the fallback path fills in creator, properties and handler.
    /// </summary>
    private System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Batches.InlinedEmbedContentRequests> Create_InlinedEmbedContentRequests(JsonSerializerOptions options)
    {
        // When the check returns true, its jsonTypeInfo is kept as is and the object metadata
        // below is skipped. Both paths still get OriginatingResolver set afterwards.
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::GeminiDotnet.V1Beta.Batches.InlinedEmbedContentRequests>(options, out JsonTypeInfo<global::GeminiDotnet.V1Beta.Batches.InlinedEmbedContentRequests> jsonTypeInfo))
        {
            JsonObjectInfoValues<global::GeminiDotnet.V1Beta.Batches.InlinedEmbedContentRequests> objectInfo = new JsonObjectInfoValues<global::GeminiDotnet.V1Beta.Batches.InlinedEmbedContentRequests>
            {
                // There is no parameterless creator. Reading first collects every value into an
                // object array and then builds the instance through the lambda below, which is the
                // only way the init-only Requests gets a value.
                ObjectCreator = null,
                ObjectWithParameterizedConstructorCreator = new System.Func<object[], global::GeminiDotnet.V1Beta.Batches.InlinedEmbedContentRequests>(static args => new global::GeminiDotnet.V1Beta.Batches.InlinedEmbedContentRequests
                {
                    // args[0] is the slot described by Position 0 in
                    // InlinedEmbedContentRequestsCtorParamInit; changing either side alone makes
                    // this cast read the wrong value.
                    Requests = ((global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Batches.InlinedEmbedContentRequest>)args[0])
                }),
                PropertyMetadataInitializer = _ => InlinedEmbedContentRequestsPropInit(options),
                ConstructorParameterMetadataInitializer = InlinedEmbedContentRequestsCtorParamInit,
                ConstructorAttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Batches.InlinedEmbedContentRequests).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                SerializeHandler = InlinedEmbedContentRequestsSerializeHandler
            };
            jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::GeminiDotnet.V1Beta.Batches.InlinedEmbedContentRequests>(options, objectInfo);
            // A null NumberHandling adds no type-level number handling, so whatever the options
            // specify applies.
            jsonTypeInfo.NumberHandling = null;
        }

        // Set on both branches, so the returned info is tied to this context whether it was built
        // here or came from the runtime-converter check.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Describes the single requests property: a getter for writing and a setter that throws,
    /// because reading goes through the parameterized creator instead.
    /// </summary>
    private static JsonPropertyInfo[] InlinedEmbedContentRequestsPropInit(JsonSerializerOptions options)
    {
        JsonPropertyInfo[] properties = new JsonPropertyInfo[1];
        var info0 = new JsonPropertyInfoValues<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Batches.InlinedEmbedContentRequest>>
        {
            // Getter and JsonPropertyName define the wire form, so Requests appears as "requests";
            // the AttributeProviderFactory looks the property up by name and return type only when
            // attributes are requested.
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::GeminiDotnet.V1Beta.Batches.InlinedEmbedContentRequests),
            Converter = null,
            Getter = static obj => ((global::GeminiDotnet.V1Beta.Batches.InlinedEmbedContentRequests)obj).Requests,
            Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Requests",
            JsonPropertyName = "requests",
            AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Batches.InlinedEmbedContentRequests).GetProperty("Requests", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Batches.InlinedEmbedContentRequest>), global::System.Array.Empty<global::System.Type>(), modifiers: null),
        };
        properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);
        // A JSON object that has no "requests" member fails to deserialize instead of yielding an
        // instance with an unset list.
        properties[0].IsRequired = true;
        // Both flags mark the list as non-nullable for reading and writing; the serializer acts on
        // them only when the options ask it to respect nullable annotations.
        properties[0].IsGetNullable = false;
        properties[0].IsSetNullable = false;
        return properties;
    }

    /// <summary>
    /// Writes the object directly without property metadata. Unlike the response handler, it has no
    /// null check on the member, so "requests" is always written and the list value, even null,
    /// goes to the list handler.
    /// </summary>
    private void InlinedEmbedContentRequestsSerializeHandler(Utf8JsonWriter writer, global::GeminiDotnet.V1Beta.Batches.InlinedEmbedContentRequests? value)
    {
        if (value == null)
        {
            writer.WriteNullValue();
            return;
        }
        writer.WriteStartObject();
        writer.WritePropertyName(PropName_requests);
        IReadOnlyListInlinedEmbedContentRequestSerializeHandler(writer, value.Requests);
        writer.WriteEndObject();
    }

    /// <summary>
    /// One entry per creator argument. Position must equal the index the creator lambda reads, and
    /// IsMemberInitializer tells the serializer the value is assigned through an object initializer
    /// rather than passed to a real constructor parameter.
    /// </summary>
    private static JsonParameterInfoValues[] InlinedEmbedContentRequestsCtorParamInit() => new JsonParameterInfoValues[]
    {
        new()
        {
            Name = "Requests",
            ParameterType = typeof(global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Batches.InlinedEmbedContentRequest>),
            Position = 0,
            IsNullable = false,
            IsMemberInitializer = true,
        },
    };

    public System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Batches.InlinedEmbedContentResponse> InlinedEmbedContentResponse
    {
        // Caches the response metadata the same way as the requests property: one lookup through
        // the options, then the stored instance.
        get => _InlinedEmbedContentResponse ??= (System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Batches.InlinedEmbedContentResponse>)Options.GetTypeInfo(typeof(global::GeminiDotnet.V1Beta.Batches.InlinedEmbedContentResponse));
    }

    /// <summary>
    /// Same flow as Create_InlinedEmbedContentRequests, with three optional members instead of one
    /// required list.
    /// </summary>
    private System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Batches.InlinedEmbedContentResponse> Create_InlinedEmbedContentResponse(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::GeminiDotnet.V1Beta.Batches.InlinedEmbedContentResponse>(options, out JsonTypeInfo<global::GeminiDotnet.V1Beta.Batches.InlinedEmbedContentResponse> jsonTypeInfo))
        {
            JsonObjectInfoValues<global::GeminiDotnet.V1Beta.Batches.InlinedEmbedContentResponse> objectInfo = new JsonObjectInfoValues<global::GeminiDotnet.V1Beta.Batches.InlinedEmbedContentResponse>
            {
                ObjectCreator = null,
                ObjectWithParameterizedConstructorCreator = new System.Func<object[], global::GeminiDotnet.V1Beta.Batches.InlinedEmbedContentResponse>(static args => new global::GeminiDotnet.V1Beta.Batches.InlinedEmbedContentResponse
                {
                    // The argument order is Error 0, Metadata 1, Response 2, matching
                    // InlinedEmbedContentResponseCtorParamInit. A missing member leaves its slot
                    // at the parameter's default, so Metadata stays default(JsonElement).
                    Error = ((global::GeminiDotnet.V1Beta.Status?)args[0]),
                    Metadata = ((global::System.Text.Json.JsonElement)args[1]),
                    Response = ((global::GeminiDotnet.V1Beta.Models.EmbedContentResponse?)args[2])
                }),
                PropertyMetadataInitializer = _ => InlinedEmbedContentResponsePropInit(options),
                ConstructorParameterMetadataInitializer = InlinedEmbedContentResponseCtorParamInit,
                ConstructorAttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Batches.InlinedEmbedContentResponse).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                SerializeHandler = InlinedEmbedContentResponseSerializeHandler
            };
            jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::GeminiDotnet.V1Beta.Batches.InlinedEmbedContentResponse>(options, objectInfo);
            jsonTypeInfo.NumberHandling = null;
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Builds three property descriptors, none marked required, each skipped on write when its
    /// value equals the type's default.
    /// </summary>
    private static JsonPropertyInfo[] InlinedEmbedContentResponsePropInit(JsonSerializerOptions options)
    {
        JsonPropertyInfo[] properties = new JsonPropertyInfo[3];
        var info0 = new JsonPropertyInfoValues<global::GeminiDotnet.V1Beta.Status?>
        {
            // WhenWritingDefault drops error from output when it is null. The serialize handler
            // below reproduces this with its own null check.
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::GeminiDotnet.V1Beta.Batches.InlinedEmbedContentResponse),
            Converter = null,
            Getter = static obj => ((global::GeminiDotnet.V1Beta.Batches.InlinedEmbedContentResponse)obj).Error,
            Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = JsonIgnoreCondition.WhenWritingDefault,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Error",
            JsonPropertyName = "error",
            AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Batches.InlinedEmbedContentResponse).GetProperty("Error", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(global::GeminiDotnet.V1Beta.Status), global::System.Array.Empty<global::System.Type>(), modifiers: null),
        };
        properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);

        // Metadata is a struct, so its default is a JsonElement whose ValueKind is Undefined;
        // WhenWritingDefault therefore omits it when nothing was assigned.
        var info1 = new JsonPropertyInfoValues<global::System.Text.Json.JsonElement>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::GeminiDotnet.V1Beta.Batches.InlinedEmbedContentResponse),
            Converter = null,
            Getter = static obj => ((global::GeminiDotnet.V1Beta.Batches.InlinedEmbedContentResponse)obj).Metadata,
            Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = JsonIgnoreCondition.WhenWritingDefault,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Metadata",
            JsonPropertyName = "metadata",
            AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Batches.InlinedEmbedContentResponse).GetProperty("Metadata", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(global::System.Text.Json.JsonElement), global::System.Array.Empty<global::System.Type>(), modifiers: null),
        };
        properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);

        // Response follows the same pattern as Error: a nullable reference skipped on write when
        // null.
        var info2 = new JsonPropertyInfoValues<global::GeminiDotnet.V1Beta.Models.EmbedContentResponse?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::GeminiDotnet.V1Beta.Batches.InlinedEmbedContentResponse),
            Converter = null,
            Getter = static obj => ((global::GeminiDotnet.V1Beta.Batches.InlinedEmbedContentResponse)obj).Response,
            Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = JsonIgnoreCondition.WhenWritingDefault,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Response",
            JsonPropertyName = "response",
            AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Batches.InlinedEmbedContentResponse).GetProperty("Response", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(global::GeminiDotnet.V1Beta.Models.EmbedContentResponse), global::System.Array.Empty<global::System.Type>(), modifiers: null),
        };
        properties[2] = JsonMetadataServices.CreatePropertyInfo(options, info2);
        // The array order sets the order of properties on the metadata path: error, metadata,
        // response.
        return properties;
    }

    /// <summary>
    /// Writes an object with up to three members and returns after writing null for a null
    /// instance. An instance with only Response set produces an object holding just "response".
    /// </summary>
    private void InlinedEmbedContentResponseSerializeHandler(Utf8JsonWriter writer, global::GeminiDotnet.V1Beta.Batches.InlinedEmbedContentResponse? value)
    {
        if (value == null)
        {
            writer.WriteNullValue();
            return;
        }
        writer.WriteStartObject();
        // Each member is read once into a local, so the null test and the write use the same
        // value.
        var __tmp_value_Error = value.Error;
        if (__tmp_value_Error != null)
        {
            writer.WritePropertyName(PropName_error);
            StatusSerializeHandler(writer, __tmp_value_Error);
        }

        var __tmp_value_Metadata = value.Metadata;
        // Undefined is the ValueKind of an unassigned JsonElement, so this test is the struct
        // counterpart of the null checks. An instance with default Metadata writes no "metadata"
        // key, and any other kind, including JsonValueKind.Null, is written out.
        if (__tmp_value_Metadata.ValueKind != global::System.Text.Json.JsonValueKind.Undefined)
        {
            writer.WritePropertyName(PropName_metadata);
            // Goes through JsonSerializer with this context's JsonElement type info rather than a
            // dedicated handler, so the element is written using that metadata.
            global::System.Text.Json.JsonSerializer.Serialize(writer, __tmp_value_Metadata, JsonElement);
        }

        var __tmp_value_Response = value.Response;
        if (__tmp_value_Response != null)
        {
            writer.WritePropertyName(PropName_response);
            EmbedContentResponseSerializeHandler(writer, __tmp_value_Response);
        }
        // The closing call pairs with WriteStartObject even when all three members are skipped,
        // which yields an empty object.
        writer.WriteEndObject();
    }


    /// <summary>
    /// Positions 0 to 2 match the args indices in Create_InlinedEmbedContentResponse's creator.
    /// IsNullable is true for the two reference members and false for the JsonElement struct.
    /// </summary>
    private static JsonParameterInfoValues[] InlinedEmbedContentResponseCtorParamInit() => new JsonParameterInfoValues[]
    {
        new()
        {
            Name = "Error",
            ParameterType = typeof(global::GeminiDotnet.V1Beta.Status),
            Position = 0,
            IsNullable = true,
            IsMemberInitializer = true,
        },
        new()
        {
            Name = "Metadata",
            ParameterType = typeof(global::System.Text.Json.JsonElement),
            Position = 1,
            IsNullable = false,
            IsMemberInitializer = true,
        },
        new()
        {
            Name = "Response",
            ParameterType = typeof(global::GeminiDotnet.V1Beta.Models.EmbedContentResponse),
            Position = 2,
            IsNullable = true,
            IsMemberInitializer = true,
        },
    };

    public System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Batches.InlinedEmbedContentResponses> InlinedEmbedContentResponses
    {
        // Caches the metadata for the plural response type through the same options lookup and
        // backing-field pattern as the two properties above.
        get => _InlinedEmbedContentResponses ??= (System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Batches.InlinedEmbedContentResponses>)Options.GetTypeInfo(typeof(global::GeminiDotnet.V1Beta.Batches.InlinedEmbedContentResponses));
    }
}
} // namespace GeminiDotnet

#pragma warning restore CS0618
#pragma warning restore SYSLIB0020
