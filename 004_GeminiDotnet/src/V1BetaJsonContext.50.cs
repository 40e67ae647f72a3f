/*
 * Supplies System.Text.Json metadata and direct writers for GroundingChunkCustomMetadata,
 * GroundingChunkStringList and GroundingMetadata. Each Create_ method first checks the options for
 * a runtime custom converter. If there is none, it builds object info from three pieces: a
 * PropInit method with per-property getters and JSON names, a CtorParamInit method whose positions
 * index the args array of the creator lambda, and a SerializeHandler that writes JSON directly.
 * The public type-info properties cache their result on first access through Options.GetTypeInfo.
 * Nested writers chain directly: the custom-metadata handler calls the string-list handler, which
 * calls IReadOnlyListStringSerializeHandler.
 */
#pragma warning disable CS8669

namespace GeminiDotnet;

internal partial class V1BetaJsonContext : System.Text.Json.Serialization.JsonSerializerContext, System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
{
    /// <summary>
    /// Builds one descriptor per GroundingChunkCustomMetadata property, placed in array slots 0 to
    /// 3 in declaration order. Every Setter throws, so deserialized values cannot arrive through
    /// property setters and must go through the parameterized creation path that
    /// GroundingChunkCustomMetadataCtorParamInit describes.
    /// </summary>
    private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] GroundingChunkCustomMetadataPropInit(global::System.Text.Json.JsonSerializerOptions options)
    {
        // The array size must equal the number of descriptors filled below; a fifth property would
        // need a larger array and a new slot.
        var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[4];

        var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::GeminiDotnet.V1Beta.Models.GroundingChunkCustomMetadata),
            Converter = null,
            Getter = static obj => ((global::GeminiDotnet.V1Beta.Models.GroundingChunkCustomMetadata)obj).Key,
            Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "Key",
            JsonPropertyName = "key",
            AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Models.GroundingChunkCustomMetadata).GetProperty("Key", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
        };
        properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string?>(options, info0);

        // NumericValue is a nullable float, so its descriptor uses float? as the value type rather
        // than a reference type.
        var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<float?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::GeminiDotnet.V1Beta.Models.GroundingChunkCustomMetadata),
            Converter = null,
            Getter = static obj => ((global::GeminiDotnet.V1Beta.Models.GroundingChunkCustomMetadata)obj).NumericValue,
            Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "NumericValue",
            JsonPropertyName = "numericValue",
            AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Models.GroundingChunkCustomMetadata).GetProperty("NumericValue", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(float?), global::System.Array.Empty<global::System.Type>(), null),
        };
        properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<float?>(options, info1);

        // StringListValue is a nested object; its JSON shape comes from the
        // GroundingChunkStringList metadata and handler further down.
        var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::GeminiDotnet.V1Beta.Models.GroundingChunkStringList?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::GeminiDotnet.V1Beta.Models.GroundingChunkCustomMetadata),
            Converter = null,
            Getter = static obj => ((global::GeminiDotnet.V1Beta.Models.GroundingChunkCustomMetadata)obj).StringListValue,
            Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "StringListValue",
            JsonPropertyName = "stringListValue",
            AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Models.GroundingChunkCustomMetadata).GetProperty("StringListValue", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::GeminiDotnet.V1Beta.Models.GroundingChunkStringList), global::System.Array.Empty<global::System.Type>(), null),
        };
        properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::GeminiDotnet.V1Beta.Models.GroundingChunkStringList?>(options, info2);

        var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::GeminiDotnet.V1Beta.Models.GroundingChunkCustomMetadata),
            Converter = null,
            Getter = static obj => ((global::GeminiDotnet.V1Beta.Models.GroundingChunkCustomMetadata)obj).StringValue,
            Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "StringValue",
            JsonPropertyName = "stringValue",
            AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Models.GroundingChunkCustomMetadata).GetProperty("StringValue", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
        };
        properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string?>(options, info3);

        return properties;
    }

    /// <summary>
    /// Writes JSON null for a null instance. Otherwise it writes an object containing only the
    /// members that are set, always in the order key, numericValue, stringListValue, stringValue.
    /// For example, Key "a", NumericValue null, StringListValue null and StringValue "b" give
    /// {"key":"a","stringValue":"b"}.
    /// </summary>
    private void GroundingChunkCustomMetadataSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::GeminiDotnet.V1Beta.Models.GroundingChunkCustomMetadata? value)
    {
        if (value is null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartObject();

        string? __value_Key = value.Key;
        // Skipping null here, instead of writing "key":null, keeps this handler's output matching
        // the WhenWritingDefault rule in the property metadata.
        if (__value_Key is not null)
        {
            // WriteString writes the property name and the string value in one call.
            writer.WriteString(PropName_key, __value_Key);
        }

        float? __value_NumericValue = value.NumericValue;
        // float? is a Nullable value type, so presence is tested with HasValue instead of a null
        // reference check.
        if (__value_NumericValue.HasValue)
        {
            writer.WritePropertyName(PropName_numericValue);
            // The number is passed to the serializer with the NullableSingle type info instead of
            // being written with a raw writer call, so float handling configured in the options
            // applies to it.
            global::System.Text.Json.JsonSerializer.Serialize(writer, __value_NumericValue, NullableSingle);
        }

        global::GeminiDotnet.V1Beta.Models.GroundingChunkStringList? __value_StringListValue = value.StringListValue;
        if (__value_StringListValue is not null)
        {
            writer.WritePropertyName(PropName_stringListValue);
            // The nested object is written by calling the string-list handler on the same writer,
            // with no serializer dispatch in between.
            this.GroundingChunkStringListSerializeHandler(writer, __value_StringListValue);
        }

        string? __value_StringValue = value.StringValue;
        if (__value_StringValue is not null)
        {
            writer.WriteString(PropName_stringValue, __value_StringValue);
        }

        writer.WriteEndObject();
    }

    /// <summary>
    /// Describes four creation arguments. Position is the index into the args array given to the
    /// object creator. IsMemberInitializer marks each value as assigned through an object
    /// initializer rather than a real constructor parameter, and IsNullable allows a missing or
    /// null JSON value.
    /// </summary>
    private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] GroundingChunkCustomMetadataCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
    {
        new()
        {
            Name = "Key",
            ParameterType = typeof(string),
            Position = 0,
            IsNullable = true,
            IsMemberInitializer = true,
        },
        new()
        {
            Name = "NumericValue",
            ParameterType = typeof(float?),
            Position = 1,
            IsNullable = true,
            IsMemberInitializer = true,
        },
        new()
        {
            Name = "StringListValue",
            ParameterType = typeof(global::GeminiDotnet.V1Beta.Models.GroundingChunkStringList),
            Position = 2,
            IsNullable = true,
            IsMemberInitializer = true,
        },
        new()
        {
            Name = "StringValue",
            ParameterType = typeof(string),
            Position = 3,
            IsNullable = true,
            IsMemberInitializer = true,
        },
    };

    /// <summary>
    /// On first access, asks Options for the GroundingChunkStringList type info and stores it in
    /// _GroundingChunkStringList; ??= returns the stored instance on later calls. The cast holds
    /// because the requested Type is the same as the generic argument.
    /// </summary>
    public System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Models.GroundingChunkStringList> GroundingChunkStringList
        => _GroundingChunkStringList ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Models.GroundingChunkStringList>)Options.GetTypeInfo(typeof(global::GeminiDotnet.V1Beta.Models.GroundingChunkStringList));

    /// <summary>
    /// If TryGetTypeInfoForRuntimeCustomConverter finds a converter for GroundingChunkStringList in
    /// the options, that type info is used as it is. Otherwise object info is assembled from the
    /// creator, property, parameter and handler pieces below. In both cases this context is
    /// recorded as the originating resolver.
    /// </summary>
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Models.GroundingChunkStringList> Create_GroundingChunkStringList(global::System.Text.Json.JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::GeminiDotnet.V1Beta.Models.GroundingChunkStringList>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Models.GroundingChunkStringList> jsonTypeInfo))
        {
            var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::GeminiDotnet.V1Beta.Models.GroundingChunkStringList>
            {
                // With ObjectCreator null there is no parameterless creation path, so reading
                // builds instances through the parameterized creator on the next line.
                ObjectCreator = null,
                ObjectWithParameterizedConstructorCreator = static args => new global::GeminiDotnet.V1Beta.Models.GroundingChunkStringList() { Values = (global::System.Collections.Generic.IReadOnlyList<string?>)args[0] },
                PropertyMetadataInitializer = _ => GroundingChunkStringListPropInit(options),
                ConstructorParameterMetadataInitializer = static () => GroundingChunkStringListCtorParamInit(),
                ConstructorAttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Models.GroundingChunkStringList).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                SerializeHandler = this.GroundingChunkStringListSerializeHandler
            };

        jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::GeminiDotnet.V1Beta.Models.GroundingChunkStringList>(options, objectInfo);
        // default sets no type-level number handling, so the options' own setting applies to the
        // members.
        jsonTypeInfo.NumberHandling = default;
    }

        // Records this context as the resolver that produced the info, on both the
        // custom-converter path and the built path.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] GroundingChunkStringListPropInit(global::System.Text.Json.JsonSerializerOptions options)
    {
        // GroundingChunkStringList has a single property, Values, so the array holds one
        // descriptor.
        var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[1];

        var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.IReadOnlyList<string?>?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::GeminiDotnet.V1Beta.Models.GroundingChunkStringList),
            Converter = null,
            Getter = static obj => ((global::GeminiDotnet.V1Beta.Models.GroundingChunkStringList)obj).Values,
            Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "Values",
            JsonPropertyName = "values",
            AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Models.GroundingChunkStringList).GetProperty("Values", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::System.Collections.Generic.IReadOnlyList<string>), global::System.Array.Empty<global::System.Type>(), null),
        };
        properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Collections.Generic.IReadOnlyList<string?>?>(options, info0);

        return properties;
    }

    /// <summary>
    /// Writes null for a null instance, {} when Values is null, and {"values":[...]} otherwise. The
    /// array elements themselves are written by IReadOnlyListStringSerializeHandler.
    /// </summary>
    private void GroundingChunkStringListSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::GeminiDotnet.V1Beta.Models.GroundingChunkStringList? value)
    {
        if (value is null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartObject();

        global::System.Collections.Generic.IReadOnlyList<string?>? __value_Values = value.Values;
        if (__value_Values is not null)
        {
            writer.WritePropertyName(PropName_values);
            this.IReadOnlyListStringSerializeHandler(writer, __value_Values);
        }

        writer.WriteEndObject();
    }

    /// <summary>
    /// Single creation argument; Position 0 must match the args[0] read by the creator in
    /// Create_GroundingChunkStringList.
    /// </summary>
    private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] GroundingChunkStringListCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
    {
        new()
        {
            Name = "Values",
            ParameterType = typeof(global::System.Collections.Generic.IReadOnlyList<string>),
            Position = 0,
            IsNullable = true,
            IsMemberInitializer = true,
        },
    };

    /// <summary>
    /// Caches the GroundingMetadata type info on first access in the same way as
    /// GroundingChunkStringList above.
    /// </summary>
    public System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Models.GroundingMetadata> GroundingMetadata
        => _GroundingMetadata ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Models.GroundingMetadata>)Options.GetTypeInfo(typeof(global::GeminiDotnet.V1Beta.Models.GroundingMetadata));

    /// <summary>
    /// Follows the same sequence as Create_GroundingChunkStringList. The difference is that the
    /// creator here consumes seven arguments, and its property and parameter metadata come from
    /// GroundingMetadataPropInit and GroundingMetadataCtorParamInit.
    /// </summary>
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Models.GroundingMetadata> Create_GroundingMetadata(global::System.Text.Json.JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::GeminiDotnet.V1Beta.Models.GroundingMetadata>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Models.GroundingMetadata> jsonTypeInfo))
        {
            var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::GeminiDotnet.V1Beta.Models.GroundingMetadata>
            {
                ObjectCreator = null,
                ObjectWithParameterizedConstructorCreator = static args => new global::GeminiDotnet.V1Beta.Models.GroundingMetadata() { GoogleMapsWidgetContextToken = (string?)args[0], GroundingChunks = (global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Models.GroundingChunk?>?)args[1], GroundingSupports = (global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Models.GroundingSupport?>?)args[2], ImageSearchQueries = (global::System.Collections.Generic.IReadOnlyList<string?>?)args[3], RetrievalMetadata = (global::GeminiDotnet.V1Beta.Models.RetrievalMetadata?)args[4], SearchEntryPoint = (global::GeminiDotnet.V1Beta.Models.SearchEntryPoint?)args[5], WebSearchQueries = (global::System.Collections.Generic.IReadOnlyList<string?>?)args[6] },
                PropertyMetadataInitializer = _ => GroundingMetadataPropInit(options),
                ConstructorParameterMetadataInitializer = static () => GroundingMetadataCtorParamInit(),
                ConstructorAttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Models.GroundingMetadata).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                SerializeHandler = this.GroundingMetadataSerializeHandler
            };

        // CreateObjectInfo combines the creator, initializers and handler into the final type info
        // for these options.
        jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::GeminiDotnet.V1Beta.Models.GroundingMetadata>(options, objectInfo);
        jsonTypeInfo.NumberHandling = default;
    }

        // Applies to both branches above, so a converter-based type info is also tagged with this
        // context.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

}
