#nullable enable
#pragma warning disable CS0162 // Unreachable code
#pragma warning disable CS0219 // Variable assigned but never used
#pragma warning disable IDE0059 // Unnecessary assignment of a value
#pragma warning disable CA1861 // Avoid constant arrays as arguments
#pragma warning disable SA1010 // Generated code

namespace GeminiDotnet
{
    using System;
    using System.Collections.Immutable;
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Text.Encodings.Web;
    using System.Text.Json;
    using System.Text.Json.Nodes;
    using System.Text.Json.Serialization;
    using System.Text.Json.Serialization.Converters;
    using System.Text.Json.Serialization.Metadata;

    internal partial class V1BetaJsonContext : JsonSerializerContext, IJsonTypeInfoResolver
    {
        private JsonTypeInfo<global::GeminiDotnet.V1Beta.MediaResolution> Create_MediaResolution(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::GeminiDotnet.V1Beta.MediaResolution>(options, out JsonTypeInfo<global::GeminiDotnet.V1Beta.MediaResolution> jsonTypeInfo))
            {
                var objectInfo = new JsonObjectInfoValues<global::GeminiDotnet.V1Beta.MediaResolution>
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::GeminiDotnet.V1Beta.MediaResolution { Level = ((global::System.Nullable<global::GeminiDotnet.V1Beta.MediaResolutionLevel>)args[0]) },
                    PropertyMetadataInitializer = _ => MediaResolutionPropInit(options),
                    ConstructorParameterMetadataInitializer = MediaResolutionCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.MediaResolution).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, global::System.Type.EmptyTypes)!,
                    SerializeHandler = MediaResolutionSerializeHandler
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::GeminiDotnet.V1Beta.MediaResolution>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        private static JsonPropertyInfo[] MediaResolutionPropInit(JsonSerializerOptions options)
        {
            var properties = new JsonPropertyInfo[1];

            var info0 = new JsonPropertyInfoValues<global::System.Nullable<global::GeminiDotnet.V1Beta.MediaResolutionLevel>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1Beta.MediaResolution),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.V1Beta.MediaResolution)obj).Level,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Level",
                JsonPropertyName = "level",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.MediaResolution).GetProperty("Level", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.Nullable<global::GeminiDotnet.V1Beta.MediaResolutionLevel>), global::System.Type.EmptyTypes, null)!
            };

            properties[0] = JsonMetadataServices.CreatePropertyInfo<global::System.Nullable<global::GeminiDotnet.V1Beta.MediaResolutionLevel>>(options, info0);
            return properties;
        }

        private void MediaResolutionSerializeHandler(Utf8JsonWriter writer, global::GeminiDotnet.V1Beta.MediaResolution? value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            global::System.Nullable<global::GeminiDotnet.V1Beta.MediaResolutionLevel> __value_level = value.Level;
            if (__value_level != null)
            {
                writer.WritePropertyName(PropName_level);
                JsonSerializer.Serialize(writer, __value_level, NullableMediaResolutionLevel);
            }

            writer.WriteEndObject();
        }

        private static JsonParameterInfoValues[] MediaResolutionCtorParamInit() => new JsonParameterInfoValues[]
        {
            new()
            {
                Name = "Level",
                ParameterType = typeof(global::System.Nullable<global::GeminiDotnet.V1Beta.MediaResolutionLevel>),
                Position = 0,
                IsNullable = true,
                IsMemberInitializer = true,
            },
        };

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public JsonTypeInfo<global::GeminiDotnet.V1Beta.MediaResolutionLevel> MediaResolutionLevel => _MediaResolutionLevel ?? (_MediaResolutionLevel = (JsonTypeInfo<global::GeminiDotnet.V1Beta.MediaResolutionLevel>)Options.GetTypeInfo(typeof(global::GeminiDotnet.V1Beta.MediaResolutionLevel)));

        private JsonTypeInfo<global::GeminiDotnet.V1Beta.MediaResolutionLevel> Create_MediaResolutionLevel(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::GeminiDotnet.V1Beta.MediaResolutionLevel>(options, out JsonTypeInfo<global::GeminiDotnet.V1Beta.MediaResolutionLevel> jsonTypeInfo))
            {
                JsonConverter converter = ExpandConverter(typeof(global::GeminiDotnet.V1Beta.MediaResolutionLevel), new JsonStringEnumConverter<global::GeminiDotnet.V1Beta.MediaResolutionLevel>(), options, true);
                jsonTypeInfo = JsonMetadataServices.CreateValueInfo<global::GeminiDotnet.V1Beta.MediaResolutionLevel>(options, converter);
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public JsonTypeInfo<global::System.Nullable<global::GeminiDotnet.V1Beta.MediaResolutionLevel>> NullableMediaResolutionLevel => _NullableMediaResolutionLevel ?? (_NullableMediaResolutionLevel = (JsonTypeInfo<global::System.Nullable<global::GeminiDotnet.V1Beta.MediaResolutionLevel>>)Options.GetTypeInfo(typeof(global::System.Nullable<global::GeminiDotnet.V1Beta.MediaResolutionLevel>)));

        private JsonTypeInfo<global::System.Nullable<global::GeminiDotnet.V1Beta.MediaResolutionLevel>> Create_NullableMediaResolutionLevel(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Nullable<global::GeminiDotnet.V1Beta.MediaResolutionLevel>>(options, out JsonTypeInfo<global::System.Nullable<global::GeminiDotnet.V1Beta.MediaResolutionLevel>> jsonTypeInfo))
            {
                JsonConverter converter = JsonMetadataServices.GetNullableConverter<global::GeminiDotnet.V1Beta.MediaResolutionLevel>(options);
                jsonTypeInfo = JsonMetadataServices.CreateValueInfo<global::System.Nullable<global::GeminiDotnet.V1Beta.MediaResolutionLevel>>(options, converter);
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public JsonTypeInfo<global::GeminiDotnet.V1Beta.Models.AttributionSourceId> AttributionSourceId
        {
            get => _AttributionSourceId ?? (_AttributionSourceId = (JsonTypeInfo<global::GeminiDotnet.V1Beta.Models.AttributionSourceId>)Options.GetTypeInfo(typeof(global::GeminiDotnet.V1Beta.Models.AttributionSourceId)));
        }

        private JsonTypeInfo<global::GeminiDotnet.V1Beta.Models.AttributionSourceId> Create_AttributionSourceId(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::GeminiDotnet.V1Beta.Models.AttributionSourceId>(options, out JsonTypeInfo<global::GeminiDotnet.V1Beta.Models.AttributionSourceId> jsonTypeInfo))
            {
                var objectInfo = new JsonObjectInfoValues<global::GeminiDotnet.V1Beta.Models.AttributionSourceId>
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::GeminiDotnet.V1Beta.Models.AttributionSourceId { GroundingPassage = ((global::GeminiDotnet.V1Beta.Models.GroundingPassageId)args[0]), SemanticRetrieverChunk = ((global::GeminiDotnet.V1Beta.Models.SemanticRetrieverChunk)args[1]) },
                    PropertyMetadataInitializer = _ => AttributionSourceIdPropInit(options),
                    ConstructorParameterMetadataInitializer = AttributionSourceIdCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Models.AttributionSourceId).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, global::System.Type.EmptyTypes)!,
                    SerializeHandler = AttributionSourceIdSerializeHandler
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::GeminiDotnet.V1Beta.Models.AttributionSourceId>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        private static JsonPropertyInfo[] AttributionSourceIdPropInit(JsonSerializerOptions options)
        {
            var properties = new JsonPropertyInfo[2];

            var info0 = new JsonPropertyInfoValues<global::GeminiDotnet.V1Beta.Models.GroundingPassageId?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1Beta.Models.AttributionSourceId),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.V1Beta.Models.AttributionSourceId)obj).GroundingPassage,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "GroundingPassage",
                JsonPropertyName = "groundingPassage",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Models.AttributionSourceId).GetProperty("GroundingPassage", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::GeminiDotnet.V1Beta.Models.GroundingPassageId), global::System.Type.EmptyTypes, null)!
            };

            properties[0] = JsonMetadataServices.CreatePropertyInfo<global::GeminiDotnet.V1Beta.Models.GroundingPassageId?>(options, info0);

            var info1 = new JsonPropertyInfoValues<global::GeminiDotnet.V1Beta.Models.SemanticRetrieverChunk?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1Beta.Models.AttributionSourceId),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.V1Beta.Models.AttributionSourceId)obj).SemanticRetrieverChunk,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "SemanticRetrieverChunk",
                JsonPropertyName = "semanticRetrieverChunk",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Models.AttributionSourceId).GetProperty("SemanticRetrieverChunk", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::GeminiDotnet.V1Beta.Models.SemanticRetrieverChunk), global::System.Type.EmptyTypes, null)!
            };

            properties[1] = JsonMetadataServices.CreatePropertyInfo<global::GeminiDotnet.V1Beta.Models.SemanticRetrieverChunk?>(options, info1);
            return properties;
        }

        private void AttributionSourceIdSerializeHandler(Utf8JsonWriter writer, global::GeminiDotnet.V1Beta.Models.AttributionSourceId? value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            global::GeminiDotnet.V1Beta.Models.GroundingPassageId? __value_groundingPassage = value.GroundingPassage;
            if (__value_groundingPassage != null)
            {
                writer.WritePropertyName(PropName_groundingPassage);
                this.GroundingPassageIdSerializeHandler(writer, __value_groundingPassage);
            }

            global::GeminiDotnet.V1Beta.Models.SemanticRetrieverChunk? __value_semanticRetrieverChunk = value.SemanticRetrieverChunk;
            if (__value_semanticRetrieverChunk != null)
            {
                writer.WritePropertyName(PropName_semanticRetrieverChunk);
                this.SemanticRetrieverChunkSerializeHandler(writer, __value_semanticRetrieverChunk);
            }

            writer.WriteEndObject();
        }

        private static JsonParameterInfoValues[] AttributionSourceIdCtorParamInit() => new JsonParameterInfoValues[]
        {
            new()
            {
                Name = "GroundingPassage",
                ParameterType = typeof(global::GeminiDotnet.V1Beta.Models.GroundingPassageId),
                Position = 0,
                IsNullable = true,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "SemanticRetrieverChunk",
                ParameterType = typeof(global::GeminiDotnet.V1Beta.Models.SemanticRetrieverChunk),
                Position = 1,
                IsNullable = true,
                IsMemberInitializer = true,
            },
        };

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public JsonTypeInfo<global::GeminiDotnet.V1Beta.Models.BatchEmbedContentsRequest> BatchEmbedContentsRequest
        {
            get => _BatchEmbedContentsRequest ?? (_BatchEmbedContentsRequest = (JsonTypeInfo<global::GeminiDotnet.V1Beta.Models.BatchEmbedContentsRequest>)Options.GetTypeInfo(typeof(global::GeminiDotnet.V1Beta.Models.BatchEmbedContentsRequest)));
        }
    }
}
