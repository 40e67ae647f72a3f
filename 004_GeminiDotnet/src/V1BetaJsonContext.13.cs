/*
 * Builds JSON serialization metadata for the GoogleMaps, GoogleSearch and GoogleSearchRetrieval
 * types and for a nullable FunctionDeclarationBehavior, as part of a partial serializer context.
 * Each Create_ factory first checks whether the options carry a custom converter for the type and
 * uses it if so. Otherwise it assembles object metadata from three pieces: a PropInit method that
 * describes the properties, a CtorParamInit method that describes the constructor arguments, and a
 * SerializeHandler that writes JSON directly. Deserialization builds each instance through an
 * object initializer lambda. That lambda reads the args array by the same positions that
 * CtorParamInit declares, so the two must stay in step.
 */
using GeminiDotnet.V1Beta.CachedContents;
using System;
using System.Reflection;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

namespace GeminiDotnet;

internal partial class V1BetaJsonContext : JsonSerializerContext {
    /// <summary>
    /// Returns metadata for FunctionDeclarationBehavior? so that a JSON null maps to a null value
    /// and anything else goes to the converter for the underlying type.
    /// </summary>
    private JsonTypeInfo<FunctionDeclarationBehavior?> Create_NullableFunctionDeclarationBehavior(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<FunctionDeclarationBehavior?>(options, out JsonTypeInfo<FunctionDeclarationBehavior?> jsonTypeInfo))
        {
            // Wraps the underlying type's converter in a nullable converter, and only when the
            // options supply no custom converter of their own.
            var info = JsonMetadataServices.GetNullableConverter<FunctionDeclarationBehavior>(options);
            jsonTypeInfo = JsonMetadataServices.CreateValueInfo<FunctionDeclarationBehavior?>(options, info);
        }
        // Records this context as the resolver that produced the metadata, on both the
        // custom-converter branch and the built branch.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }
    /// <summary>
    /// Describes the single EnableWidget property. Index 0 here is separate from the constructor
    /// parameter position declared in GoogleMapsCtorParamInit.
    /// </summary>
    private static JsonPropertyInfo[] GoogleMapsPropInit(JsonSerializerOptions options)
    {
        var props = new JsonPropertyInfo[1];
        // For a bool?, WhenWritingDefault means the property is skipped only when it is null, so
        // an explicit false is still written.
        props[0] = JsonMetadataServices.CreatePropertyInfo<bool?>(
            options,
            new JsonPropertyInfoValues<bool?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(GoogleMaps),
                Converter = null,
                Getter = static obj => ((GoogleMaps)obj).EnableWidget,
                Setter = static (obj, value) => throw new InvalidOperationException ("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "EnableWidget",
                JsonPropertyName = "enableWidget",
                AttributeProviderFactory = static () => typeof(GoogleMaps).GetProperty("EnableWidget", BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic, null, typeof(bool?), System.Type.EmptyTypes, null)
            });
        return props;
    }
    /// <summary>
    /// Writes the object directly instead of going through the generic property loop. Its output
    /// must match the ignore rules declared in GoogleMapsPropInit.
    /// </summary>
    private void GoogleMapsSerializeHandler(Utf8JsonWriter writer, GoogleMaps? value)
    {
        if (value is null)
        {
            writer.WriteNullValue();
            return;
        }
        writer.WriteStartObject();
        // The default of bool? is null, so this check passes for both true and false. For example,
        // EnableWidget = false produces {"enableWidget":false}, while null produces {}.
        if (value.EnableWidget != default)
        {
            writer.WritePropertyName (PropName_enableWidget);
            // Serializes through the NullableBoolean metadata so the value is written as a JSON
            // true or false literal.
            JsonSerializer.Serialize (writer, value.EnableWidget, NullableBoolean);
        }
        writer.WriteEndObject();
    }
    /// <summary>
    /// Declares EnableWidget as a member-initializer argument at position 0, which the creator
    /// lambda in Create_GoogleMaps reads as args[0].
    /// </summary>
    private static JsonParameterInfoValues[] GoogleMapsCtorParamInit() => [
        new()
        {
            Name = "EnableWidget",
            ParameterType = typeof(bool?),
            Position = 0,
            IsNullable = true,
            IsMemberInitializer = true
        }
    ];
    /// <summary>
    /// Resolves the metadata through Options on first access and caches it in the backing field, so
    /// later reads skip the lookup.
    /// </summary>
    public JsonTypeInfo<GoogleMaps> GoogleMaps => _GoogleMaps ??= (JsonTypeInfo<GoogleMaps>)Options.GetTypeInfo(typeof(GoogleMaps));
    public JsonTypeInfo<GoogleSearchRetrieval> GoogleSearchRetrieval => _GoogleSearchRetrieval ??= (JsonTypeInfo<GoogleSearchRetrieval>)Options.GetTypeInfo(typeof(GoogleSearchRetrieval));
    public JsonTypeInfo<GoogleSearch> GoogleSearch => _GoogleSearch ??= (JsonTypeInfo<GoogleSearch>)Options.GetTypeInfo(typeof(GoogleSearch));
    /// <summary>
    /// Describes the two GoogleSearch properties. Both are set during deserialization only through
    /// the parameterized creator, because each setter throws.
    /// </summary>
    private static JsonPropertyInfo[] GoogleSearchPropInit(JsonSerializerOptions options)
    {
        var props = new JsonPropertyInfo[2];
        // SearchTypes is a reference type, so WhenWritingDefault omits it when it is null.
        props[0] = JsonMetadataServices.CreatePropertyInfo<SearchTypes>(
            options,
            new JsonPropertyInfoValues<SearchTypes>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(GoogleSearch),
                Converter = null,
                Getter = static obj => ((GoogleSearch)obj).SearchTypes,
                Setter = static (obj, value) => throw new InvalidOperationException ("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "SearchTypes",
                JsonPropertyName = "searchTypes",
                AttributeProviderFactory = static () => typeof(GoogleSearch).GetProperty("SearchTypes", BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic, null, typeof(SearchTypes), System.Type.EmptyTypes, null)
            });
        // TimeRangeFilter is serialized with the Interval metadata and is likewise omitted when
        // null.
        props[1] = JsonMetadataServices.CreatePropertyInfo<Interval>(
            options,
            new JsonPropertyInfoValues<Interval>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(GoogleSearch),
                Converter = null,
                Getter = static obj => ((GoogleSearch)obj).TimeRangeFilter,
                Setter = static (obj, value) => throw new InvalidOperationException ("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "TimeRangeFilter",
                JsonPropertyName = "timeRangeFilter",
                AttributeProviderFactory = static () => typeof(GoogleSearch).GetProperty("TimeRangeFilter", BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic, null, typeof(Interval), System.Type.EmptyTypes, null)
            });
        return props;
    }
    /// <summary>
    /// Writes searchTypes before timeRangeFilter. Each nested object is written by its own handler
    /// rather than by a fresh serializer call.
    /// </summary>
    private void GoogleSearchSerializeHandler(Utf8JsonWriter writer, GoogleSearch? value)
    {
        if (value is null)
        {
            writer.WriteNullValue();
            return;
        }
        writer.WriteStartObject();
        // Skipping nulls here matches the WhenWritingDefault rule for reference types, so a
        // GoogleSearch with neither property set is written as {}.
        if (value.SearchTypes is not null)
        {
            writer.WritePropertyName (PropName_searchTypes);
            // The nested handler writes its own start and end object, or null, after the property
            // name written just above.
            SearchTypesSerializeHandler (writer, value.SearchTypes);
        }
        if (value.TimeRangeFilter is not null)
        {
            writer.WritePropertyName (PropName_timeRangeFilter);
            IntervalSerializeHandler (writer, value.TimeRangeFilter);
        }
        writer.WriteEndObject();
    }
    /// <summary>
    /// The positions 0 and 1 must match the args[0] and args[1] casts in Create_GoogleSearch.
    /// Swapping one without the other would cast a value to the wrong type.
    /// </summary>
    private static JsonParameterInfoValues[] GoogleSearchCtorParamInit() => [
        new()
        {
            Name = "SearchTypes",
            ParameterType = typeof(SearchTypes),
            Position = 0,
            IsNullable = true,
            IsMemberInitializer = true
        },
        new()
        {
            Name = "TimeRangeFilter",
            ParameterType = typeof(Interval),
            Position = 1,
            IsNullable = true,
            IsMemberInitializer = true
        }
    ];
    /// <summary>
    /// Builds the GoogleMaps metadata unless the options already provide a custom converter for the
    /// type.
    /// </summary>
    private JsonTypeInfo<GoogleMaps> Create_GoogleMaps(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<GoogleMaps>(options, out JsonTypeInfo<GoogleMaps> jsonTypeInfo))
        {
            // With ObjectCreator left null, deserialization collects the values first and then
            // builds the instance through the parameterized creator. This lets init-only
            // properties be set by the object initializer.
            var objectInfo = new JsonObjectInfoValues<GoogleMaps>
            {
                ObjectCreator = null,
                ObjectWithParameterizedConstructorCreator = static args => new GoogleMaps
                {
                    EnableWidget = (bool?)args[0]
                },
                PropertyMetadataInitializer = _ => GoogleMapsPropInit(options),
                ConstructorParameterMetadataInitializer = GoogleMapsCtorParamInit,
                ConstructorAttributeProviderFactory = static () => typeof(GoogleMaps).GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, System.Type.EmptyTypes, null),
                SerializeHandler = GoogleMapsSerializeHandler
            };
            jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<GoogleMaps>(options, objectInfo);
            // Leaves number handling at its default, so no type-level override is applied to
            // numeric members.
            jsonTypeInfo.NumberHandling = default;
        }
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }
    /// <summary>
    /// Follows the same steps as Create_GoogleMaps for the single DynamicRetrievalConfiguration
    /// member, which the creator reads from args[0].
    /// </summary>
    private JsonTypeInfo<GoogleSearchRetrieval> Create_GoogleSearchRetrieval(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<GoogleSearchRetrieval>(options, out JsonTypeInfo<GoogleSearchRetrieval> jsonTypeInfo))
        {
            var objectInfo = new JsonObjectInfoValues<GoogleSearchRetrieval>
            {
                ObjectCreator = null,
                ObjectWithParameterizedConstructorCreator = static args => new GoogleSearchRetrieval
                {
                    DynamicRetrievalConfiguration = (DynamicRetrievalConfiguration)args[0]
                },
                PropertyMetadataInitializer = _ => GoogleSearchRetrievalPropInit(options),
                ConstructorParameterMetadataInitializer = GoogleSearchRetrievalCtorParamInit,
                ConstructorAttributeProviderFactory = static () => typeof(GoogleSearchRetrieval).GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, System.Type.EmptyTypes, null),
                SerializeHandler = GoogleSearchRetrievalSerializeHandler
            };
            jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<GoogleSearchRetrieval>(options, objectInfo);
            jsonTypeInfo.NumberHandling = default;
        }
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }
    /// <summary>
    /// Follows the same steps for GoogleSearch. The creator casts args[0] to SearchTypes and
    /// args[1] to Interval, matching GoogleSearchCtorParamInit.
    /// </summary>
    private JsonTypeInfo<GoogleSearch> Create_GoogleSearch(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<GoogleSearch>(options, out JsonTypeInfo<GoogleSearch> jsonTypeInfo))
        {
            var objectInfo = new JsonObjectInfoValues<GoogleSearch>
            {
                ObjectCreator = null,
                ObjectWithParameterizedConstructorCreator = static args => new GoogleSearch
                {
                    SearchTypes = (SearchTypes)args[0],
                    TimeRangeFilter = (Interval)args[1]
                },
                PropertyMetadataInitializer = _ => GoogleSearchPropInit(options),
                ConstructorParameterMetadataInitializer = GoogleSearchCtorParamInit,
                ConstructorAttributeProviderFactory = static () => typeof(GoogleSearch).GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, System.Type.EmptyTypes, null),
                SerializeHandler = GoogleSearchSerializeHandler
            };
            jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<GoogleSearch>(options, objectInfo);
            jsonTypeInfo.NumberHandling = default;
        }
        // This is set on both branches, so callers can tell which context produced the metadata
        // even when a custom converter was used.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }
}
