/*
 * Describes to System.Text.Json how GroundingMetadata maps to JSON, as part of the
 * V1BetaJsonContext partial class. GroundingMetadataPropInit builds seven property descriptors
 * with getters and camelCase JSON names. GroundingMetadataCtorParamInit lists the same seven
 * members as init parameters, so reading JSON can fill them even though their setters throw.
 * GroundingMetadataSerializeHandler writes an instance straight to a Utf8JsonWriter, leaves out
 * null members and hands nested lists and objects to other handlers of this class. The
 * GroundingMetadata property builds the type info once from the context's Options and keeps it in
 * _GroundingMetadata.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

namespace GeminiDotnet;

internal partial class V1BetaJsonContext : JsonSerializerContext, IJsonTypeInfoResolver
{
    /// <summary>
    /// Cache for the GroundingMetadata type info; it stays null until the GroundingMetadata
    /// property is first read, which fills it from Create_GroundingMetadata(Options).
    /// </summary>
    private JsonTypeInfo<global::GeminiDotnet.V1Beta.Models.GroundingMetadata>? _GroundingMetadata;

    /// <summary>
    /// Builds one JsonPropertyInfo per member, each from a JsonPropertyInfoValues record bound to
    /// the supplied options. Array slots 0 to 6 follow the same member order as the constructor
    /// parameter positions and the serialize handler, so adding or removing a member means updating
    /// all three places together.
    /// </summary>
    private static JsonPropertyInfo[] GroundingMetadataPropInit(JsonSerializerOptions options)
    {
        // The length of seven must match the number of infoN blocks below; a smaller array would
        // throw IndexOutOfRangeException at properties[6].
        var properties = new JsonPropertyInfo[7];

        // With Converter left null, the converter comes from the options for string. PropertyName
        // keeps the C# name, and JsonPropertyName gives the camelCase key used in the JSON text.
        var info0 = new JsonPropertyInfoValues<string?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::GeminiDotnet.V1Beta.Models.GroundingMetadata),
            Converter = null,
            Getter = static (object obj) => ((global::GeminiDotnet.V1Beta.Models.GroundingMetadata)obj).GoogleMapsWidgetContextToken,
            Setter = static (object obj, string? value) => throw new System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = JsonIgnoreCondition.WhenWritingDefault,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "GoogleMapsWidgetContextToken",
            JsonPropertyName = "googleMapsWidgetContextToken",
            AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Models.GroundingMetadata).GetProperty("GoogleMapsWidgetContextToken", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(string), System.Array.Empty<Type>(), null),
        };

        // CreatePropertyInfo ties the descriptor to these options, so the property info is
        // specific to the options instance passed in.
        properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);

        // Lists are typed as IReadOnlyList, so the element type GroundingChunk is resolved through
        // its own type info when it is written or read.
        var info1 = new JsonPropertyInfoValues<IReadOnlyList<global::GeminiDotnet.V1Beta.Models.GroundingChunk>?>
        {
            // The setter below always throws, so values read from JSON cannot arrive through it;
            // they come in through the constructor parameter list built by
            // GroundingMetadataCtorParamInit.
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::GeminiDotnet.V1Beta.Models.GroundingMetadata),
            Converter = null,
            Getter = static (object obj) => ((global::GeminiDotnet.V1Beta.Models.GroundingMetadata)obj).GroundingChunks,
            Setter = static (object obj, IReadOnlyList<global::GeminiDotnet.V1Beta.Models.GroundingChunk>? value) => throw new System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = JsonIgnoreCondition.WhenWritingDefault,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "GroundingChunks",
            JsonPropertyName = "groundingChunks",
            AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Models.GroundingMetadata).GetProperty("GroundingChunks", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(IReadOnlyList<global::GeminiDotnet.V1Beta.Models.GroundingChunk>), System.Array.Empty<Type>(), null),
        };

        // Slot 1 matches constructor position 1 and the second member written by the serialize
        // handler.
        properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);

        // Same shape as the chunk list, with GroundingSupport as the element type.
        var info2 = new JsonPropertyInfoValues<IReadOnlyList<global::GeminiDotnet.V1Beta.Models.GroundingSupport>?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::GeminiDotnet.V1Beta.Models.GroundingMetadata),
            Converter = null,
            Getter = static (object obj) => ((global::GeminiDotnet.V1Beta.Models.GroundingMetadata)obj).GroundingSupports,
            Setter = static (object obj, IReadOnlyList<global::GeminiDotnet.V1Beta.Models.GroundingSupport>? value) => throw new System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = JsonIgnoreCondition.WhenWritingDefault,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "GroundingSupports",
            JsonPropertyName = "groundingSupports",
            AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Models.GroundingMetadata).GetProperty("GroundingSupports", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(IReadOnlyList<global::GeminiDotnet.V1Beta.Models.GroundingSupport>), System.Array.Empty<Type>(), null),
        };

        // Slot 2 corresponds to Position 2 in the parameter list.
        properties[2] = JsonMetadataServices.CreatePropertyInfo(options, info2);

        // ImageSearchQueries and WebSearchQueries share the IReadOnlyList of string type, so both
        // use the same list handler when written.
        var info3 = new JsonPropertyInfoValues<IReadOnlyList<string>?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::GeminiDotnet.V1Beta.Models.GroundingMetadata),
            Converter = null,
            Getter = static (object obj) => ((global::GeminiDotnet.V1Beta.Models.GroundingMetadata)obj).ImageSearchQueries,
            Setter = static (object obj, IReadOnlyList<string>? value) => throw new System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = JsonIgnoreCondition.WhenWritingDefault,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "ImageSearchQueries",
            JsonPropertyName = "imageSearchQueries",
            AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Models.GroundingMetadata).GetProperty("ImageSearchQueries", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(IReadOnlyList<string>), System.Array.Empty<Type>(), null),
        };

        // Slot 3 corresponds to Position 3.
        properties[3] = JsonMetadataServices.CreatePropertyInfo(options, info3);

        // A single nested object rather than a list. WhenWritingDefault on a reference type means
        // a null value is left out of the output.
        var info4 = new JsonPropertyInfoValues<global::GeminiDotnet.V1Beta.Models.RetrievalMetadata?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::GeminiDotnet.V1Beta.Models.GroundingMetadata),
            Converter = null,
            Getter = static (object obj) => ((global::GeminiDotnet.V1Beta.Models.GroundingMetadata)obj).RetrievalMetadata,
            Setter = static (object obj, global::GeminiDotnet.V1Beta.Models.RetrievalMetadata? value) => throw new System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = JsonIgnoreCondition.WhenWritingDefault,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "RetrievalMetadata",
            JsonPropertyName = "retrievalMetadata",
            AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Models.GroundingMetadata).GetProperty("RetrievalMetadata", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(global::GeminiDotnet.V1Beta.Models.RetrievalMetadata), System.Array.Empty<Type>(), null),
        };

        // Slot 4 corresponds to Position 4.
        properties[4] = JsonMetadataServices.CreatePropertyInfo(options, info4);

        // A single nested object, written by SearchEntryPointSerializeHandler in the fast path.
        var info5 = new JsonPropertyInfoValues<global::GeminiDotnet.V1Beta.Models.SearchEntryPoint?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::GeminiDotnet.V1Beta.Models.GroundingMetadata),
            Converter = null,
            Getter = static (object obj) => ((global::GeminiDotnet.V1Beta.Models.GroundingMetadata)obj).SearchEntryPoint,
            Setter = static (object obj, global::GeminiDotnet.V1Beta.Models.SearchEntryPoint? value) => throw new System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = JsonIgnoreCondition.WhenWritingDefault,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "SearchEntryPoint",
            JsonPropertyName = "searchEntryPoint",
            AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Models.GroundingMetadata).GetProperty("SearchEntryPoint", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(global::GeminiDotnet.V1Beta.Models.SearchEntryPoint), System.Array.Empty<Type>(), null),
        };

        // Slot 5 corresponds to Position 5.
        properties[5] = JsonMetadataServices.CreatePropertyInfo(options, info5);

        // This is the last member in the order used by all three member lists.
        var info6 = new JsonPropertyInfoValues<IReadOnlyList<string>?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::GeminiDotnet.V1Beta.Models.GroundingMetadata),
            Converter = null,
            Getter = static (object obj) => ((global::GeminiDotnet.V1Beta.Models.GroundingMetadata)obj).WebSearchQueries,
            Setter = static (object obj, IReadOnlyList<string>? value) => throw new System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = JsonIgnoreCondition.WhenWritingDefault,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "WebSearchQueries",
            JsonPropertyName = "webSearchQueries",
            AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Models.GroundingMetadata).GetProperty("WebSearchQueries", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(IReadOnlyList<string>), System.Array.Empty<Type>(), null),
        };

        // Slot 6 fills the array; every slot from 0 to 6 is now set.
        properties[6] = JsonMetadataServices.CreatePropertyInfo(options, info6);

        // The array is returned as is; nothing here caches it.
        return properties;
    }

    /// <summary>
    /// Writes one GroundingMetadata as a JSON object without going through per-property metadata.
    /// Members go out in the same order as the descriptors, and each null member is skipped, which
    /// matches WhenWritingDefault. For example, an instance with only WebSearchQueries set to ["a"]
    /// produces {"webSearchQueries":["a"]}.
    /// </summary>
    private void GroundingMetadataSerializeHandler(System.Text.Json.Utf8JsonWriter writer, global::GeminiDotnet.V1Beta.Models.GroundingMetadata? value)
    {
        // A null instance becomes the literal null rather than an empty object.
        if (value == null)
        {
            writer.WriteNullValue();
            // Return early, so no start or end object tokens are written for a null instance.
            return;
        }

        // Opens the object; WriteEndObject at the end must pair with it, or the writer is left in
        // an unbalanced state.
        writer.WriteStartObject();

        // Each member is read once into a local, so the null check and the write both see the same
        // value.
        string? __value_GoogleMapsWidgetContextToken = value.GoogleMapsWidgetContextToken;
        // Only null is filtered out. An empty string is still written as "".
        if (__value_GoogleMapsWidgetContextToken != null)
        {
            writer.WriteString(PropName_googleMapsWidgetContextToken, __value_GoogleMapsWidgetContextToken);
        }

        // An empty list is not null, so it is written as [], not omitted.
        IReadOnlyList<global::GeminiDotnet.V1Beta.Models.GroundingChunk>? __value_GroundingChunks = value.GroundingChunks;
        if (__value_GroundingChunks != null)
        {
            // The property name is written first; the list handler then writes only the array
            // value that follows it.
            writer.WritePropertyName(PropName_groundingChunks);
            IReadOnlyListGroundingChunkSerializeHandler(writer, __value_GroundingChunks);
        }

        // This block follows the same name-then-value pattern, delegating the elements to the
        // GroundingSupport list handler.
        IReadOnlyList<global::GeminiDotnet.V1Beta.Models.GroundingSupport>? __value_GroundingSupports = value.GroundingSupports;
        if (__value_GroundingSupports != null)
        {
            writer.WritePropertyName(PropName_groundingSupports);
            IReadOnlyListGroundingSupportSerializeHandler(writer, __value_GroundingSupports);
        }

        // Both query lists are handled by IReadOnlyListStringSerializeHandler under their own
        // property names.
        IReadOnlyList<string>? __value_ImageSearchQueries = value.ImageSearchQueries;
        if (__value_ImageSearchQueries != null)
        {
            writer.WritePropertyName(PropName_imageSearchQueries);
            IReadOnlyListStringSerializeHandler(writer, __value_ImageSearchQueries);
        }

        // The nested object is delegated to RetrievalMetadataSerializeHandler, which writes its
        // value after this property name.
        global::GeminiDotnet.V1Beta.Models.RetrievalMetadata? __value_RetrievalMetadata = value.RetrievalMetadata;
        if (__value_RetrievalMetadata != null)
        {
            writer.WritePropertyName(PropName_retrievalMetadata);
            RetrievalMetadataSerializeHandler(writer, __value_RetrievalMetadata);
        }

        // Skipped when null; otherwise written as a nested object by its own handler.
        global::GeminiDotnet.V1Beta.Models.SearchEntryPoint? __value_SearchEntryPoint = value.SearchEntryPoint;
        if (__value_SearchEntryPoint != null)
        {
            writer.WritePropertyName(PropName_searchEntryPoint);
            SearchEntryPointSerializeHandler(writer, __value_SearchEntryPoint);
        }

        // This block is written last and matches slot 6 in the descriptors.
        IReadOnlyList<string>? __value_WebSearchQueries = value.WebSearchQueries;
        if (__value_WebSearchQueries != null)
        {
            writer.WritePropertyName(PropName_webSearchQueries);
            IReadOnlyListStringSerializeHandler(writer, __value_WebSearchQueries);
        }

        // Closes the object opened above, including when every member was null, which yields {}.
        writer.WriteEndObject();
    }

    /// <summary>
    /// Describes the seven members as parameters for building an instance while reading JSON. Since
    /// IsMemberInitializer is true, each one is applied as an object-initializer member rather than
    /// passed to a declared constructor. Each Position equals the index of the matching
    /// JsonPropertyInfo. IsNullable true lets a JSON null or an absent key leave a member null.
    /// </summary>
    private static JsonParameterInfoValues[] GroundingMetadataCtorParamInit() => new JsonParameterInfoValues[]
    {
        new JsonParameterInfoValues
        {
            // Name matches PropertyName in the descriptors, not the camelCase JSON key, so
            // "googleMapsWidgetContextToken" in the JSON is mapped through the property info to
            // this parameter.
            Name = "GoogleMapsWidgetContextToken",
            ParameterType = typeof(string),
            Position = 0,
            IsNullable = true,
            IsMemberInitializer = true
        },
        new JsonParameterInfoValues
        {
            Name = "GroundingChunks",
            ParameterType = typeof(IReadOnlyList<global::GeminiDotnet.V1Beta.Models.GroundingChunk>),
            Position = 1,
            IsNullable = true,
            IsMemberInitializer = true
        },
        new JsonParameterInfoValues
        {
            Name = "GroundingSupports",
            ParameterType = typeof(IReadOnlyList<global::GeminiDotnet.V1Beta.Models.GroundingSupport>),
            Position = 2,
            IsNullable = true,
            IsMemberInitializer = true
        },
        new JsonParameterInfoValues
        {
            Name = "ImageSearchQueries",
            ParameterType = typeof(IReadOnlyList<string>),
            Position = 3,
            IsNullable = true,
            IsMemberInitializer = true
        },
        new JsonParameterInfoValues
        {
            Name = "RetrievalMetadata",
            ParameterType = typeof(global::GeminiDotnet.V1Beta.Models.RetrievalMetadata),
            Position = 4,
            IsNullable = true,
            IsMemberInitializer = true
        },
        new JsonParameterInfoValues
        {
            Name = "SearchEntryPoint",
            ParameterType = typeof(global::GeminiDotnet.V1Beta.Models.SearchEntryPoint),
            Position = 5,
            IsNullable = true,
            IsMemberInitializer = true
        },
        new JsonParameterInfoValues
        {
            Name = "WebSearchQueries",
            ParameterType = typeof(IReadOnlyList<string>),
            Position = 6,
            IsNullable = true,
            IsMemberInitializer = true
        }
    };

    /// <summary>
    /// Built on first read using the context's Options and then reused from _GroundingMetadata. The
    /// ??= check has no lock, so two threads reading it for the first time at the same moment can
    /// each call Create_GroundingMetadata.
    /// </summary>
    public JsonTypeInfo<global::GeminiDotnet.V1Beta.Models.GroundingMetadata> GroundingMetadata => _GroundingMetadata ??= Create_GroundingMetadata(Options);
    /// <summary>The JsonTypeInfo for <global::GeminiDotnet.V1Beta.Models.GroundingPassage>.</summary>
    public JsonTypeInfo<global::GeminiDotnet.V1Beta.Models.GroundingPassage> GroundingPassage => _GroundingPassage ??= (JsonTypeInfo<global::GeminiDotnet.V1Beta.Models.GroundingPassage>)Options.GetTypeInfo(typeof(global::GeminiDotnet.V1Beta.Models.GroundingPassage));
}
