/*
 * Describes to System.Text.Json how to read and write UrlMetadata and Web, two types with
 * init-only string or enum properties, and the UrlMetadataUrlRetrievalStatus enum in plain and
 * nullable form. Each public JsonTypeInfo property resolves its metadata once through Options and
 * keeps it in a backing field. Each Create_ method either takes a custom converter registered in
 * the options or builds metadata from the PropInit, CtorParamInit and SerializeHandler helpers of
 * the same type. Writing goes through the handler, which skips null members. Reading collects
 * member values into an args array by position and builds the instance in one object initializer.
 */
using System;
using System.Reflection;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using GeminiDotnet;
using GeminiDotnet.V1Beta;
using GeminiDotnet.V1Beta.Models;

namespace GeminiDotnet;

internal partial class V1BetaJsonContext : JsonSerializerContext
{
    private JsonTypeInfo<UrlMetadata> Create_UrlMetadata(JsonSerializerOptions options)
    {
        // When the options carry a custom converter for UrlMetadata, that converter wins and none
        // of the metadata below is built.
        if (!TryGetTypeInfoForRuntimeCustomConverter<UrlMetadata>(options, out JsonTypeInfo<UrlMetadata> jsonTypeInfo))
        {
            // ObjectCreator is null because the members are init-only and cannot be set after
            // construction. Reading therefore always goes through the parameterized creator, which
            // receives values in args at the positions from UrlMetadataCtorParamInit (0 is
            // RetrievedUrl, 1 is UrlRetrievalStatus). Members absent from the JSON arrive as null.
            JsonObjectInfoValues<UrlMetadata> objectInfo = new()
            {
                ObjectCreator = null,
                ObjectWithParameterizedConstructorCreator = static args => new UrlMetadata
                {
                    RetrievedUrl = (string)args[0],
                    UrlRetrievalStatus = (UrlMetadataUrlRetrievalStatus?)args[1]
                },
                PropertyMetadataInitializer = _ => UrlMetadataPropInit(options),
                ConstructorParameterMetadataInitializer = UrlMetadataCtorParamInit,
                ConstructorAttributeProviderFactory = () => typeof(UrlMetadata).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, Array.Empty<Type>(), null),
                SerializeHandler = UrlMetadataSerializeHandler
            };

            jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
            // A null NumberHandling means no override for this type, so the options' number
            // handling applies.
            jsonTypeInfo.NumberHandling = null;
        }

