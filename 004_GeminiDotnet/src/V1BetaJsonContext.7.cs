/*
 * Supplies System.Text.Json metadata and direct writers for the batch input types
 * InputConfiguration and InputEmbedContentConfiguration, and the writer for InlinedResponses. For
 * each input type, a cached public JsonTypeInfo property asks Options.GetTypeInfo and resolves
 * back to a Create_ method. That method builds object metadata from a property initializer and a
 * constructor-parameter initializer, unless a runtime custom converter claims the type. Reading
 * fills the init-only properties through a parameterized creator whose argument indexes must match
 * the declared parameter positions. Writing goes through handlers that skip null members and pass
 * nested values to other handlers of this partial class.
 */
using System;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

namespace GeminiDotnet;
#pragma warning disable CS1591

using global::GeminiDotnet.V1Beta.Batches;
using global::GeminiDotnet.V1Beta.CachedContents;
using global::GeminiDotnet.V1Beta.Corpora;
using global::GeminiDotnet.V1Beta.Files;
using global::GeminiDotnet.V1Beta.FilesRegister;
using global::GeminiDotnet.V1Beta.FileSearchStores;
using global::GeminiDotnet.V1Beta.GeneratedFiles;
using global::GeminiDotnet.V1Beta.Models;
using global::GeminiDotnet.V1Beta.TunedModels;

