/*
 * Supplies System.Text.Json contract metadata for the V1 models EmbeddingUsageMetadata,
 * ListModelsResponse and ModalityTokenCount, and for the GenerativeLanguageModality enum in both
 * its plain and nullable forms. Each public property caches the JsonTypeInfo that
 * Options.GetTypeInfo returns. Each Create_ method either accepts info from the runtime converter
 * check or builds the info from several parts: an args-based creator, lazily built property
 * metadata, constructor-slot descriptions and a serialize handler. Reading fills an args array by
 * slot position and then sets the init-only properties in one object initializer. Writing calls
 * the handlers, which emit only non-null members and pass nested lists to list handlers.
 */
namespace GeminiDotnet;

using global::System.CodeDom.Compiler;
using global::System.Diagnostics.CodeAnalysis;
using global::System.Runtime.CompilerServices;
using global::System.Text.Json;
using global::System.Text.Json.Serialization;
using global::System.Text.Json.Serialization.Metadata;
using global::GeminiDotnet;


/// <summary>
/// Source-generation context for $"V1Json"
/// </summary>
internal partial class V1JsonContext : global::System.Text.Json.Serialization.JsonSerializerContext
{
    /// <summary>
    /// Defines the source generated JSON serialization contract metadata for a given type.
    /// </summary>
    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1.Models.EmbeddingUsageMetadata> EmbeddingUsageMetadata
    {
        // Caches the first result of Options.GetTypeInfo in the backing field with ??=, so later
        // reads return the same instance. The cast gives the typed
        // JsonTypeInfo<EmbeddingUsageMetadata> that the typed serializer overloads accept.
        get => _EmbeddingUsageMetadata ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1.Models.EmbeddingUsageMetadata>)Options.GetTypeInfo(typeof(global::GeminiDotnet.V1.Models.EmbeddingUsageMetadata));
    }

    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1.Models.EmbeddingUsageMetadata> Create_EmbeddingUsageMetadata(global::System.Text.Json.JsonSerializerOptions options)
    {
        // When this call returns true, its info is used as it is and none of the object metadata
        // below is built. Only a false result makes the method build the contract from the members
        // declared here, and both outcomes reach the OriginatingResolver assignment.
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::GeminiDotnet.V1.Models.EmbeddingUsageMetadata>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1.Models.EmbeddingUsageMetadata> jsonTypeInfo))
        {
            global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::GeminiDotnet.V1.Models.EmbeddingUsageMetadata> objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::GeminiDotnet.V1.Models.EmbeddingUsageMetadata>
            {
                // On reading, values are gathered into args by the Position values in
                // EmbeddingUsageMetadataCtorParamInit. So args[0] must be the int? count and
                // args[1] the token-detail list, and swapping those positions would make these
                // casts throw. The values go in through an object initializer because the
                // properties can only be set at initialization.
                ObjectWithParameterizedConstructorCreator = static args => new global::GeminiDotnet.V1.Models.EmbeddingUsageMetadata { PromptTokenCount = ((global::System.Nullable<int>)args[0]), PromptTokenDetails = ((global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1.Models.ModalityTokenCount>)args[1]) },
                PropertyMetadataInitializer = _ => EmbeddingUsageMetadataPropInit(options),
                ConstructorParameterMetadataInitializer = EmbeddingUsageMetadataCtorParamInit,
                ConstructorAttributeProviderFactory = () => typeof(global::GeminiDotnet.V1.Models.EmbeddingUsageMetadata).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                SerializeHandler = EmbeddingUsageMetadataSerializeHandler
            };

            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::GeminiDotnet.V1.Models.EmbeddingUsageMetadata>(options, objectInfo);
            // Null leaves number handling to whatever the options specify, so this type does not
            // override it.
            jsonTypeInfo.NumberHandling = null;
        }

        // Set on both branches, so the info is tied to this context whether it was built here or
        // came from the runtime converter check.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }
    private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] EmbeddingUsageMetadataPropInit(global::System.Text.Json.JsonSerializerOptions options)
    {
        // The array length equals the number of members. Each index is filled once, in the same
        // order as the constructor slots.
        var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[2];
        var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Nullable<int>>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::GeminiDotnet.V1.Models.EmbeddingUsageMetadata),
            Converter = null,
            Getter = static obj => ((global::GeminiDotnet.V1.Models.EmbeddingUsageMetadata)obj).PromptTokenCount,
            Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "PromptTokenCount",
            JsonPropertyName = "promptTokenCount",
            AttributeProviderFactory = () => typeof(global::GeminiDotnet.V1.Models.EmbeddingUsageMetadata).GetProperty("PromptTokenCount", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(global::System.Nullable<int>), global::System.Array.Empty<global::System.Type>(), modifiers: null)
        };
        properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Nullable<int>>(options, info0);
        var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1.Models.ModalityTokenCount>>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::GeminiDotnet.V1.Models.EmbeddingUsageMetadata),
            Converter = null,
            Getter = static obj => ((global::GeminiDotnet.V1.Models.EmbeddingUsageMetadata)obj).PromptTokenDetails,
            Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "PromptTokenDetails",
            JsonPropertyName = "promptTokenDetails",
            AttributeProviderFactory = () => typeof(global::GeminiDotnet.V1.Models.EmbeddingUsageMetadata).GetProperty("PromptTokenDetails", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1.Models.ModalityTokenCount>), global::System.Array.Empty<global::System.Type>(), modifiers: null)
        };
        properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1.Models.ModalityTokenCount>>(options, info1);
        return properties;
    }
    /// <summary>
    /// Writes one JSON object and emits each member only when it is non-null. For example,
    /// PromptTokenCount = 12 with PromptTokenDetails = null produces {"promptTokenCount":12}, and
    /// an instance with both members null produces {}.
    /// </summary>
    private void EmbeddingUsageMetadataSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::GeminiDotnet.V1.Models.EmbeddingUsageMetadata? value)
    {
        // A null instance becomes JSON null, not an empty object.
        if (value is null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartObject();
        {
            // Read once into a local, so the getter runs a single time for both the check and the
            // write.
            global::System.Nullable<int> __value_PromptTokenCount = value.PromptTokenCount;
            if (__value_PromptTokenCount is not null)
            {
                writer.WritePropertyName(PropName_promptTokenCount);
                // Serialized through the NullableInt32 type info, not with WriteNumber, so the
                // value follows that info's converter.
                JsonSerializer.Serialize(writer, __value_PromptTokenCount, NullableInt32);
            }
        }

        {
            global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1.Models.ModalityTokenCount>? __value_PromptTokenDetails = value.PromptTokenDetails;
            if (__value_PromptTokenDetails is not null)
            {
                writer.WritePropertyName(PropName_promptTokenDetails);
                // The nested list goes to its own list handler, which starts writing right after
                // the property name emitted above.
                IReadOnlyListModalityTokenCountSerializeHandler(writer, __value_PromptTokenDetails);
            }
        }

        // Pairs with WriteStartObject. Every path past the null check reaches this line, so the
        // object is always closed.
        writer.WriteEndObject();
    }
    /// <summary>
    /// Describes the two init-only members as the argument slots used by
    /// ObjectWithParameterizedConstructorCreator. Position is the index into args and must match
    /// the casts there.
    /// </summary>
    private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] EmbeddingUsageMetadataCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
    {
        new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
        {
            Name = "PromptTokenCount",
            ParameterType = typeof(global::System.Nullable<int>),
            Position = 0,
            IsNullable = true,
            IsMemberInitializer = true
        },
        new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
        {
            Name = "PromptTokenDetails",
            ParameterType = typeof(global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1.Models.ModalityTokenCount>),
            Position = 1,
            IsNullable = true,
            IsMemberInitializer = true
        }
    };

    /// <summary>
    /// Defines the source generated JSON serialization contract metadata for a given type.
    /// </summary>
    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1.Models.GenerativeLanguageModality> GenerativeLanguageModality
    {
        // Caches the enum's type info in the same way as the object contracts, with one lookup on
        // first access.
        get => _GenerativeLanguageModality ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1.Models.GenerativeLanguageModality>)Options.GetTypeInfo(typeof(global::GeminiDotnet.V1.Models.GenerativeLanguageModality));
    }

    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1.Models.GenerativeLanguageModality> Create_GenerativeLanguageModality(global::System.Text.Json.JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::GeminiDotnet.V1.Models.GenerativeLanguageModality>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1.Models.GenerativeLanguageModality> jsonTypeInfo))
        {
            // The enum gets a string-enum converter, so values are written and read as member
            // names rather than numbers. ExpandConverter receives the enum type, this converter
            // and the options before the value info is made.
            global::System.Text.Json.Serialization.JsonConverter converter = ExpandConverter(typeof(global::GeminiDotnet.V1.Models.GenerativeLanguageModality), new global::System.Text.Json.Serialization.JsonStringEnumConverter<global::GeminiDotnet.V1.Models.GenerativeLanguageModality>(), options, true);
            // CreateValueInfo builds a value contract, so the enum needs no property, constructor
            // or handler metadata.
            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::GeminiDotnet.V1.Models.GenerativeLanguageModality>(options, converter);
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Defines the source generated JSON serialization contract metadata for a given type.
    /// </summary>
    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Nullable<global::GeminiDotnet.V1.Models.GenerativeLanguageModality>> NullableGenerativeLanguageModality
    {
        get => _NullableGenerativeLanguageModality ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Nullable<global::GeminiDotnet.V1.Models.GenerativeLanguageModality>>)Options.GetTypeInfo(typeof(global::System.Nullable<global::GeminiDotnet.V1.Models.GenerativeLanguageModality>));
    }

    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Nullable<global::GeminiDotnet.V1.Models.GenerativeLanguageModality>> Create_NullableGenerativeLanguageModality(global::System.Text.Json.JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Nullable<global::GeminiDotnet.V1.Models.GenerativeLanguageModality>>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Nullable<global::GeminiDotnet.V1.Models.GenerativeLanguageModality>> jsonTypeInfo))
        {
            // The nullable converter wraps the converter that the options resolve for the enum
            // itself. A non-null value therefore follows the string-enum path above, and null maps
            // to JSON null.
            global::System.Text.Json.Serialization.JsonConverter converter = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.GetNullableConverter<global::GeminiDotnet.V1.Models.GenerativeLanguageModality>(options);
            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::System.Nullable<global::GeminiDotnet.V1.Models.GenerativeLanguageModality>>(options, converter);
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Defines the source generated JSON serialization contract metadata for a given type.
    /// </summary>
    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1.Models.ListModelsResponse> ListModelsResponse
    {
        // Caches the response contract on first access, like the other properties.
        get => _ListModelsResponse ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1.Models.ListModelsResponse>)Options.GetTypeInfo(typeof(global::GeminiDotnet.V1.Models.ListModelsResponse));
    }

    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1.Models.ListModelsResponse> Create_ListModelsResponse(global::System.Text.Json.JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::GeminiDotnet.V1.Models.ListModelsResponse>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1.Models.ListModelsResponse> jsonTypeInfo))
        {
            global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::GeminiDotnet.V1.Models.ListModelsResponse> objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::GeminiDotnet.V1.Models.ListModelsResponse>
            {
                // args[0] is the model list and args[1] the page token, in the order set by
                // ListModelsResponseCtorParamInit. A string token needs only a reference cast
                // here.
                ObjectWithParameterizedConstructorCreator = static args => new global::GeminiDotnet.V1.Models.ListModelsResponse { Models = ((global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1.Models.Model>)args[0]), NextPageToken = ((string)args[1]) },
                PropertyMetadataInitializer = _ => ListModelsResponsePropInit(options),
                ConstructorParameterMetadataInitializer = ListModelsResponseCtorParamInit,
                ConstructorAttributeProviderFactory = () => typeof(global::GeminiDotnet.V1.Models.ListModelsResponse).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                SerializeHandler = ListModelsResponseSerializeHandler
            };

            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::GeminiDotnet.V1.Models.ListModelsResponse>(options, objectInfo);
            // Null again defers number handling to the options.
            jsonTypeInfo.NumberHandling = null;
        }

        // Set on both branches, as in the other Create_ methods.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }
    private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] ListModelsResponsePropInit(global::System.Text.Json.JsonSerializerOptions options)
    {
        var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[2];
        var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1.Models.Model>>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::GeminiDotnet.V1.Models.ListModelsResponse),
            Converter = null,
            Getter = static obj => ((global::GeminiDotnet.V1.Models.ListModelsResponse)obj).Models,
            Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Models",
            JsonPropertyName = "models",
            AttributeProviderFactory = () => typeof(global::GeminiDotnet.V1.Models.ListModelsResponse).GetProperty("Models", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1.Models.Model>), global::System.Array.Empty<global::System.Type>(), modifiers: null)
        };
        properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1.Models.Model>>(options, info0);
        var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::GeminiDotnet.V1.Models.ListModelsResponse),
            Converter = null,
            Getter = static obj => ((global::GeminiDotnet.V1.Models.ListModelsResponse)obj).NextPageToken,
            Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "NextPageToken",
            JsonPropertyName = "nextPageToken",
            AttributeProviderFactory = () => typeof(global::GeminiDotnet.V1.Models.ListModelsResponse).GetProperty("NextPageToken", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(string), global::System.Array.Empty<global::System.Type>(), modifiers: null)
        };
        properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info1);
        return properties;
    }
    /// <summary>
    /// Writes the page as an object with up to two keys. For example, two models and the token
    /// "abc" produce {"models":[...],"nextPageToken":"abc"}, and when the token is null that key is
    /// left out.
    /// </summary>
    private void ListModelsResponseSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::GeminiDotnet.V1.Models.ListModelsResponse? value)
    {
        if (value is null)
        {
            // A null response becomes JSON null, not an empty object.
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartObject();
        {
            global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1.Models.Model>? __value_Models = value.Models;
            if (__value_Models is not null)
            {
                writer.WritePropertyName(PropName_models);
                // The model list goes to its own list handler, which continues from the property
                // name just written.
                IReadOnlyListModelSerializeHandler(writer, __value_Models);
            }
        }

        {
            string? __value_NextPageToken = value.NextPageToken;
            if (__value_NextPageToken is not null)
            {
                // The token is written with WriteString, which emits the key and the escaped value
                // in one call. The nested list above needs a separate property-name step instead.
                writer.WriteString(PropName_nextPageToken, __value_NextPageToken);
            }
        }

        writer.WriteEndObject();
    }
    /// <summary>
    /// Slot 0 is the model list and slot 1 the token. Both are nullable object-initializer members
    /// whose positions must match the casts in the creator.
    /// </summary>
    private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] ListModelsResponseCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
    {
        new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
        {
            Name = "Models",
            ParameterType = typeof(global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1.Models.Model>),
            Position = 0,
            IsNullable = true,
            IsMemberInitializer = true
        },
        new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
        {
            Name = "NextPageToken",
            ParameterType = typeof(string),
            Position = 1,
            IsNullable = true,
            IsMemberInitializer = true
        }
    };

    /// <summary>
    /// Defines the source generated JSON serialization contract metadata for a given type.
    /// </summary>
    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1.Models.ModalityTokenCount> ModalityTokenCount
    {
        // Caches the ModalityTokenCount contract on first access through the options.
        get => _ModalityTokenCount ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1.Models.ModalityTokenCount>)Options.GetTypeInfo(typeof(global::GeminiDotnet.V1.Models.ModalityTokenCount));
    }

    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1.Models.ModalityTokenCount> Create_ModalityTokenCount(global::System.Text.Json.JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::GeminiDotnet.V1.Models.ModalityTokenCount>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1.Models.ModalityTokenCount> jsonTypeInfo))
        {
            global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::GeminiDotnet.V1.Models.ModalityTokenCount> objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::GeminiDotnet.V1.Models.ModalityTokenCount>
            {
                // args[0] holds the nullable modality and args[1] the nullable count, so either
                // one can be absent and stay null in the new instance.
                ObjectWithParameterizedConstructorCreator = static args => new global::GeminiDotnet.V1.Models.ModalityTokenCount { Modality = ((global::System.Nullable<global::GeminiDotnet.V1.Models.GenerativeLanguageModality>)args[0]), TokenCount = ((global::System.Nullable<int>)args[1]) },
                PropertyMetadataInitializer = _ => ModalityTokenCountPropInit(options),
                ConstructorParameterMetadataInitializer = ModalityTokenCountCtorParamInit,
                ConstructorAttributeProviderFactory = () => typeof(global::GeminiDotnet.V1.Models.ModalityTokenCount).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                SerializeHandler = ModalityTokenCountSerializeHandler
            };

            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::GeminiDotnet.V1.Models.ModalityTokenCount>(options, objectInfo);
            // Null leaves number handling to the options, so TokenCount uses whatever they set.
            jsonTypeInfo.NumberHandling = null;
        }

        // Tags the info with this context on both branches before it is returned.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }
}
