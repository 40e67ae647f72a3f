#nullable enable
#pragma warning disable CS0162 // Unreachable code
#pragma warning disable CS0219 // Variable assigned but never used
#pragma warning disable CS8600, CS8601, CS8602, CS8603, CS8604, CS8605, CS8613, CS8614, CS8619, CS8620
#pragma warning disable CS1591 // Missing XML comment

namespace GeminiDotnet;

using System;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using System.Text.Encodings.Web;
using System.Runtime.CompilerServices;
using System.Diagnostics.CodeAnalysis;

using GeminiDotnet.V1Beta.Models;

internal partial class V1BetaJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
{
    private void GroundingAttributionSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::GeminiDotnet.V1Beta.Models.GroundingAttribution? value)
    {
        if (value is null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartObject();
        global::GeminiDotnet.V1Beta.Content? __value_content = value.Content;
        if (__value_content is not null)
        {
            writer.WritePropertyName(PropName_content);
            ContentSerializeHandler(writer, __value_content);
        }

        global::GeminiDotnet.V1Beta.Models.AttributionSourceId? __value_sourceId = value.SourceId;
        if (__value_sourceId is not null)
        {
            writer.WritePropertyName(PropName_sourceId);
            AttributionSourceIdSerializeHandler(writer, __value_sourceId);
        }

        writer.WriteEndObject();
    }

    private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] GroundingAttributionCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
    {
        new()
        {
            Name = "Content",
            ParameterType = typeof(global::GeminiDotnet.V1Beta.Content),
            Position = 0,
            IsNullable = true,
            IsMemberInitializer = true,
        },
        new()
        {
            Name = "SourceId",
            ParameterType = typeof(global::GeminiDotnet.V1Beta.Models.AttributionSourceId),
            Position = 1,
            IsNullable = true,
            IsMemberInitializer = true,
        },
    };
    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Models.GroundingChunk> GroundingChunk
    {
        get => _GroundingChunk ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Models.GroundingChunk>)Options.GetTypeInfo(typeof(global::GeminiDotnet.V1Beta.Models.GroundingChunk));
    }

    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Models.GroundingChunk> Create_GroundingChunk(global::System.Text.Json.JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::GeminiDotnet.V1Beta.Models.GroundingChunk>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Models.GroundingChunk> jsonTypeInfo))
        {
            var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::GeminiDotnet.V1Beta.Models.GroundingChunk>
            {
                ObjectCreator = null,
                ObjectWithParameterizedConstructorCreator = static args => new global::GeminiDotnet.V1Beta.Models.GroundingChunk
                {
                    Image = (global::GeminiDotnet.V1Beta.Models.Image?)args[0],
                    Maps = (global::GeminiDotnet.V1Beta.Models.Maps?)args[1],
                    RetrievedContext = (global::GeminiDotnet.V1Beta.Models.RetrievedContext?)args[2],
                    Web = (global::GeminiDotnet.V1Beta.Models.Web?)args[3],
                },
                PropertyMetadataInitializer = _ => GroundingChunkPropInit(options),
                ConstructorParameterMetadataInitializer = GroundingChunkCtorParamInit,
                ConstructorAttributeProviderFactory = () => typeof(global::GeminiDotnet.V1Beta.Models.GroundingChunk).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Array.Empty<global::System.Type>(), null),
                SerializeHandler = GroundingChunkSerializeHandler
            };

            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::GeminiDotnet.V1Beta.Models.GroundingChunk>(options, objectInfo);
            jsonTypeInfo.NumberHandling = null;
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] GroundingChunkPropInit(global::System.Text.Json.JsonSerializerOptions options)
    {
        var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[4];

        var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::GeminiDotnet.V1Beta.Models.Image?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::GeminiDotnet.V1Beta.Models.GroundingChunk),
            Converter = null,
            Getter = static obj => ((global::GeminiDotnet.V1Beta.Models.GroundingChunk)obj).Image,
            Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Image",
            JsonPropertyName = "image",
            AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Models.GroundingChunk).GetProperty("Image", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::GeminiDotnet.V1Beta.Models.Image), global::System.Array.Empty<global::System.Type>(), null)
        };
        properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info0);
        var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::GeminiDotnet.V1Beta.Models.Maps?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::GeminiDotnet.V1Beta.Models.GroundingChunk),
            Converter = null,
            Getter = static obj => ((global::GeminiDotnet.V1Beta.Models.GroundingChunk)obj).Maps,
            Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Maps",
            JsonPropertyName = "maps",
            AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Models.GroundingChunk).GetProperty("Maps", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::GeminiDotnet.V1Beta.Models.Maps), global::System.Array.Empty<global::System.Type>(), null)
        };
        properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info1);
        var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::GeminiDotnet.V1Beta.Models.RetrievedContext?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::GeminiDotnet.V1Beta.Models.GroundingChunk),
            Converter = null,
            Getter = static obj => ((global::GeminiDotnet.V1Beta.Models.GroundingChunk)obj).RetrievedContext,
            Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "RetrievedContext",
            JsonPropertyName = "retrievedContext",
            AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Models.GroundingChunk).GetProperty("RetrievedContext", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::GeminiDotnet.V1Beta.Models.RetrievedContext), global::System.Array.Empty<global::System.Type>(), null)
        };
        properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info2);
        var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::GeminiDotnet.V1Beta.Models.Web?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::GeminiDotnet.V1Beta.Models.GroundingChunk),
            Converter = null,
            Getter = static obj => ((global::GeminiDotnet.V1Beta.Models.GroundingChunk)obj).Web,
            Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Web",
            JsonPropertyName = "web",
            AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Models.GroundingChunk).GetProperty("Web", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::GeminiDotnet.V1Beta.Models.Web), global::System.Array.Empty<global::System.Type>(), null)
        };
        properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info3);
        return properties;
    }

    private void GroundingChunkSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::GeminiDotnet.V1Beta.Models.GroundingChunk? value)
    {
        if (value is null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartObject();
        global::GeminiDotnet.V1Beta.Models.Image? __value_image = value.Image;
        if (__value_image is not null)
        {
            writer.WritePropertyName(PropName_image);
            ImageSerializeHandler(writer, __value_image);
        }

        global::GeminiDotnet.V1Beta.Models.Maps? __value_maps = value.Maps;
        if (__value_maps is not null)
        {
            writer.WritePropertyName(PropName_maps);
            MapsSerializeHandler(writer, __value_maps);
        }

        global::GeminiDotnet.V1Beta.Models.RetrievedContext? __value_retrievedContext = value.RetrievedContext;
        if (__value_retrievedContext is not null)
        {
            writer.WritePropertyName(PropName_retrievedContext);
            RetrievedContextSerializeHandler(writer, __value_retrievedContext);
        }

        global::GeminiDotnet.V1Beta.Models.Web? __value_web = value.Web;
        if (__value_web is not null)
        {
            writer.WritePropertyName(PropName_web);
            WebSerializeHandler(writer, __value_web);
        }

        writer.WriteEndObject();
    }

    private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] GroundingChunkCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
    {
        new()
        {
            Name = "Image",
            ParameterType = typeof(global::GeminiDotnet.V1Beta.Models.Image),
            Position = 0,
            IsNullable = true,
            IsMemberInitializer = true,
        },
        new()
        {
            Name = "Maps",
            ParameterType = typeof(global::GeminiDotnet.V1Beta.Models.Maps),
            Position = 1,
            IsNullable = true,
            IsMemberInitializer = true,
        },
        new()
        {
            Name = "RetrievedContext",
            ParameterType = typeof(global::GeminiDotnet.V1Beta.Models.RetrievedContext),
            Position = 2,
            IsNullable = true,
            IsMemberInitializer = true,
        },
        new()
        {
            Name = "Web",
            ParameterType = typeof(global::GeminiDotnet.V1Beta.Models.Web),
            Position = 3,
            IsNullable = true,
            IsMemberInitializer = true,
        },
    };
    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Models.GroundingChunkCustomMetadata> GroundingChunkCustomMetadata
    {
        get => _GroundingChunkCustomMetadata ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Models.GroundingChunkCustomMetadata>)Options.GetTypeInfo(typeof(global::GeminiDotnet.V1Beta.Models.GroundingChunkCustomMetadata));
    }

    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Models.GroundingChunkCustomMetadata> Create_GroundingChunkCustomMetadata(global::System.Text.Json.JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::GeminiDotnet.V1Beta.Models.GroundingChunkCustomMetadata>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Models.GroundingChunkCustomMetadata> jsonTypeInfo))
        {
            var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::GeminiDotnet.V1Beta.Models.GroundingChunkCustomMetadata>
            {
                ObjectCreator = null,
                ObjectWithParameterizedConstructorCreator = static args => new global::GeminiDotnet.V1Beta.Models.GroundingChunkCustomMetadata
                {
                    Key = (string?)args[0],
                    NumericValue = (float?)args[1],
                    StringListValue = (global::GeminiDotnet.V1Beta.Models.GroundingChunkStringList?)args[2],
                    StringValue = (string?)args[3],
                },
                PropertyMetadataInitializer = _ => GroundingChunkCustomMetadataPropInit(options),
                ConstructorParameterMetadataInitializer = GroundingChunkCustomMetadataCtorParamInit,
                ConstructorAttributeProviderFactory = () => typeof(global::GeminiDotnet.V1Beta.Models.GroundingChunkCustomMetadata).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Array.Empty<global::System.Type>(), null),
                SerializeHandler = GroundingChunkCustomMetadataSerializeHandler
            };

            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::GeminiDotnet.V1Beta.Models.GroundingChunkCustomMetadata>(options, objectInfo);
            jsonTypeInfo.NumberHandling = null;
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }
}
