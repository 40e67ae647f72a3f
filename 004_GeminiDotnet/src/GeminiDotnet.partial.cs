/*
 * Supplies System.Text.Json serialization metadata for LatLng, ListCachedContentsResponse and
 * McpServer, so these types can be read and written without reflection. Each type gets a cached
 * public JsonTypeInfo property that resolves through Options.GetTypeInfo, and a Create_ factory
 * that returns that info. The factory either defers to a custom converter found in the options or
 * assembles the info from three pieces. These are a property-descriptor builder, a
 * constructor-parameter list and a direct-write handler. The properties are init-only, so reading
 * JSON fills an argument array that a creator lambda turns into the object. Writing goes through
 * the handler, which leaves out null members.
 */
using System.Net.Http.Json;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

namespace GeminiDotnet;

internal partial class V1BetaJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
{
    /// <summary>
    /// Builds the two descriptors for LatLng, with latitude at index 0 and longitude at index 1.
    /// Each Getter reads the typed property from the boxed object. The JsonPropertyName values are
    /// the camelCase keys used in JSON, while PropertyName keeps the C# member name.
    /// </summary>
    private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] LatLngPropInit(global::System.Text.Json.JsonSerializerOptions options)
    {
        // The array length must equal the number of descriptors filled below, so a new LatLng
        // property needs both a larger size and a new index.
        var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[2];
        var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<double?>
        {
            // The Setter always throws because the property is init-only. Deserialization never
            // calls it and instead passes values through the constructor-parameter metadata and a
            // creator.
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::GeminiDotnet.V1Beta.CachedContents.LatLng),
            Converter = null,
            Getter = static (obj) => ((global::GeminiDotnet.V1Beta.CachedContents.LatLng)obj).Latitude,
            Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = nameof(global::GeminiDotnet.V1Beta.CachedContents.LatLng.Latitude),
            JsonPropertyName = "latitude",
            AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.CachedContents.LatLng).GetProperty("Latitude", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(double?), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
        };
        // CreatePropertyInfo binds the descriptor to these options, so the double? converter and
        // naming settings come from the same options that requested the type info.
        properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<double?>(options, info0);
        var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<double?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::GeminiDotnet.V1Beta.CachedContents.LatLng),
            Converter = null,
            Getter = static (obj) => ((global::GeminiDotnet.V1Beta.CachedContents.LatLng)obj).Longitude,
            Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = nameof(global::GeminiDotnet.V1Beta.CachedContents.LatLng.Longitude),
            JsonPropertyName = "longitude",
            AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.CachedContents.LatLng).GetProperty("Longitude", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(double?), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
        };
        properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<double?>(options, info1);
        return properties;
    }
    /// <summary>
    /// Writes a LatLng straight to the writer without walking the property descriptors. A null
    /// instance becomes the JSON literal null. Otherwise an object is written with only the
    /// coordinates that have values. For example, Latitude 1.5 and Longitude null produce
    /// {"latitude":1.5}, which matches the WhenWritingDefault rule in the descriptors.
    /// </summary>
    private void LatLngSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::GeminiDotnet.V1Beta.CachedContents.LatLng value)
    {
        if (value is null)
        {
            writer.WriteNullValue();
            return;
        }
        
        writer.WriteStartObject();
        // The "is double" pattern fails for a null double?, so a missing latitude writes neither
        // name nor value. A matched value is passed to the NullableDouble type info, which writes
        // the number with the converter chosen by the options.
        if (((global::GeminiDotnet.V1Beta.CachedContents.LatLng)(value)).Latitude is double __value_latitude)
        {
            // The name is written from a pre-encoded property name rather than a string, so it is
            // not encoded again on each call.
            writer.WritePropertyName(PropName_latitude);
            global::System.Text.Json.JsonSerializer.Serialize(writer, __value_latitude, NullableDouble);
        }
        if (((global::GeminiDotnet.V1Beta.CachedContents.LatLng)(value)).Longitude is double __value_longitude)
        {
            writer.WritePropertyName(PropName_longitude);
            global::System.Text.Json.JsonSerializer.Serialize(writer, __value_longitude, NullableDouble);
        }
        writer.WriteEndObject();
    }

    /// <summary>
    /// Lists the members the deserializer fills before building a LatLng. Position is the index
    /// into the argument array, and Name matches the property name the JSON value is bound to.
    /// IsMemberInitializer marks them as init-only properties rather than true constructor
    /// arguments. IsNullable lets a missing or null coordinate stay null.
    /// </summary>
    private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] LatLngCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
    {
        new()
        {
            Name = "Latitude",
            ParameterType = typeof(double?),
            Position = 0,
            IsMemberInitializer = true,
            IsNullable = true,
        },
        new()
        {
            Name = "Longitude",
            ParameterType = typeof(double?),
            Position = 1,
            IsMemberInitializer = true,
            IsNullable = true,
        },
    };

    /// <summary>
    /// Defines the source generated JSON serialization contract metadata for a given type.
    /// </summary>
    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.CachedContents.ListCachedContentsResponse> ListCachedContentsResponse
    {
        // The ??= keeps the first resolved info in the backing field, so later reads skip the
        // options lookup. The first read goes through Options.GetTypeInfo, which can reach
        // Create_ListCachedContentsResponse, and the result is cast to the typed JsonTypeInfo.
        get => _ListCachedContentsResponse ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.CachedContents.ListCachedContentsResponse>)Options.GetTypeInfo(typeof(global::GeminiDotnet.V1Beta.CachedContents.ListCachedContentsResponse));
    }

    /// <summary>
    /// If the options hold a custom converter for this type,
    /// TryGetTypeInfoForRuntimeCustomConverter returns info built around it and the object metadata
    /// below is never built. Either way the result is tagged with this context before being
    /// returned.
    /// </summary>
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.CachedContents.ListCachedContentsResponse> Create_ListCachedContentsResponse(global::System.Text.Json.JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::GeminiDotnet.V1Beta.CachedContents.ListCachedContentsResponse>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.CachedContents.ListCachedContentsResponse> jsonTypeInfo))
        {
            var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::GeminiDotnet.V1Beta.CachedContents.ListCachedContentsResponse>
            {
                // With no parameterless creator, reading always gathers values into an argument
                // array first and then calls the creator. For example, {"nextPageToken":"p2"}
                // gives args[0] = null and args[1] = "p2", producing a response with no list and
                // that token.
                ObjectCreator = null,
                ObjectWithParameterizedConstructorCreator = static (args) => new global::GeminiDotnet.V1Beta.CachedContents.ListCachedContentsResponse
                {
                    CachedContents = (global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.CachedContents.CachedContent>)args[0],
                    NextPageToken = (string)args[1],
                },
                PropertyMetadataInitializer = (_) => ListCachedContentsResponsePropInit(options),
                ConstructorParameterMetadataInitializer = ListCachedContentsResponseCtorParamInit,
                ConstructorAttributeProviderFactory = () => typeof(global::GeminiDotnet.V1Beta.CachedContents.ListCachedContentsResponse).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
                SerializeHandler = ListCachedContentsResponseSerializeHandler
            };

            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::GeminiDotnet.V1Beta.CachedContents.ListCachedContentsResponse>(options, objectInfo);
            // Default number handling means numbers inside this object are not read from or
            // written as JSON strings unless a property overrides it.
            jsonTypeInfo.NumberHandling = default;
        }

        // Records this context as the resolver that produced the info, including when a custom
        // converter supplied it.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }
    /// <summary>
    /// Same pattern as the LatLng builder. Index 0 is the cachedContents list and index 1 is the
    /// nextPageToken string, and each has a throwing Setter because both are init-only.
    /// </summary>
    private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] ListCachedContentsResponsePropInit(global::System.Text.Json.JsonSerializerOptions options)
    {
        var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[2];
        var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.CachedContents.CachedContent>>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::GeminiDotnet.V1Beta.CachedContents.ListCachedContentsResponse),
            Converter = null,
            Getter = static (obj) => ((global::GeminiDotnet.V1Beta.CachedContents.ListCachedContentsResponse)obj).CachedContents,
            Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = nameof(global::GeminiDotnet.V1Beta.CachedContents.ListCachedContentsResponse.CachedContents),
            JsonPropertyName = "cachedContents",
            AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.CachedContents.ListCachedContentsResponse).GetProperty("CachedContents", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.CachedContents.CachedContent>), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
        };
        properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.CachedContents.CachedContent>>(options, info0);
        var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::GeminiDotnet.V1Beta.CachedContents.ListCachedContentsResponse),
            Converter = null,
            Getter = static (obj) => ((global::GeminiDotnet.V1Beta.CachedContents.ListCachedContentsResponse)obj).NextPageToken,
            Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = nameof(global::GeminiDotnet.V1Beta.CachedContents.ListCachedContentsResponse.NextPageToken),
            JsonPropertyName = "nextPageToken",
            AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.CachedContents.ListCachedContentsResponse).GetProperty("NextPageToken", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(string), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
        };
        properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info1);
        return properties;
    }
    /// <summary>
    /// Writes a page of cached contents. A null response becomes JSON null. The list is written
    /// element by element through IReadOnlyListCachedContentSerializeHandler, and the token is
    /// written as a plain string. For example, an empty list with token "t" gives
    /// {"cachedContents":[],"nextPageToken":"t"}, and with both null it gives {}.
    /// </summary>
    private void ListCachedContentsResponseSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::GeminiDotnet.V1Beta.CachedContents.ListCachedContentsResponse value)
    {
        if (value is null)
        {
            writer.WriteNullValue();
            return;
        }
        
        writer.WriteStartObject();
        if (((global::GeminiDotnet.V1Beta.CachedContents.ListCachedContentsResponse)(value)).CachedContents is global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.CachedContents.CachedContent> __value_cachedContents)
        {
            writer.WritePropertyName(PropName_cachedContents);
            IReadOnlyListCachedContentSerializeHandler(writer, __value_cachedContents);
        }
        if (((global::GeminiDotnet.V1Beta.CachedContents.ListCachedContentsResponse)(value)).NextPageToken is string __value_nextPageToken)
        {
            // WriteString writes the pre-encoded name and the escaped string value in one call, so
            // no separate WritePropertyName is needed here.
            writer.WriteString(PropName_nextPageToken, __value_nextPageToken);
        }
        writer.WriteEndObject();
    }

    /// <summary>
    /// The positions must match the creator's casts, with 0 for the list and 1 for the token.
    /// Swapping them would throw an invalid cast while reading.
    /// </summary>
    private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] ListCachedContentsResponseCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
    {
        new()
        {
            Name = "CachedContents",
            ParameterType = typeof(global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.CachedContents.CachedContent>),
            Position = 0,
            IsMemberInitializer = true,
            IsNullable = true,
        },
        new()
        {
            Name = "NextPageToken",
            ParameterType = typeof(string),
            Position = 1,
            IsMemberInitializer = true,
            IsNullable = true,
        },
    };

    /// <summary>
    /// Defines the source generated JSON serialization contract metadata for a given type.
    /// </summary>
    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.CachedContents.McpServer> McpServer
    {
        // Same lazy caching as the other type-info properties, here for McpServer.
        get => _McpServer ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.CachedContents.McpServer>)Options.GetTypeInfo(typeof(global::GeminiDotnet.V1Beta.CachedContents.McpServer));
    }

    /// <summary>
    /// Builds McpServer type info in the same way as the response factory. Reading fills args[0]
    /// with the name string and args[1] with the StreamableHttpTransport object before the creator
    /// runs. A JSON object missing either member leaves that property null.
    /// </summary>
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.CachedContents.McpServer> Create_McpServer(global::System.Text.Json.JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::GeminiDotnet.V1Beta.CachedContents.McpServer>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.CachedContents.McpServer> jsonTypeInfo))
        {
            var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::GeminiDotnet.V1Beta.CachedContents.McpServer>
            {
                ObjectCreator = null,
                ObjectWithParameterizedConstructorCreator = static (args) => new global::GeminiDotnet.V1Beta.CachedContents.McpServer
                {
                    Name = (string)args[0],
                    StreamableHttpTransport = (global::GeminiDotnet.V1Beta.CachedContents.StreamableHttpTransport)args[1],
                },
                PropertyMetadataInitializer = (_) => McpServerPropInit(options),
                ConstructorParameterMetadataInitializer = McpServerCtorParamInit,
                ConstructorAttributeProviderFactory = () => typeof(global::GeminiDotnet.V1Beta.CachedContents.McpServer).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
                SerializeHandler = McpServerSerializeHandler
            };

            // Combines the creator, the descriptor builder and the write handler into one typed
            // info bound to these options.
            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::GeminiDotnet.V1Beta.CachedContents.McpServer>(options, objectInfo);
            jsonTypeInfo.NumberHandling = default;
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }
}