internal partial class V1BetaJsonContext
    : JsonSerializerContext, IJsonTypeInfoResolver
{
    /// <summary>
    /// A null instance becomes the JSON null literal instead of an empty object, so callers may
    /// pass a nullable value without checking it first.
    /// </summary>
    private void InlinedResponsesSerializeHandler(
        Utf8JsonWriter writer,
        global::GeminiDotnet.V1Beta.Batches.InlinedResponses? value)
    {
        if (value is null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartObject();
        // The list is read once into a local so the null test and the write see the same value.
        // When it is null the inlinedResponses property is left out entirely, so such an instance
        // writes as {}.
        var __value_InlinedResponsesValue = value.InlinedResponsesValue;
        if (__value_InlinedResponsesValue is not null)
        {
            writer.WritePropertyName(PropName_inlinedResponses);
            // The writer is already positioned after the property name, and the list handler
            // writes the array value there.
            this.IReadOnlyListInlinedResponseSerializeHandler(writer, __value_InlinedResponsesValue);
        }

        writer.WriteEndObject();
    }

    /// <summary>
    /// Position 0 is the index in the creator's argument array where the deserializer stores the
    /// inlinedResponses value. IsMemberInitializer marks it as an init property rather than a true
    /// constructor parameter. IsNullable lets an absent or null value pass through.
    /// </summary>
    private static JsonParameterInfoValues[] InlinedResponsesCtorParamInit() => new JsonParameterInfoValues[]
    {
        new()
        {
            Name = "InlinedResponsesValue",
            ParameterType = typeof(global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Batches.InlinedResponse>),
            Position = 0,
            IsNullable = true,
            IsMemberInitializer = true
        }
    };

    /// <summary>
    /// On the first access the type info is fetched through Options.GetTypeInfo, which reaches
    /// Create_InputConfiguration through this context, and the result is kept in the field. Later
    /// accesses reuse that cached instance.
    /// </summary>
    public JsonTypeInfo<global::GeminiDotnet.V1Beta.Batches.InputConfiguration> InputConfiguration => _InputConfiguration ??= (JsonTypeInfo<global::GeminiDotnet.V1Beta.Batches.InputConfiguration>)Options.GetTypeInfo(typeof(global::GeminiDotnet.V1Beta.Batches.InputConfiguration));

    private JsonTypeInfo<global::GeminiDotnet.V1Beta.Batches.InputConfiguration> Create_InputConfiguration(JsonSerializerOptions options)
    {
        // When the options carry a custom converter for this type, this call yields
        // converter-based metadata and the object description below is never built.
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::GeminiDotnet.V1Beta.Batches.InputConfiguration>(options, out JsonTypeInfo<global::GeminiDotnet.V1Beta.Batches.InputConfiguration> jsonTypeInfo))
        {
            var objectInfo = new JsonObjectInfoValues<global::GeminiDotnet.V1Beta.Batches.InputConfiguration>
            {
                // With no parameterless creator, deserialization always uses the parameterized
                // one: args[0] goes to FileName and args[1] to Requests. These indexes must stay
                // in step with the Position values in InputConfigurationCtorParamInit, or values
                // land on the wrong property or the casts fail.
                ObjectCreator = null,
                ObjectWithParameterizedConstructorCreator = static args => new global::GeminiDotnet.V1Beta.Batches.InputConfiguration() { FileName = (string?)args[0], Requests = (global::GeminiDotnet.V1Beta.Batches.InlinedRequests?)args[1] },
                PropertyMetadataInitializer = _ => InputConfigurationPropInit(options),
                ConstructorParameterMetadataInitializer = InputConfigurationCtorParamInit,
                ConstructorAttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Batches.InputConfiguration).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, binder: null, [], modifiers: null),
                SerializeHandler = InputConfigurationSerializeHandler
            };

            jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::GeminiDotnet.V1Beta.Batches.InputConfiguration>(options, objectInfo);
            // Null number handling leaves the option-level setting in force for this type.
            jsonTypeInfo.NumberHandling = null;
        }

        // This is set on both branches, so metadata from the custom-converter path also records
        // this context as its source.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }
    /// <summary>
    /// Describes the two JSON properties, fileName and requests. Their setters throw because the
    /// properties are init-only and are filled by the creator instead. WhenWritingDefault drops
    /// null values during metadata-driven writing, which matches what the direct writer does.
    /// </summary>
    private static JsonPropertyInfo[] InputConfigurationPropInit(JsonSerializerOptions options)
    {
        var properties = new JsonPropertyInfo[2];

        var info0 = new JsonPropertyInfoValues<string?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::GeminiDotnet.V1Beta.Batches.InputConfiguration),
            Converter = null,
            Getter = static obj => ((global::GeminiDotnet.V1Beta.Batches.InputConfiguration)obj).FileName,
            Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = JsonIgnoreCondition.WhenWritingDefault,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default(JsonNumberHandling?),
            PropertyName = "FileName",
            JsonPropertyName = "fileName",
            AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Batches.InputConfiguration).GetProperty("FileName",
                global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic,
                binder: null,
                typeof(string),
                [],
                modifiers: null)
        };

        // The property is created against the same options as the object, so its converter for
        // string is resolved from those options.
        properties[0] = JsonMetadataServices.CreatePropertyInfo<string?>(options, info0);

        var info1 = new JsonPropertyInfoValues<global::GeminiDotnet.V1Beta.Batches.InlinedRequests?>
        {
            // Requests has declared type InlinedRequests, so nested reading and writing use that
            // type's own metadata from this context.
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::GeminiDotnet.V1Beta.Batches.InputConfiguration),
            Converter = null,
            Getter = static obj => ((global::GeminiDotnet.V1Beta.Batches.InputConfiguration)obj).Requests,
            Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = JsonIgnoreCondition.WhenWritingDefault,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default(JsonNumberHandling?),
            PropertyName = "Requests",
            JsonPropertyName = "requests",
            AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Batches.InputConfiguration).GetProperty("Requests",
                global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic,
                binder: null,
                typeof(global::GeminiDotnet.V1Beta.Batches.InlinedRequests),
                [],
                modifiers: null)
        };

        properties[1] = JsonMetadataServices.CreatePropertyInfo<global::GeminiDotnet.V1Beta.Batches.InlinedRequests?>(options, info1);

        return properties;
    }
    /// <summary>
    /// Writes only members that are non-null. For example, FileName "a.jsonl" with Requests null
    /// produces {"fileName":"a.jsonl"}, and both null produces {}.
    /// </summary>
    private void InputConfigurationSerializeHandler(
        Utf8JsonWriter writer,
        global::GeminiDotnet.V1Beta.Batches.InputConfiguration? value)
    {
        if (value is null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartObject();
        var __value_FileName = value.FileName;
        if (__value_FileName is not null)
        {
            // The pre-encoded property name and the escaped string value are written in a single
            // call.
            writer.WriteString(PropName_fileName, __value_FileName);
        }

        var __value_Requests = value.Requests;
        if (__value_Requests is not null)
        {
            writer.WritePropertyName(PropName_requests);
            // The nested object is written by its own handler, so a change to its shape needs no
            // edit here.
            this.InlinedRequestsSerializeHandler(writer, __value_Requests);
        }

        writer.WriteEndObject();
    }

    /// <summary>
    /// Declares two init members. Position 0 is FileName and position 1 is Requests, which are the
    /// indexes the creator reads from its argument array.
    /// </summary>
    private static JsonParameterInfoValues[] InputConfigurationCtorParamInit() => new JsonParameterInfoValues[]
    {
        new()
        {
            Name = "FileName",
            ParameterType = typeof(string),
            Position = 0,
            IsNullable = true,
            IsMemberInitializer = true
        },
        new()
        {
            Name = "Requests",
            ParameterType = typeof(global::GeminiDotnet.V1Beta.Batches.InlinedRequests),
            Position = 1,
            IsNullable = true,
            IsMemberInitializer = true
        }
    };

    /// <summary>
    /// The same lazy lookup and caching as InputConfiguration, here for the embed-content input
    /// type.
    /// </summary>
    public JsonTypeInfo<global::GeminiDotnet.V1Beta.Batches.InputEmbedContentConfiguration> InputEmbedContentConfiguration => _InputEmbedContentConfiguration ??= (JsonTypeInfo<global::GeminiDotnet.V1Beta.Batches.InputEmbedContentConfiguration>)Options.GetTypeInfo(typeof(global::GeminiDotnet.V1Beta.Batches.InputEmbedContentConfiguration));

    private JsonTypeInfo<global::GeminiDotnet.V1Beta.Batches.InputEmbedContentConfiguration> Create_InputEmbedContentConfiguration(JsonSerializerOptions options)
    {
        // The same converter check as for InputConfiguration: a runtime custom converter takes
        // precedence over the object description.
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::GeminiDotnet.V1Beta.Batches.InputEmbedContentConfiguration>(options, out JsonTypeInfo<global::GeminiDotnet.V1Beta.Batches.InputEmbedContentConfiguration> jsonTypeInfo))
        {
            var objectInfo = new JsonObjectInfoValues<global::GeminiDotnet.V1Beta.Batches.InputEmbedContentConfiguration>
            {
                // This follows the InputConfiguration layout, but args[1] is cast to
                // InlinedEmbedContentRequests. Feeding it a plain InlinedRequests would fail the
                // cast.
                ObjectCreator = null,
                ObjectWithParameterizedConstructorCreator = static args => new global::GeminiDotnet.V1Beta.Batches.InputEmbedContentConfiguration() { FileName = (string?)args[0], Requests = (global::GeminiDotnet.V1Beta.Batches.InlinedEmbedContentRequests?)args[1] },
                PropertyMetadataInitializer = _ => InputEmbedContentConfigurationPropInit(options),
                ConstructorParameterMetadataInitializer = InputEmbedContentConfigurationCtorParamInit,
                ConstructorAttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Batches.InputEmbedContentConfiguration).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, binder: null, [], modifiers: null),
                SerializeHandler = InputEmbedContentConfigurationSerializeHandler
            };

            jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::GeminiDotnet.V1Beta.Batches.InputEmbedContentConfiguration>(options, objectInfo);
            jsonTypeInfo.NumberHandling = null;
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }
    /// <summary>
    /// The same two JSON names as InputConfiguration, fileName and requests, but requests is bound
    /// to InlinedEmbedContentRequests.
    /// </summary>
    private static JsonPropertyInfo[] InputEmbedContentConfigurationPropInit(JsonSerializerOptions options)
    {
        var properties = new JsonPropertyInfo[2];

        var info0 = new JsonPropertyInfoValues<string?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::GeminiDotnet.V1Beta.Batches.InputEmbedContentConfiguration),
            Converter = null,
            Getter = static obj => ((global::GeminiDotnet.V1Beta.Batches.InputEmbedContentConfiguration)obj).FileName,
            Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = JsonIgnoreCondition.WhenWritingDefault,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default(JsonNumberHandling?),
            PropertyName = "FileName",
            JsonPropertyName = "fileName",
            AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Batches.InputEmbedContentConfiguration).GetProperty("FileName",
                global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic,
                binder: null,
                typeof(string),
                [],
                modifiers: null)
        };

        properties[0] = JsonMetadataServices.CreatePropertyInfo<string?>(options, info0);

        var info1 = new JsonPropertyInfoValues<global::GeminiDotnet.V1Beta.Batches.InlinedEmbedContentRequests?>
        {
            // Setting Requests outside the creator throws, so any code that fills this type must
            // go through the parameterized creator.
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::GeminiDotnet.V1Beta.Batches.InputEmbedContentConfiguration),
            Converter = null,
            Getter = static obj => ((global::GeminiDotnet.V1Beta.Batches.InputEmbedContentConfiguration)obj).Requests,
            Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = JsonIgnoreCondition.WhenWritingDefault,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default(JsonNumberHandling?),
            PropertyName = "Requests",
            JsonPropertyName = "requests",
            AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Batches.InputEmbedContentConfiguration).GetProperty("Requests",
                global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic,
                binder: null,
                typeof(global::GeminiDotnet.V1Beta.Batches.InlinedEmbedContentRequests),
                [],
                modifiers: null)
        };

        properties[1] = JsonMetadataServices.CreatePropertyInfo<global::GeminiDotnet.V1Beta.Batches.InlinedEmbedContentRequests?>(options, info1);

        return properties;
    }
    /// <summary>
    /// Mirrors InputConfigurationSerializeHandler and reuses the same PropName_fileName and
    /// PropName_requests names. Only the nested handler differs.
    /// </summary>
    private void InputEmbedContentConfigurationSerializeHandler(
        Utf8JsonWriter writer,
        global::GeminiDotnet.V1Beta.Batches.InputEmbedContentConfiguration? value)
    {
        if (value is null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartObject();
        var __value_FileName = value.FileName;
        if (__value_FileName is not null)
        {
            writer.WriteString(PropName_fileName, __value_FileName);
        }

        var __value_Requests = value.Requests;
        if (__value_Requests is not null)
        {
            writer.WritePropertyName(PropName_requests);
            // The embed-content request handler writes the nested value. An object of this type
            // never goes through InlinedRequestsSerializeHandler.
            this.InlinedEmbedContentRequestsSerializeHandler(writer, __value_Requests);
        }

        writer.WriteEndObject();
    }

    /// <summary>
    /// The positions here must match the args indexes in the creator set in
    /// Create_InputEmbedContentConfiguration: FileName at 0 and Requests at 1.
    /// </summary>
    private static JsonParameterInfoValues[] InputEmbedContentConfigurationCtorParamInit() => new JsonParameterInfoValues[]
    {
        new()
        {
            Name = "FileName",
            ParameterType = typeof(string),
            Position = 0,
            IsNullable = true,
            IsMemberInitializer = true
        },
        new()
        {
            Name = "Requests",
            ParameterType = typeof(global::GeminiDotnet.V1Beta.Batches.InlinedEmbedContentRequests),
            Position = 1,
            IsNullable = true,
            IsMemberInitializer = true
        }
    };

    /// <summary>
    /// A cached lookup of operation metadata for BatchGenerateContentOperation, which lives in the
    /// V1Beta namespace rather than Batches. Like the other properties it resolves once through
    /// Options.GetTypeInfo and then reuses the field.
    /// </summary>
    public JsonTypeInfo<global::GeminiDotnet.V1Beta.BatchGenerateContentOperation> BatchGenerateContentOperation => _BatchGenerateContentOperation ??= (JsonTypeInfo<global::GeminiDotnet.V1Beta.BatchGenerateContentOperation>)Options.GetTypeInfo(typeof(global::GeminiDotnet.V1Beta.BatchGenerateContentOperation));
}
