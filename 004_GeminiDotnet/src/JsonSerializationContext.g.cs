using System;
using System.Buffers;
using System.Buffers.Text;
using System.Collections.Immutable;
using System.Diagnostics.CodeAnalysis;
using System.Numerics;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Converters;
using System.Text.Json.Serialization.Metadata;
using System.Linq;
using GeminiDotnet;
using GeminiDotnet.V1Beta;
using GeminiDotnet.V1Beta.Batches;
using GeminiDotnet.V1Beta.CachedContents;
using GeminiDotnet.V1Beta.Corpora;
using GeminiDotnet.V1Beta.Files;
using GeminiDotnet.V1Beta.FilesRegister;
using GeminiDotnet.V1Beta.FileSearchStores;
using GeminiDotnet.V1Beta.GeneratedFiles;
using GeminiDotnet.V1Beta.Models;
using GeminiDotnet.V1Beta.TunedModels;

namespace GeminiDotnet
{
    internal partial class V1BetaJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Models.Segment> Create_Segment(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::GeminiDotnet.V1Beta.Models.Segment>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Models.Segment> jsonTypeInfo))
            {
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::GeminiDotnet.V1Beta.Models.Segment>
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::GeminiDotnet.V1Beta.Models.Segment(){ EndIndex = (int?)args[0], PartIndex = (int?)args[1], StartIndex = (int?)args[2], Text = (string?)args[3] },
                    PropertyMetadataInitializer = _ => SegmentPropInit(options),
                    ConstructorParameterMetadataInitializer = SegmentCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Models.Segment).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                    SerializeHandler = SegmentSerializeHandler,
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::GeminiDotnet.V1Beta.Models.Segment>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] SegmentPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[4];
            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1Beta.Models.Segment),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.V1Beta.Models.Segment)obj).EndIndex,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "EndIndex",
                JsonPropertyName = "endIndex",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Models.Segment).GetProperty("EndIndex", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(int? ), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<int?>(options, info0);
            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1Beta.Models.Segment),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.V1Beta.Models.Segment)obj).PartIndex,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "PartIndex",
                JsonPropertyName = "partIndex",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Models.Segment).GetProperty("PartIndex", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(int? ), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<int?>(options, info1);
            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1Beta.Models.Segment),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.V1Beta.Models.Segment)obj).StartIndex,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "StartIndex",
                JsonPropertyName = "startIndex",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Models.Segment).GetProperty("StartIndex", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(int? ), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<int?>(options, info2);
            var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1Beta.Models.Segment),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.V1Beta.Models.Segment)obj).Text,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Text",
                JsonPropertyName = "text",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Models.Segment).GetProperty("Text", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(string), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string?>(options, info3);
            return properties;
        }

        private void SegmentSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::GeminiDotnet.V1Beta.Models.Segment? value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            var __value_EndIndex = value.EndIndex;
            if (__value_EndIndex != null)
            {
                writer.WritePropertyName(PropName_endIndex);
                global::System.Text.Json.JsonSerializer.Serialize(writer, __value_EndIndex, NullableInt32);
            }
            var __value_PartIndex = value.PartIndex;
            if (__value_PartIndex != null)
            {
                writer.WritePropertyName(PropName_partIndex);
                global::System.Text.Json.JsonSerializer.Serialize(writer, __value_PartIndex, NullableInt32);
            }
            var __value_StartIndex = value.StartIndex;
            if (__value_StartIndex != null)
            {
                writer.WritePropertyName(PropName_startIndex);
                global::System.Text.Json.JsonSerializer.Serialize(writer, __value_StartIndex, NullableInt32);
            }
            var __value_Text = value.Text;
            if (__value_Text != null)
            {
                writer.WriteString(PropName_text, __value_Text);
            }

            writer.WriteEndObject();
        }

        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] SegmentCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
        {
            new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
            {
                Name = "EndIndex",
                ParameterType = typeof(int? ),
                Position = 0,
                IsNullable = true,
                IsMemberInitializer = true,
            },
            new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
            {
                Name = "PartIndex",
                ParameterType = typeof(int? ),
                Position = 1,
                IsNullable = true,
                IsMemberInitializer = true,
            },
            new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
            {
                Name = "StartIndex",
                ParameterType = typeof(int? ),
                Position = 2,
                IsNullable = true,
                IsMemberInitializer = true,
            },
            new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
            {
                Name = "Text",
                ParameterType = typeof(string),
                Position = 3,
                IsNullable = true,
                IsMemberInitializer = true,
            },
        };

        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Models.SemanticRetrieverChunk> SemanticRetrieverChunk => _SemanticRetrieverChunk ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Models.SemanticRetrieverChunk>)Options.GetTypeInfo(typeof(global::GeminiDotnet.V1Beta.Models.SemanticRetrieverChunk));

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Models.SemanticRetrieverChunk> Create_SemanticRetrieverChunk(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::GeminiDotnet.V1Beta.Models.SemanticRetrieverChunk>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Models.SemanticRetrieverChunk> jsonTypeInfo))
            {
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::GeminiDotnet.V1Beta.Models.SemanticRetrieverChunk>
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::GeminiDotnet.V1Beta.Models.SemanticRetrieverChunk(){ Chunk = (string?)args[0], Source = (string?)args[1] },
                    PropertyMetadataInitializer = _ => SemanticRetrieverChunkPropInit(options),
                    ConstructorParameterMetadataInitializer = SemanticRetrieverChunkCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Models.SemanticRetrieverChunk).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                    SerializeHandler = SemanticRetrieverChunkSerializeHandler,
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::GeminiDotnet.V1Beta.Models.SemanticRetrieverChunk>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] SemanticRetrieverChunkPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[2];
            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1Beta.Models.SemanticRetrieverChunk),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.V1Beta.Models.SemanticRetrieverChunk)obj).Chunk,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Chunk",
                JsonPropertyName = "chunk",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Models.SemanticRetrieverChunk).GetProperty("Chunk", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(string), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string?>(options, info0);
            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1Beta.Models.SemanticRetrieverChunk),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.V1Beta.Models.SemanticRetrieverChunk)obj).Source,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Source",
                JsonPropertyName = "source",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Models.SemanticRetrieverChunk).GetProperty("Source", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(string), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string?>(options, info1);
            return properties;
        }

        private void SemanticRetrieverChunkSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::GeminiDotnet.V1Beta.Models.SemanticRetrieverChunk? value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            var __value_Chunk = value.Chunk;
            if (__value_Chunk != null)
            {
                writer.WriteString(PropName_chunk, __value_Chunk);
            }
            var __value_Source = value.Source;
            if (__value_Source != null)
            {
                writer.WriteString(PropName_source, __value_Source);
            }

            writer.WriteEndObject();
        }

        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] SemanticRetrieverChunkCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
        {
            new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
            {
                Name = "Chunk",
                ParameterType = typeof(string),
                Position = 0,
                IsNullable = true,
                IsMemberInitializer = true,
            },
            new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
            {
                Name = "Source",
                ParameterType = typeof(string),
                Position = 1,
                IsNullable = true,
                IsMemberInitializer = true,
            },
        };

        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Models.SemanticRetrieverConfiguration> SemanticRetrieverConfiguration => _SemanticRetrieverConfiguration ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Models.SemanticRetrieverConfiguration>)Options.GetTypeInfo(typeof(global::GeminiDotnet.V1Beta.Models.SemanticRetrieverConfiguration));
    }
}
