/*
 * Supplies System.Text.Json metadata and write handlers for CountTokensResponse and
 * EmbedContentConfiguration, so these models can be serialized without reflecting over their
 * members. For CountTokensResponse, a property-descriptor array and a matching list of
 * member-initializer parameters describe the same four members in the same order. A direct write
 * handler emits those members straight to a Utf8JsonWriter. For EmbedContentConfiguration, a
 * cached accessor asks the options for its type info, and Create_EmbedContentConfiguration builds
 * that info from a six-argument creator, its property and parameter initializers, and its write
 * handler.
 */
using System.Reflection;

namespace GeminiDotnet;

internal partial class V1BetaJsonContext : JsonSerializerContext
{
    /// <summary>
    /// Builds descriptors for CountTokensResponse's four properties in the same order as the
    /// parameter entries at positions 0 to 3. Every setter throws, so deserialized values cannot be
    /// assigned after construction and must arrive through the member-initializer parameters in
    /// CountTokensResponseCtorParamInit.
    /// </summary>
    private static JsonPropertyInfo[] CountTokensResponsePropInit(JsonSerializerOptions options)
    {
        var properties = new JsonPropertyInfo[4];

        // For int?, WhenWritingDefault compares against null, not zero: a count of 0 is still
        // written as 0, and only a null count is left out.
        var info0 = new JsonPropertyInfoValues<int?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::GeminiDotnet.V1Beta.Models.CountTokensResponse),
            Converter = null,
            Getter = static (obj) => ((global::GeminiDotnet.V1Beta.Models.CountTokensResponse)obj).CachedContentTokenCount,
            Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = JsonIgnoreCondition.WhenWritingDefault,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "CachedContentTokenCount",
            JsonPropertyName = "cachedContentTokenCount",
            AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Models.CountTokensResponse).GetProperty("CachedContentTokenCount", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, binder: null, returnType: typeof(int?), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
        };

        // Each descriptor is bound to the caller's options, so converters and naming are resolved
        // against those options rather than any global default.
        properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);

        // Converter is null, so the options supply the converter for
        // IReadOnlyList<ModalityTokenCount>. The reflection lookup in AttributeProviderFactory
        // runs only if attributes are actually requested.
        var info1 = new JsonPropertyInfoValues<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Models.ModalityTokenCount>>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::GeminiDotnet.V1Beta.Models.CountTokensResponse),
            Converter = null,
            Getter = static (obj) => ((global::GeminiDotnet.V1Beta.Models.CountTokensResponse)obj).CacheTokensDetails,
            Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = JsonIgnoreCondition.WhenWritingDefault,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "CacheTokensDetails",
            JsonPropertyName = "cacheTokensDetails",
            AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Models.CountTokensResponse).GetProperty("CacheTokensDetails", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, binder: null, returnType: typeof(global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Models.ModalityTokenCount>), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
        };

        properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);

        var info2 = new JsonPropertyInfoValues<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Models.ModalityTokenCount>>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::GeminiDotnet.V1Beta.Models.CountTokensResponse),
            Converter = null,
            Getter = static (obj) => ((global::GeminiDotnet.V1Beta.Models.CountTokensResponse)obj).PromptTokensDetails,
            Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = JsonIgnoreCondition.WhenWritingDefault,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "PromptTokensDetails",
            JsonPropertyName = "promptTokensDetails",
            AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Models.CountTokensResponse).GetProperty("PromptTokensDetails", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, binder: null, returnType: typeof(global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Models.ModalityTokenCount>), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
        };

        properties[2] = JsonMetadataServices.CreatePropertyInfo(options, info2);

        var info3 = new JsonPropertyInfoValues<int?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::GeminiDotnet.V1Beta.Models.CountTokensResponse),
            Converter = null,
            Getter = static (obj) => ((global::GeminiDotnet.V1Beta.Models.CountTokensResponse)obj).TotalTokens,
            Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = JsonIgnoreCondition.WhenWritingDefault,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "TotalTokens",
            JsonPropertyName = "totalTokens",
            AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Models.CountTokensResponse).GetProperty("TotalTokens", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, binder: null, returnType: typeof(int?), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
        };

        properties[3] = JsonMetadataServices.CreatePropertyInfo(options, info3);

        return properties;
    }

    /// <summary>
    /// Writes the object directly without consulting the descriptors above. A null response becomes
    /// a JSON null, and each property is read once into a local before being tested and written.
    /// </summary>
    private void CountTokensResponseSerializeHandler(Utf8JsonWriter writer, global::GeminiDotnet.V1Beta.Models.CountTokensResponse value)
    {
        if (value is null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartObject();
        var __value_cachedContentTokenCount = value.CachedContentTokenCount;

        // For int?, this tests HasValue, so TotalTokens = 0 produces "totalTokens":0, while null
        // produces no property at all.
        if (__value_cachedContentTokenCount != default)
        {
            writer.WritePropertyName(PropName_cachedContentTokenCount);
            // The NullableInt32 type info does the write, so any number handling configured for
            // int? applies here as well.
            JsonSerializer.Serialize(writer, __value_cachedContentTokenCount, NullableInt32);
        }
        var __value_cacheTokensDetails = value.CacheTokensDetails;

        // The default of a list reference is null, so an empty list is not skipped and is written
        // as [].
        if (__value_cacheTokensDetails != default)
        {
            writer.WritePropertyName(PropName_cacheTokensDetails);
            // List contents go through the shared ModalityTokenCount list handler, the same one
            // used for promptTokensDetails below.
            IReadOnlyListModalityTokenCountSerializeHandler(writer, __value_cacheTokensDetails);
        }
        var __value_promptTokensDetails = value.PromptTokensDetails;

        if (__value_promptTokensDetails != default)
        {
            writer.WritePropertyName(PropName_promptTokensDetails);
            IReadOnlyListModalityTokenCountSerializeHandler(writer, __value_promptTokensDetails);
        }
        var __value_totalTokens = value.TotalTokens;

        if (__value_totalTokens != default)
        {
            writer.WritePropertyName(PropName_totalTokens);
            JsonSerializer.Serialize(writer, __value_totalTokens, NullableInt32);
        }

        // Closes the object even when every property was skipped, so an all-null response
        // serializes as {}.
        writer.WriteEndObject();
    }

    /// <summary>
    /// Describes the four members as object-initializer members rather than real constructor
    /// parameters. Names match the descriptors' PropertyName values, and IsNullable lets a JSON
    /// null reach each one; none has a default value.
    /// </summary>
    private static JsonParameterInfoValues[] CountTokensResponseCtorParamInit() => new JsonParameterInfoValues[]
    {
        new()
        {
            Name = "CachedContentTokenCount",
            ParameterType = typeof(int?),
            Position = 0,
            HasDefaultValue = false,
            DefaultValue = null,
            IsNullable = true,
            IsMemberInitializer = true
        },
        new()
        {
            Name = "CacheTokensDetails",
            ParameterType = typeof(global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Models.ModalityTokenCount>),
            Position = 1,
            HasDefaultValue = false,
            DefaultValue = null,
            IsNullable = true,
            IsMemberInitializer = true
        },
        new()
        {
            Name = "PromptTokensDetails",
            ParameterType = typeof(global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Models.ModalityTokenCount>),
            Position = 2,
            HasDefaultValue = false,
            DefaultValue = null,
            IsNullable = true,
            IsMemberInitializer = true
        },
        new()
        {
            Name = "TotalTokens",
            ParameterType = typeof(int?),
            Position = 3,
            HasDefaultValue = false,
            DefaultValue = null,
            IsNullable = true,
            IsMemberInitializer = true
        },
    };

    /// <summary>
    /// On first access, the ??= asks Options.GetTypeInfo for the info and stores it in the field.
    /// Later accesses return the stored instance without consulting the options again.
    /// </summary>
    public JsonTypeInfo<global::GeminiDotnet.V1Beta.Models.EmbedContentConfiguration> EmbedContentConfiguration
    {
        get => _EmbedContentConfiguration ??= (JsonTypeInfo<global::GeminiDotnet.V1Beta.Models.EmbedContentConfiguration>)Options.GetTypeInfo(typeof(global::GeminiDotnet.V1Beta.Models.EmbedContentConfiguration));
    }

    /// <summary>
    /// Produces the type info that the accessor above retrieves through the options. When a runtime
    /// custom converter is registered for the type, the metadata below is skipped entirely.
    /// </summary>
    private JsonTypeInfo<global::GeminiDotnet.V1Beta.Models.EmbedContentConfiguration> Create_EmbedContentConfiguration(JsonSerializerOptions options)
    {
        // When this succeeds, jsonTypeInfo wraps the custom converter, and only the resolver
        // assignment at the end still applies.
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::GeminiDotnet.V1Beta.Models.EmbedContentConfiguration>(options, out JsonTypeInfo<global::GeminiDotnet.V1Beta.Models.EmbedContentConfiguration> jsonTypeInfo))
        {
            // ObjectCreator is null, so deserialization has no parameterless path and must build
            // instances through the creator that takes an argument array.
            var objectInfo = new JsonObjectInfoValues<global::GeminiDotnet.V1Beta.Models.EmbedContentConfiguration>
            {
                // The args indices 0 to 5 map to AudioTrackExtraction, AutoTruncate, DocumentOcr,
                // OutputDimensionality, TaskType and Title, and must stay aligned with the
                // positions from EmbedContentConfigurationCtorParamInit. The ! on Title only
                // silences the nullability warning, so a null title is still passed through as
                // null.
                ObjectCreator = null,
                ObjectWithParameterizedConstructorCreator = static args => new global::GeminiDotnet.V1Beta.Models.EmbedContentConfiguration { AudioTrackExtraction = ((bool?)args[0]), AutoTruncate = ((bool?)args[1]), DocumentOcr = ((bool?)args[2]), OutputDimensionality = ((int?)args[3]), TaskType = ((global::GeminiDotnet.V1Beta.Models.TaskType?)args[4]), Title = ((string)args[5])! },
                PropertyMetadataInitializer = _ => EmbedContentConfigurationPropInit(options),
                ConstructorParameterMetadataInitializer = EmbedContentConfigurationCtorParamInit,
                ConstructorAttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Models.EmbedContentConfiguration).GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),

                SerializeHandler = EmbedContentConfigurationSerializeHandler
            };

            // Combines the creator, initializers and write handler into a single JsonTypeInfo
            // bound to these options.
            jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::GeminiDotnet.V1Beta.Models.EmbedContentConfiguration>(options, objectInfo);

            // NumberHandling
            jsonTypeInfo.NumberHandling = default;
        }

        // Set on both paths, so type info obtained from a runtime converter also reports this
        // context as the resolver that produced it.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }
}
