/*
 * Supplies System.Text.Json source-generation metadata for ToolCall, ToolResponse and the ToolType
 * enum, as one part of the partial V1BetaJsonContext. Each public type-info property caches, on
 * first read, what Options.GetTypeInfo returns for its type. For ToolResponse and ToolType,
 * Create_ methods either take a converter registered at runtime or build the metadata themselves.
 * Object metadata combines property descriptors, constructor-parameter descriptors and a
 * hand-written serialize handler. The handlers skip args or response when the JsonElement is
 * default and skip id when it is null, but always write toolType. Reading goes through a
 * positional argument array because the properties are init-only.
 */
using GeminiDotnet.V1Beta;
using GeminiDotnet.V1Beta.TunedModels;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

namespace GeminiDotnet;

internal partial class V1BetaJsonContext : JsonSerializerContext, IJsonTypeInfoResolver
{
    /// <summary>
    /// Builds the three property descriptors for ToolCall in the order args, id, toolType. Each
    /// setter throws because the properties are init-only, so deserialized values reach the object
    /// through the parameterized creator described by ToolCallCtorParamInit, not through these
    /// setters.
    /// </summary>
    private static JsonPropertyInfo[] ToolCallPropInit(JsonSerializerOptions options)
    {
        JsonPropertyInfo[] properties = new JsonPropertyInfo[3];

        // WhenWritingDefault on a JsonElement means an element equal to default(JsonElement),
        // whose ValueKind is Undefined, is left out when writing. An element parsed from JSON,
        // even a JSON null, is still written.
        var info0 = new JsonPropertyInfoValues<JsonElement>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(ToolCall),
            Converter = null,
            Getter = static obj => ((ToolCall)obj).Arguments,
            Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = JsonIgnoreCondition.WhenWritingDefault,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "Arguments",
            JsonPropertyName = "args",
            AttributeProviderFactory = static () => typeof(ToolCall).GetProperty("Arguments", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(JsonElement), Array.Empty<global::System.Type>(), null),
        };
        properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);

        var info1 = new JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(ToolCall),
            Converter = null,
            Getter = static obj => ((ToolCall)obj).Id,
            Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = JsonIgnoreCondition.WhenWritingDefault,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "Id",
            JsonPropertyName = "id",
            AttributeProviderFactory = static () => typeof(ToolCall).GetProperty("Id", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), Array.Empty<global::System.Type>(), null),
        };
        properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);

        // IgnoreCondition is null here, so toolType gets no per-property ignore rule of its own,
        // unlike args and id.
        var info2 = new JsonPropertyInfoValues<ToolType>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(ToolCall),
            Converter = null,
            Getter = static obj => ((ToolCall)obj).ToolType,
            Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "ToolType",
            JsonPropertyName = "toolType",
            AttributeProviderFactory = static () => typeof(ToolCall).GetProperty("ToolType", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(ToolType), Array.Empty<global::System.Type>(), null),
        };
        properties[2] = JsonMetadataServices.CreatePropertyInfo(options, info2);
        // Marking toolType required makes deserialization throw a JsonException when the incoming
        // object has no toolType member. Absent args or id are accepted and left at their
        // defaults.
        properties[2].IsRequired = true;

        return properties;
    }

    /// <summary>
    /// Fast-path writer that emits args, id and toolType in that order without going through the
    /// property descriptors. Its skip rules match the descriptors' ignore conditions, so both paths
    /// drop the same members.
    /// </summary>
    private void ToolCallSerializeHandler(Utf8JsonWriter writer, ToolCall? value)
    {
        if (value == null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartObject();

        {
            JsonTypeInfo<JsonElement> typeInfo = JsonElement;
            JsonElement propValue = value.Arguments;
            // The comparison is against default(JsonElement). Args is written only when Arguments
            // holds a real element, for example one parsed from {"x":1}. A ToolCall built without
            // setting Arguments produces no args member.
            if (!EqualityComparer<JsonElement>.Default.Equals(default(JsonElement), propValue))
            {
                writer.WritePropertyName(PropName_args);
                JsonSerializer.Serialize(writer, propValue, typeInfo);
            }
        }
        {
            string? propValue = value.Id;
            // A null Id is omitted entirely instead of being written as "id": null, matching
            // WhenWritingDefault for a reference type.
            if (propValue != null)
            {
                writer.WriteString(PropName_id, propValue);
            }
        }
        // toolType is written on every call, even when the enum holds its default value. It is
        // serialized through the context's ToolType metadata, so its JSON form comes from the enum
        // converter chosen in Create_ToolType.
        writer.WritePropertyName(PropName_toolType);
        JsonSerializer.Serialize(writer, value.ToolType, ToolType);
        writer.WriteEndObject();
    }

    /// <summary>
    /// Positions 0 to 2 index the argument array the deserializer fills for the parameterized
    /// creator. IsMemberInitializer marks each entry as an init-only property set in an object
    /// initializer rather than a real constructor parameter. Id is the only nullable entry, so only
    /// it may come back as null.
    /// </summary>
    private static JsonParameterInfoValues[] ToolCallCtorParamInit() => new JsonParameterInfoValues[]
    {
        new JsonParameterInfoValues
        {
            Name = "Arguments",
            ParameterType = typeof(JsonElement),
            Position = 0,
            IsNullable = false,
            IsMemberInitializer = true
        },
        new JsonParameterInfoValues
        {
            Name = "Id",
            ParameterType = typeof(string),
            Position = 1,
            IsNullable = true,
            IsMemberInitializer = true
        },
        new JsonParameterInfoValues
        {
            Name = "ToolType",
            ParameterType = typeof(ToolType),
            Position = 2,
            IsNullable = false,
            IsMemberInitializer = true
        }
    };

    /// <summary>
    /// The first read asks Options.GetTypeInfo for ToolResponse and stores the result in
    /// _ToolResponse. Later reads return that cached instance without another lookup.
    /// </summary>
    public JsonTypeInfo<ToolResponse> ToolResponse
    {
        get
        {
            JsonTypeInfo<ToolResponse> typeInfo =
                _ToolResponse ??
                (_ToolResponse = (JsonTypeInfo<ToolResponse>)Options.GetTypeInfo(typeof(ToolResponse)));
            return typeInfo;
        }
    }

    private JsonTypeInfo<ToolResponse> Create_ToolResponse(JsonSerializerOptions options)
    {
        // When the options carry a converter for ToolResponse added at runtime, that metadata is
        // used as is and none of the object metadata below is built.
        if (!TryGetTypeInfoForRuntimeCustomConverter<ToolResponse>(options, out JsonTypeInfo<ToolResponse> jsonTypeInfo))
        {
            var objectInfo = new JsonObjectInfoValues<ToolResponse>
            {
                ObjectCreator = null,
                ObjectWithParameterizedConstructorCreator = static args => new ToolResponse { Id = (string)args[0], Response = (JsonElement)args[1], ToolType = (ToolType)args[2] },
                PropertyMetadataInitializer = _ => ToolResponsePropInit(options),
                ConstructorParameterMetadataInitializer = ToolResponseCtorParamInit,
                ConstructorAttributeProviderFactory = static () => typeof(ToolResponse).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, Array.Empty<global::System.Type>(), null),
                SerializeHandler = ToolResponseSerializeHandler
            };

            jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<ToolResponse>(options, objectInfo);
            jsonTypeInfo.NumberHandling = default;
        }
        // Set in both branches, so the metadata records this context as its resolver even when a
        // runtime converter supplied it.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Same layout as ToolCallPropInit, but with the order id, response, toolType. The required
    /// flag still sits on index 2.
    /// </summary>
    private static JsonPropertyInfo[] ToolResponsePropInit(JsonSerializerOptions options)
    {
        JsonPropertyInfo[] properties = new JsonPropertyInfo[3];

        var info0 = new JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(ToolResponse),
            Converter = null,
            Getter = static obj => ((ToolResponse)obj).Id,
            Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = JsonIgnoreCondition.WhenWritingDefault,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "Id",
            JsonPropertyName = "id",
            AttributeProviderFactory = static () => typeof(ToolResponse).GetProperty("Id", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), Array.Empty<global::System.Type>(), null),
        };
        properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);

        var info1 = new JsonPropertyInfoValues<JsonElement>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(ToolResponse),
            Converter = null,
            Getter = static obj => ((ToolResponse)obj).Response,
            Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = JsonIgnoreCondition.WhenWritingDefault,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "Response",
            JsonPropertyName = "response",
            AttributeProviderFactory = static () => typeof(ToolResponse).GetProperty("Response", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(JsonElement), Array.Empty<global::System.Type>(), null),
        };
        properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);

        var info2 = new JsonPropertyInfoValues<ToolType>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(ToolResponse),
            Converter = null,
            Getter = static obj => ((ToolResponse)obj).ToolType,
            Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "ToolType",
            JsonPropertyName = "toolType",
            AttributeProviderFactory = static () => typeof(ToolResponse).GetProperty("ToolType", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(ToolType), Array.Empty<global::System.Type>(), null),
        };
        properties[2] = JsonMetadataServices.CreatePropertyInfo(options, info2);
        // A ToolResponse without toolType in its JSON fails to deserialize. Missing id or response
        // does not.
        properties[2].IsRequired = true;

        return properties;
    }

    /// <summary>
    /// Writes id, response and toolType in that order. A null value becomes a JSON null, and no
    /// object is started.
    /// </summary>
    private void ToolResponseSerializeHandler(Utf8JsonWriter writer, ToolResponse? value)
    {
        if (value == null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartObject();

        {
            string? propValue = value.Id;
            if (propValue != null)
            {
                writer.WriteString(PropName_id, propValue);
            }
        }
        {
            JsonTypeInfo<JsonElement> typeInfo = JsonElement;
            JsonElement propValue = value.Response;
            // Skips response only when it equals default(JsonElement), the same rule that
            // WhenWritingDefault applies to Response.
            if (!EqualityComparer<JsonElement>.Default.Equals(default(JsonElement), propValue))
            {
                writer.WritePropertyName(PropName_response);
                JsonSerializer.Serialize(writer, propValue, typeInfo);
            }
        }
        // Always emitted, which keeps written output readable by this context, since the reading
        // side requires toolType.
        writer.WritePropertyName(PropName_toolType);
        JsonSerializer.Serialize(writer, value.ToolType, ToolType);
        writer.WriteEndObject();
    }

    /// <summary>
    /// The order and positions here must match the indices cast in ToolResponse's
    /// ObjectWithParameterizedConstructorCreator. If entries are swapped, values are cast to the
    /// wrong types and an InvalidCastException is thrown.
    /// </summary>
    private static JsonParameterInfoValues[] ToolResponseCtorParamInit() => new JsonParameterInfoValues[]
    {
        new JsonParameterInfoValues
        {
            Name = "Id",
            ParameterType = typeof(string),
            Position = 0,
            IsNullable = true,
            IsMemberInitializer = true
        },
        new JsonParameterInfoValues
        {
            Name = "Response",
            ParameterType = typeof(JsonElement),
            Position = 1,
            IsNullable = false,
            IsMemberInitializer = true
        },
        new JsonParameterInfoValues
        {
            Name = "ToolType",
            ParameterType = typeof(ToolType),
            Position = 2,
            IsNullable = false,
            IsMemberInitializer = true
        }
    };

    /// <summary>
    /// Shared by both serialize handlers to write toolType. It is cached in _ToolType after the
    /// first lookup through Options.
    /// </summary>
    public JsonTypeInfo<ToolType> ToolType
    {
        get
        {
            JsonTypeInfo<ToolType> typeInfo =
                _ToolType ??
                (_ToolType = (JsonTypeInfo<ToolType>)Options.GetTypeInfo(typeof(ToolType)));
            return typeInfo;
        }
    }

    private JsonTypeInfo<ToolType> Create_ToolType(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<ToolType>(options, out JsonTypeInfo<ToolType> jsonTypeInfo))
        {
            // With no runtime converter present, the enum is described as a single value using the
            // converter from GetEnumConverter, so it is read and written as one JSON token rather
            // than as an object.
            jsonTypeInfo = JsonMetadataServices.CreateValueInfo<ToolType>(options, JsonMetadataServices.GetEnumConverter<ToolType>(options));
        }
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Uses the same lazy pattern. The first read resolves CreateTunedModelOperation through
    /// Options and caches it in _CreateTunedModelOperation.
    /// </summary>
    public JsonTypeInfo<CreateTunedModelOperation> CreateTunedModelOperation
    {
        get
        {
            JsonTypeInfo<CreateTunedModelOperation> typeInfo =
                _CreateTunedModelOperation ??
                (_CreateTunedModelOperation = (JsonTypeInfo<CreateTunedModelOperation>)Options.GetTypeInfo(typeof(CreateTunedModelOperation)));
            return typeInfo;
        }
    }
}
