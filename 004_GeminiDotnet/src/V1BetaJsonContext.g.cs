#nullable disable

namespace GeminiDotnet
{
    using global::GeminiDotnet.V1Beta.Batches;
    using System;
    using System.Runtime.CompilerServices;
    using System.Buffers;
    using System.Text.Json;
    using System.Text.Json.Serialization;
    using System.Text.Json.Serialization.Metadata;
    using System.Collections.Concurrent;
    using System.Runtime.InteropServices;
    using System.Text.Encodings.Web;
    
    internal partial class V1BetaJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext
    {
        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] EmbedContentBatchCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
        {
            new()
            {
                Name = "BatchStats",
                ParameterType = typeof(global::GeminiDotnet.V1Beta.Batches.EmbedContentBatchStats),
                Position = 0,
                IsNullable = true,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "CreateTime",
                ParameterType = typeof(global::System.DateTimeOffset?),
                Position = 1,
                IsNullable = true,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "DisplayName",
                ParameterType = typeof(string),
                Position = 2,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "EndTime",
                ParameterType = typeof(global::System.DateTimeOffset?),
                Position = 3,
                IsNullable = true,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "InputConfiguration",
                ParameterType = typeof(global::GeminiDotnet.V1Beta.Batches.InputEmbedContentConfiguration),
                Position = 4,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "Model",
                ParameterType = typeof(string),
                Position = 5,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "Name",
                ParameterType = typeof(string),
                Position = 6,
                IsNullable = true,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "Output",
                ParameterType = typeof(global::GeminiDotnet.V1Beta.Batches.EmbedContentBatchOutput),
                Position = 7,
                IsNullable = true,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "Priority",
                ParameterType = typeof(global::System.Int64?),
                Position = 8,
                IsNullable = true,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "State",
                ParameterType = typeof(global::GeminiDotnet.V1Beta.Batches.BatchState?),
                Position = 9,
                IsNullable = true,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "UpdateTime",
                ParameterType = typeof(global::System.DateTimeOffset?),
                Position = 10,
                IsNullable = true,
                IsMemberInitializer = true,
            },
        };

        private static JsonPropertyInfo[] EmbedContentBatchOutputPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            JsonPropertyInfo[] properties = new JsonPropertyInfo[2];
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::GeminiDotnet.V1Beta.Batches.InlinedEmbedContentResponses>(options, new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::GeminiDotnet.V1Beta.Batches.InlinedEmbedContentResponses>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1Beta.Batches.EmbedContentBatchOutput),
                Converter = null,
                Getter = static (obj) => ((global::GeminiDotnet.V1Beta.Batches.EmbedContentBatchOutput)obj).InlinedResponses,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "InlinedResponses",
                JsonPropertyName = "inlinedResponses",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Batches.EmbedContentBatchOutput).GetProperty("InlinedResponses", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::GeminiDotnet.V1Beta.Batches.InlinedEmbedContentResponses), global::System.Array.Empty<global::System.Type>(), null),
            });
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1Beta.Batches.EmbedContentBatchOutput),
                Converter = null,
                Getter = static (obj) => ((global::GeminiDotnet.V1Beta.Batches.EmbedContentBatchOutput)obj).ResponsesFile,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ResponsesFile",
                JsonPropertyName = "responsesFile",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Batches.EmbedContentBatchOutput).GetProperty("ResponsesFile", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            });
            return properties;
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Batches.EmbedContentBatchOutput> Create_EmbedContentBatchOutput(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::GeminiDotnet.V1Beta.Batches.EmbedContentBatchOutput>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Batches.EmbedContentBatchOutput> jsonTypeInfo))
            {
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::GeminiDotnet.V1Beta.Batches.EmbedContentBatchOutput>
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::GeminiDotnet.V1Beta.Batches.EmbedContentBatchOutput
                    {
                        InlinedResponses = (global::GeminiDotnet.V1Beta.Batches.InlinedEmbedContentResponses)args[0],
                        ResponsesFile = (string)args[1],
                    },
                    PropertyMetadataInitializer = _ => EmbedContentBatchOutputPropInit(options),
                    ConstructorParameterMetadataInitializer = EmbedContentBatchOutputCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Batches.EmbedContentBatchOutput).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = EmbedContentBatchOutputSerializeHandler,
                };
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::GeminiDotnet.V1Beta.Batches.EmbedContentBatchOutput>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Batches.EmbedContentBatchOutput> EmbedContentBatchOutput
        {
            get => _EmbedContentBatchOutput ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Batches.EmbedContentBatchOutput>)Options.GetTypeInfo(typeof(global::GeminiDotnet.V1Beta.Batches.EmbedContentBatchOutput));
        }

        private void EmbedContentBatchOutputSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::GeminiDotnet.V1Beta.Batches.EmbedContentBatchOutput? value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
            }
            else
            {
                writer.WriteStartObject();
                global::GeminiDotnet.V1Beta.Batches.InlinedEmbedContentResponses? __value_InlinedResponses = value.InlinedResponses;
                if (__value_InlinedResponses != null)
                {
                    writer.WritePropertyName(PropName_inlinedResponses);
                    InlinedEmbedContentResponsesSerializeHandler(writer, __value_InlinedResponses);
                }
                string __value_ResponsesFile = value.ResponsesFile;
                if (__value_ResponsesFile != null)
                {
                    writer.WriteString(PropName_responsesFile, __value_ResponsesFile);
                }
                writer.WriteEndObject();
            }
        }

        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] EmbedContentBatchOutputCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
        {
            new()
            {
                Name = "InlinedResponses",
                ParameterType = typeof(global::GeminiDotnet.V1Beta.Batches.InlinedEmbedContentResponses),
                Position = 0,
                IsNullable = true,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "ResponsesFile",
                ParameterType = typeof(string),
                Position = 1,
                IsNullable = true,
                IsMemberInitializer = true,
            },
        };

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Batches.EmbedContentBatchStats> Create_EmbedContentBatchStats(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::GeminiDotnet.V1Beta.Batches.EmbedContentBatchStats>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Batches.EmbedContentBatchStats> jsonTypeInfo))
            {
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::GeminiDotnet.V1Beta.Batches.EmbedContentBatchStats>
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::GeminiDotnet.V1Beta.Batches.EmbedContentBatchStats
                    {
                        FailedRequestCount = (global::System.Int64?)args[0],
                        PendingRequestCount = (global::System.Int64?)args[1],
                        RequestCount = (global::System.Int64?)args[2],
                        SuccessfulRequestCount = (global::System.Int64?)args[3],
                    },
                    PropertyMetadataInitializer = _ => EmbedContentBatchStatsPropInit(options),
                    ConstructorParameterMetadataInitializer = EmbedContentBatchStatsCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Batches.EmbedContentBatchStats).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = null,
                };
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::GeminiDotnet.V1Beta.Batches.EmbedContentBatchStats>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Batches.EmbedContentBatchStats> EmbedContentBatchStats
        {
            get => _EmbedContentBatchStats ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Batches.EmbedContentBatchStats>)Options.GetTypeInfo(typeof(global::GeminiDotnet.V1Beta.Batches.EmbedContentBatchStats));
        }
    }
}
