/*
 * Describes to System.Text.Json how a FileSearchStores Document and its DocumentState enum map to
 * and from JSON. DocumentPropInit supplies the read path for each Document property, and
 * DocumentCtorParamInit supplies the matching slots used to build a Document while reading. The
 * DocumentState and NullableDocumentState properties resolve their metadata through Options on
 * first access and cache it in backing fields. The matching Create_ methods build that metadata,
 * unless a converter registered at runtime in the options takes over. The nullable form reuses
 * whatever converter the options resolve for the plain enum, so both forms serialize the same way.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Json;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

namespace GeminiDotnet;

internal partial class V1BetaJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext
{

    private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] DocumentPropInit(JsonSerializerOptions options)
        => [
            JsonMetadataServices.CreatePropertyInfo<global::System.Nullable<global::System.DateTimeOffset>>(
                options,
                new()
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(GeminiDotnet.V1Beta.FileSearchStores.Document),
                    Converter = null,
                    Getter = static obj => ((GeminiDotnet.V1Beta.FileSearchStores.Document)obj).CreateTime!,
                    Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                    IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
                    HasJsonInclude = false,
                    IsExtensionData = false,
                    NumberHandling = null,
                    PropertyName = "CreateTime",
                    JsonPropertyName = "createTime",
                    AttributeProviderFactory = static () => typeof(GeminiDotnet.V1Beta.FileSearchStores.Document).GetProperty("CreateTime", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.Nullable<global::System.DateTimeOffset>), global::System.Array.Empty<global::System.Type>(), null),
                }),
            JsonMetadataServices.CreatePropertyInfo<global::System.Collections.Generic.IReadOnlyList<GeminiDotnet.V1Beta.FileSearchStores.CustomMetadata>>(
                options,
                new()
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(GeminiDotnet.V1Beta.FileSearchStores.Document),
                    Converter = null,
                    Getter = static obj => ((GeminiDotnet.V1Beta.FileSearchStores.Document)obj).CustomMetadata!,
                    Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                    IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
                    HasJsonInclude = false,
                    IsExtensionData = false,
                    NumberHandling = null,
                    PropertyName = "CustomMetadata",
                    JsonPropertyName = "customMetadata",
                    AttributeProviderFactory = static () => typeof(GeminiDotnet.V1Beta.FileSearchStores.Document).GetProperty("CustomMetadata", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.Collections.Generic.IReadOnlyList<GeminiDotnet.V1Beta.FileSearchStores.CustomMetadata>), global::System.Array.Empty<global::System.Type>(), null),
                }),
            JsonMetadataServices.CreatePropertyInfo<global::System.String>(
                options,
                new()
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(GeminiDotnet.V1Beta.FileSearchStores.Document),
                    Converter = null,
                    Getter = static obj => ((GeminiDotnet.V1Beta.FileSearchStores.Document)obj).DisplayName!,
                    Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                    IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
                    HasJsonInclude = false,
                    IsExtensionData = false,
                    NumberHandling = null,
                    PropertyName = "DisplayName",
                    JsonPropertyName = "displayName",
                    AttributeProviderFactory = static () => typeof(GeminiDotnet.V1Beta.FileSearchStores.Document).GetProperty("DisplayName", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.String), global::System.Array.Empty<global::System.Type>(), null),
                }),
            JsonMetadataServices.CreatePropertyInfo<global::System.String>(
                options,
                new()
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(GeminiDotnet.V1Beta.FileSearchStores.Document),
                    Converter = null,
                    Getter = static obj => ((GeminiDotnet.V1Beta.FileSearchStores.Document)obj).MimeType!,
                    Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                    IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
                    HasJsonInclude = false,
                    IsExtensionData = false,
                    NumberHandling = null,
                    PropertyName = "MimeType",
                    JsonPropertyName = "mimeType",
                    AttributeProviderFactory = static () => typeof(GeminiDotnet.V1Beta.FileSearchStores.Document).GetProperty("MimeType", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.String), global::System.Array.Empty<global::System.Type>(), null),
                }),
            JsonMetadataServices.CreatePropertyInfo<global::System.String>(
                options,
                new()
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(GeminiDotnet.V1Beta.FileSearchStores.Document),
                    Converter = null,
                    Getter = static obj => ((GeminiDotnet.V1Beta.FileSearchStores.Document)obj).Name!,
                    Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                    IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
                    HasJsonInclude = false,
                    IsExtensionData = false,
                    NumberHandling = null,
                    PropertyName = "Name",
                    JsonPropertyName = "name",
                    AttributeProviderFactory = static () => typeof(GeminiDotnet.V1Beta.FileSearchStores.Document).GetProperty("Name", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.String), global::System.Array.Empty<global::System.Type>(), null),
                }),
            JsonMetadataServices.CreatePropertyInfo<global::System.Nullable<global::System.Int64>>(
                options,
                new()
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(GeminiDotnet.V1Beta.FileSearchStores.Document),
                    Converter = null,
                    Getter = static obj => ((GeminiDotnet.V1Beta.FileSearchStores.Document)obj).SizeBytes!,
                    Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                    IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
                    HasJsonInclude = false,
                    IsExtensionData = false,
                    NumberHandling = JsonNumberHandling.AllowReadingFromString | JsonNumberHandling.WriteAsString,
                    PropertyName = "SizeBytes",
                    JsonPropertyName = "sizeBytes",
                    AttributeProviderFactory = static () => typeof(GeminiDotnet.V1Beta.FileSearchStores.Document).GetProperty("SizeBytes", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.Nullable<global::System.Int64>), global::System.Array.Empty<global::System.Type>(), null),
                }),
            JsonMetadataServices.CreatePropertyInfo<global::System.Nullable<GeminiDotnet.V1Beta.FileSearchStores.DocumentState>>(
                options,
                new()
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(GeminiDotnet.V1Beta.FileSearchStores.Document),
                    Converter = null,
                    Getter = static obj => ((GeminiDotnet.V1Beta.FileSearchStores.Document)obj).State!,
                    Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                    IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
                    HasJsonInclude = false,
                    IsExtensionData = false,
                    NumberHandling = null,
                    PropertyName = "State",
                    JsonPropertyName = "state",
                    AttributeProviderFactory = static () => typeof(GeminiDotnet.V1Beta.FileSearchStores.Document).GetProperty("State", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.Nullable<GeminiDotnet.V1Beta.FileSearchStores.DocumentState>), global::System.Array.Empty<global::System.Type>(), null),
                }),
            JsonMetadataServices.CreatePropertyInfo<global::System.Nullable<global::System.DateTimeOffset>>(
                options,
                new()
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(GeminiDotnet.V1Beta.FileSearchStores.Document),
                    Converter = null,
                    Getter = static obj => ((GeminiDotnet.V1Beta.FileSearchStores.Document)obj).UpdateTime!,
                    Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                    IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
                    HasJsonInclude = false,
                    IsExtensionData = false,
                    NumberHandling = null,
                    PropertyName = "UpdateTime",
                    JsonPropertyName = "updateTime",
                    AttributeProviderFactory = static () => typeof(GeminiDotnet.V1Beta.FileSearchStores.Document).GetProperty("UpdateTime", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.Nullable<global::System.DateTimeOffset>), global::System.Array.Empty<global::System.Type>(), null),
                }),
        ];

    /// <summary>
    /// Lists eight member-initializer slots, in the same order and with the same types as the
    /// descriptors in DocumentPropInit. While reading, each value found in the JSON is stored at
    /// its slot's Position, and the stored values are then applied to a new Document as init-only
    /// assignments. Positions run from 0 to 7 without gaps. If you reorder, insert or rename a slot
    /// here without the same change in DocumentPropInit, a value can land in the wrong member or
    /// fail to match at all. Every slot is nullable, so a member absent from the JSON stays null.
    /// For example, {"name":"x"} yields a Document whose Name is "x" and whose other seven members
    /// are null.
    /// </summary>
    private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] DocumentCtorParamInit() => [
        new()
        {
            // Uses the CLR name CreateTime, not the wire name createTime, because slots are paired
            // with the PropertyName values in DocumentPropInit rather than with the JSON keys.
            // IsMemberInitializer marks the slot as an init-only property assignment rather than a
            // real constructor argument.
            Name = "CreateTime",
            ParameterType = typeof(global::System.Nullable<global::System.DateTimeOffset>),
            Position = 0,
            IsNullable = true,
            IsMemberInitializer = true,
        },
        new()
        {
            Name = "CustomMetadata",
            ParameterType = typeof(global::System.Collections.Generic.IReadOnlyList<GeminiDotnet.V1Beta.FileSearchStores.CustomMetadata>),
            Position = 1,
            IsNullable = true,
            IsMemberInitializer = true,
        },
        new()
        {
            Name = "DisplayName",
            ParameterType = typeof(global::System.String),
            Position = 2,
            IsNullable = true,
            IsMemberInitializer = true,
        },
        new()
        {
            Name = "MimeType",
            ParameterType = typeof(global::System.String),
            Position = 3,
            IsNullable = true,
            IsMemberInitializer = true,
        },
        new()
        {
            Name = "Name",
            ParameterType = typeof(global::System.String),
            Position = 4,
            IsNullable = true,
            IsMemberInitializer = true,
        },
        new()
        {
            Name = "SizeBytes",
            ParameterType = typeof(global::System.Nullable<global::System.Int64>),
            Position = 5,
            IsNullable = true,
            IsMemberInitializer = true,
        },
        new()
        {
            Name = "State",
            ParameterType = typeof(global::System.Nullable<GeminiDotnet.V1Beta.FileSearchStores.DocumentState>),
            Position = 6,
            IsNullable = true,
            IsMemberInitializer = true,
        },
        new()
        {
            Name = "UpdateTime",
            ParameterType = typeof(global::System.Nullable<global::System.DateTimeOffset>),
            Position = 7,
            IsNullable = true,
            IsMemberInitializer = true,
        },
    ];

    /// <summary>
    /// Defines the source generated JSON serialization contract metadata for a given type.
    /// </summary>
    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.FileSearchStores.DocumentState> DocumentState
    {
        // On first access, resolves the metadata through Options, so any resolver chain configured
        // there is consulted, then casts it to the typed form and stores it in _DocumentState.
        // Later reads return the cached instance without resolving again. The cast holds because
        // the resolution below creates a JsonTypeInfo of DocumentState.
        get => _DocumentState ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.FileSearchStores.DocumentState>)Options.GetTypeInfo(typeof(global::GeminiDotnet.V1Beta.FileSearchStores.DocumentState));
    }
    /// <summary>
    /// Builds the metadata for the non-nullable enum, which is treated as a single JSON value with
    /// no member list. The options passed in are the same ones used for every other type in this
    /// context.
    /// </summary>
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.FileSearchStores.DocumentState> Create_DocumentState(global::System.Text.Json.JsonSerializerOptions options)
    {
        // A converter for DocumentState that was added to the options at runtime takes precedence,
        // and in that case it supplies jsonTypeInfo and the default below is skipped. Only when no
        // such converter exists does the enum get the string-based converter.
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::GeminiDotnet.V1Beta.FileSearchStores.DocumentState>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.FileSearchStores.DocumentState> jsonTypeInfo))
        {
            // JsonStringEnumConverter writes enum values as JSON strings instead of numbers. It is
            // a converter factory, so ExpandConverter turns it into the concrete converter for
            // DocumentState under these options before it is wrapped into metadata.
            global::System.Text.Json.Serialization.JsonConverter converter = ExpandConverter(typeof(global::GeminiDotnet.V1Beta.FileSearchStores.DocumentState), new global::System.Text.Json.Serialization.JsonStringEnumConverter<global::GeminiDotnet.V1Beta.FileSearchStores.DocumentState>(), options, true);
            // CreateValueInfo wraps the chosen converter as metadata for a plain value, so reading
            // and writing go through the converter alone, with no per-property handling.
            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::GeminiDotnet.V1Beta.FileSearchStores.DocumentState>(options, converter);
        }
        // Sets OriginatingResolver on both branches, so the returned metadata is recorded as
        // coming from this context whichever converter was chosen.
        jsonTypeInfo.OriginatingResolver = this;
        // The result is what Options.GetTypeInfo yields in the DocumentState property above, which
        // then caches it.
        return jsonTypeInfo;
    }

    /// <summary>
    /// Defines the source generated JSON serialization contract metadata for a given type.
    /// </summary>
    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Nullable<GeminiDotnet.V1Beta.FileSearchStores.DocumentState>> NullableDocumentState
    {
        // Works the same way as DocumentState above, but for DocumentState?, the type used by
        // Document.State. The result is cached in _NullableDocumentState after the first
        // resolution through Options. Because it is a separate cache entry, resolving one form
        // does not fill the other.
        get => _NullableDocumentState ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Nullable<GeminiDotnet.V1Beta.FileSearchStores.DocumentState>>)Options.GetTypeInfo(typeof(global::System.Nullable<GeminiDotnet.V1Beta.FileSearchStores.DocumentState>));
    }
    /// <summary>
    /// Builds the metadata for the nullable enum by layering null handling over the converter for
    /// the plain enum.
    /// </summary>
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Nullable<GeminiDotnet.V1Beta.FileSearchStores.DocumentState>> Create_NullableDocumentState(global::System.Text.Json.JsonSerializerOptions options)
    {
        // As with the plain enum, a runtime-registered converter for DocumentState? is used as-is
        // if the options contain one, and the wrapping below is then skipped.
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Nullable<GeminiDotnet.V1Beta.FileSearchStores.DocumentState>>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Nullable<GeminiDotnet.V1Beta.FileSearchStores.DocumentState>> jsonTypeInfo))
        {
            // Gets a converter for DocumentState from the options and wraps it so that JSON null
            // reads as a null value and a null value writes as JSON null. Every non-null value is
            // handed to the wrapped enum converter. Without a runtime override, that is the string
            // converter chosen in Create_DocumentState, so State is written as a string, or
            // omitted entirely when null because of WhenWritingDefault.
            global::System.Text.Json.Serialization.JsonConverter<global::System.Nullable<GeminiDotnet.V1Beta.FileSearchStores.DocumentState>> nullableConverter = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.GetNullableConverter<GeminiDotnet.V1Beta.FileSearchStores.DocumentState>(options);
            // Wraps the nullable converter as single-value metadata, in the same way as the plain
            // enum.
            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::System.Nullable<GeminiDotnet.V1Beta.FileSearchStores.DocumentState>>(options, nullableConverter);
        }
        // Records this context as the source of the nullable metadata, whichever branch produced
        // it, before the metadata is returned for caching.
        jsonTypeInfo.OriginatingResolver = this;
        // The returned metadata is cast to the typed nullable form and stored by the
        // NullableDocumentState property.
        return jsonTypeInfo;
    }
}