        // Set on both branches, so even a type info built from a custom converter is tagged as
        // coming from this context.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Builds one property entry per member, in the same order as the creator's args. A member not
    /// listed here is neither read nor written.
    /// </summary>
    private static JsonPropertyInfo[] UrlMetadataPropInit(JsonSerializerOptions options)
    {
        // The setters throw on purpose, because values reach the object only through the creator.
        // WhenWritingDefault drops a member whose value is null, which matches the null checks in
        // UrlMetadataSerializeHandler.
        JsonPropertyInfo[] properties =
        [
            JsonMetadataServices.CreatePropertyInfo(options, new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(UrlMetadata),
                Converter = null,
                Getter = static obj => ((UrlMetadata)obj).RetrievedUrl,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "RetrievedUrl",
                JsonPropertyName = "retrievedUrl",
                AttributeProviderFactory = () => typeof(UrlMetadata).GetProperty("RetrievedUrl", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(string), Array.Empty<Type>(), null)
            }),
            JsonMetadataServices.CreatePropertyInfo(options, new JsonPropertyInfoValues<UrlMetadataUrlRetrievalStatus?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(UrlMetadata),
                Converter = null,
                Getter = static obj => ((UrlMetadata)obj).UrlRetrievalStatus,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "UrlRetrievalStatus",
                JsonPropertyName = "urlRetrievalStatus",
                AttributeProviderFactory = () => typeof(UrlMetadata).GetProperty("UrlRetrievalStatus", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(UrlMetadataUrlRetrievalStatus?), Array.Empty<Type>(), null)
            }),
        ];

        return properties;
    }

    /// <summary>
    /// Writes JSON straight to the writer using the stored PropName_ names instead of walking
    /// property metadata. For example, RetrievedUrl "a" with a null status produces
    /// {"retrievedUrl":"a"}, and a null instance produces the literal null.
    /// </summary>
    private void UrlMetadataSerializeHandler(Utf8JsonWriter writer, UrlMetadata? value)
    {
        if (value == null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartObject();

        string? retrievedUrlValue = value.RetrievedUrl;
        if (retrievedUrlValue != null)
        {
            // A null URL is left out entirely rather than written as a JSON null.
            writer.WriteString(PropName_retrievedUrl, retrievedUrlValue);
        }

        UrlMetadataUrlRetrievalStatus? urlRetrievalStatusValue = value.UrlRetrievalStatus;
        if (urlRetrievalStatusValue.HasValue)
        {
            // The name and the value are written in two steps because the enum value is handed to
            // the nullable enum type info rather than written inline.
            writer.WritePropertyName(PropName_urlRetrievalStatus);
            // The nullable type info wraps the enum's string converter, so the status is written
            // as its member name rather than its numeric value.
            JsonSerializer.Serialize(writer, urlRetrievalStatusValue, NullableUrlMetadataUrlRetrievalStatus);
        }

        writer.WriteEndObject();
    }

    /// <summary>
    /// Each entry has IsMemberInitializer set, so these names are treated as object-initializer
    /// members rather than real constructor parameters. Position must match the index used in the
    /// args lambda.
    /// </summary>
    private static JsonParameterInfoValues[] UrlMetadataCtorParamInit() => new JsonParameterInfoValues[]
    {
        new()
        {
            Name = "RetrievedUrl",
            ParameterType = typeof(string),
            Position = 0,
            IsNullable = true,
            IsMemberInitializer = true
        },
        new()
        {
            Name = "UrlRetrievalStatus",
            ParameterType = typeof(UrlMetadataUrlRetrievalStatus?),
            Position = 1,
            IsNullable = true,
            IsMemberInitializer = true
        }
    };

    /// <summary>
    /// The first access resolves the info through Options and caches it. Two threads that race on
    /// the first access may each call GetTypeInfo, but only one result is kept in the field.
    /// </summary>
    public JsonTypeInfo<UrlMetadataUrlRetrievalStatus> UrlMetadataUrlRetrievalStatus => _UrlMetadataUrlRetrievalStatus ??= (JsonTypeInfo<UrlMetadataUrlRetrievalStatus>)Options.GetTypeInfo(typeof(UrlMetadataUrlRetrievalStatus));

    private JsonTypeInfo<UrlMetadataUrlRetrievalStatus> Create_UrlMetadataUrlRetrievalStatus(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<UrlMetadataUrlRetrievalStatus>(options, out JsonTypeInfo<UrlMetadataUrlRetrievalStatus> jsonTypeInfo))
        {
            // JsonStringEnumConverter makes the enum read and write as its member names.
            // ExpandConverter adapts that converter to the given options before it is wrapped in
            // value metadata.
            JsonConverter converter = ExpandConverter(typeof(UrlMetadataUrlRetrievalStatus), new JsonStringEnumConverter<UrlMetadataUrlRetrievalStatus>(), options, requiresDynamicMemberAccessors: true);
            // CreateValueInfo treats the enum as a single JSON value with no property metadata,
            // and the converter does all the work.
            jsonTypeInfo = JsonMetadataServices.CreateValueInfo<UrlMetadataUrlRetrievalStatus>(options, converter);
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    public JsonTypeInfo<UrlMetadataUrlRetrievalStatus?> NullableUrlMetadataUrlRetrievalStatus => _NullableUrlMetadataUrlRetrievalStatus ??= (JsonTypeInfo<UrlMetadataUrlRetrievalStatus?>)Options.GetTypeInfo(typeof(UrlMetadataUrlRetrievalStatus?));

    private JsonTypeInfo<UrlMetadataUrlRetrievalStatus?> Create_NullableUrlMetadataUrlRetrievalStatus(JsonSerializerOptions options)
    {
        // Like the other factories, this one defers to a custom converter for the nullable type
        // when the options provide one.
        if (!TryGetTypeInfoForRuntimeCustomConverter<UrlMetadataUrlRetrievalStatus?>(options, out JsonTypeInfo<UrlMetadataUrlRetrievalStatus?> jsonTypeInfo))
        {
            // The nullable converter comes from the options' converter for the plain enum, so it
            // writes JSON null for a missing value and defers to the string form otherwise.
            JsonConverter converter = JsonMetadataServices.GetNullableConverter<UrlMetadataUrlRetrievalStatus>(options);
            jsonTypeInfo = JsonMetadataServices.CreateValueInfo<UrlMetadataUrlRetrievalStatus?>(options, converter);
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Cached on first use in the same way as the other type info properties.
    /// </summary>
    public JsonTypeInfo<Web> Web => _Web ??= (JsonTypeInfo<Web>)Options.GetTypeInfo(typeof(Web));

    private JsonTypeInfo<Web> Create_Web(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<Web>(options, out JsonTypeInfo<Web> jsonTypeInfo))
        {
            // The creator mirrors the UrlMetadata one: args[0] is Title and args[1] is Uri,
            // matching WebCtorParamInit. There is no parameterless creator because both properties
            // are init-only.
            JsonObjectInfoValues<Web> objectInfo = new()
            {
                ObjectCreator = null,
                ObjectWithParameterizedConstructorCreator = static args => new Web
                {
                    Title = (string)args[0],
                    Uri = (string)args[1]
                },
                PropertyMetadataInitializer = _ => WebPropInit(options),
                ConstructorParameterMetadataInitializer = WebCtorParamInit,
                ConstructorAttributeProviderFactory = () => typeof(Web).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, Array.Empty<Type>(), null),
                SerializeHandler = WebSerializeHandler
            };

            jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
            jsonTypeInfo.NumberHandling = null;
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// The JSON names title and uri are camel-case forms of the .NET property names, and only these
    /// two members take part in reading and writing.
    /// </summary>
    private static JsonPropertyInfo[] WebPropInit(JsonSerializerOptions options)
    {
        JsonPropertyInfo[] properties =
        [
            JsonMetadataServices.CreatePropertyInfo(options, new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Web),
                Converter = null,
                Getter = static obj => ((Web)obj).Title,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Title",
                JsonPropertyName = "title",
                AttributeProviderFactory = () => typeof(Web).GetProperty("Title", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(string), Array.Empty<Type>(), null)
            }),
            JsonMetadataServices.CreatePropertyInfo(options, new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Web),
                Converter = null,
                Getter = static obj => ((Web)obj).Uri,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Uri",
                JsonPropertyName = "uri",
                AttributeProviderFactory = () => typeof(Web).GetProperty("Uri", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(string), Array.Empty<Type>(), null)
            }),
        ];

        return properties;
    }

    /// <summary>
    /// Writes title, then uri, each omitted when null. A Web with both members null becomes {}, and
    /// a null Web becomes null.
    /// </summary>
    private void WebSerializeHandler(Utf8JsonWriter writer, Web? value)
    {
        if (value == null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartObject();

        string? titleValue = value.Title;
        if (titleValue != null)
        {
            writer.WriteString(PropName_title, titleValue);
        }

        string? uriValue = value.Uri;
        if (uriValue != null)
        {
            writer.WriteString(PropName_uri, uriValue);
        }

        writer.WriteEndObject();
    }

    /// <summary>
    /// Positions 0 and 1 must stay aligned with the args indices in the Web creator and with the
    /// order of WebPropInit.
    /// </summary>
    private static JsonParameterInfoValues[] WebCtorParamInit() => new JsonParameterInfoValues[]
    {
        new()
        {
            Name = "Title",
            ParameterType = typeof(string),
            Position = 0,
            IsNullable = true,
            IsMemberInitializer = true
        },
        new()
        {
            Name = "Uri",
            ParameterType = typeof(string),
            Position = 1,
            IsNullable = true,
            IsMemberInitializer = true
        }
    };

    /// <summary>
    /// Resolves and caches the ModelStage type info in the same way as the properties above.
    /// </summary>
    public JsonTypeInfo<ModelStage> ModelStage => _ModelStage ??= (JsonTypeInfo<ModelStage>)Options.GetTypeInfo(typeof(ModelStage));
}
