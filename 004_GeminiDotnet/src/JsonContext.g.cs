using global::System;
using global::GeminiDotnet;
using global::System.Collections;
using global::System.Collections.Generic;
using global::System.Diagnostics.CodeAnalysis;
using global::System.Linq;
using global::System.Reflection;
using global::System.Runtime.CompilerServices;
using global::System.Text.Encodings.Web;
using global::System.Text.Json;
using global::System.Text.Json.Serialization;
using global::System.Text.Json.Serialization.Converters;
using global::System.Text.Json.Serialization.Metadata;
using global::GeminiDotnet.V1.Batches;
using global::GeminiDotnet.V1.Models;

namespace GeminiDotnet
{
    internal partial class V1JsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        #nullable enable

        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] CountTokensResponsePropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[3];
            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1.Models.ModalityTokenCount>?>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1.Models.CountTokensResponse),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.V1.Models.CountTokensResponse)obj).CacheTokensDetails,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "CacheTokensDetails",
                JsonPropertyName = "cacheTokensDetails",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1.Models.CountTokensResponse).GetProperty("CacheTokensDetails", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1.Models.ModalityTokenCount>), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1.Models.ModalityTokenCount>?>(options, info0);
            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1.Models.ModalityTokenCount>?>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1.Models.CountTokensResponse),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.V1.Models.CountTokensResponse)obj).PromptTokensDetails,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "PromptTokensDetails",
                JsonPropertyName = "promptTokensDetails",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1.Models.CountTokensResponse).GetProperty("PromptTokensDetails", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1.Models.ModalityTokenCount>), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1.Models.ModalityTokenCount>?>(options, info1);
            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int?>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1.Models.CountTokensResponse),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.V1.Models.CountTokensResponse)obj).TotalTokens,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "TotalTokens",
                JsonPropertyName = "totalTokens",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1.Models.CountTokensResponse).GetProperty("TotalTokens", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(int?), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<int?>(options, info2);
            return properties;
        }

        private void CountTokensResponseSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::GeminiDotnet.V1.Models.CountTokensResponse? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            var valueCacheTokensDetails = value.CacheTokensDetails;
            if (valueCacheTokensDetails != null)
            {
                writer.WritePropertyName(PropName_cacheTokensDetails);
                this.IReadOnlyListModalityTokenCountSerializeHandler(writer, valueCacheTokensDetails);
            }

            var valuePromptTokensDetails = value.PromptTokensDetails;
            if (valuePromptTokensDetails != null)
            {
                writer.WritePropertyName(PropName_promptTokensDetails);
                this.IReadOnlyListModalityTokenCountSerializeHandler(writer, valuePromptTokensDetails);
            }

            var valueTotalTokens = value.TotalTokens;
            if (valueTotalTokens != null)
            {
                writer.WritePropertyName(PropName_totalTokens);
                global::System.Text.Json.JsonSerializer.Serialize(writer, valueTotalTokens, NullableInt32);
            }

            writer.WriteEndObject();
        }

        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] CountTokensResponseCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
        {
            new()
            {
                Name = "CacheTokensDetails",
                ParameterType = typeof(global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1.Models.ModalityTokenCount>),
                Position = 0,
                IsNullable = true,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "PromptTokensDetails",
                ParameterType = typeof(global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1.Models.ModalityTokenCount>),
                Position = 1,
                IsNullable = true,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "TotalTokens",
                ParameterType = typeof(int?),
                Position = 2,
                IsNullable = true,
                IsMemberInitializer = true,
            },
        };
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1.Models.EmbedContentConfiguration> EmbedContentConfiguration
        {
            get => _EmbedContentConfiguration ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1.Models.EmbedContentConfiguration>)Options.GetTypeInfo(typeof(global::GeminiDotnet.V1.Models.EmbedContentConfiguration));
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1.Models.EmbedContentConfiguration> Create_EmbedContentConfiguration(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::GeminiDotnet.V1.Models.EmbedContentConfiguration>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1.Models.EmbedContentConfiguration> jsonTypeInfo))
            {
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::GeminiDotnet.V1.Models.EmbedContentConfiguration>
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::GeminiDotnet.V1.Models.EmbedContentConfiguration { AudioTrackExtraction = ((bool?)args[0]), AutoTruncate = ((bool?)args[1]), DocumentOcr = ((bool?)args[2]), OutputDimensionality = ((int?)args[3]), TaskType = ((global::GeminiDotnet.V1.Models.TaskType?)args[4]), Title = ((string?)args[5]) },
                    PropertyMetadataInitializer = _ => EmbedContentConfigurationPropInit(options),
                    ConstructorParameterMetadataInitializer = EmbedContentConfigurationCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1.Models.EmbedContentConfiguration).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, System.Type.EmptyTypes),
                    SerializeHandler = EmbedContentConfigurationSerializeHandler
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::GeminiDotnet.V1.Models.EmbedContentConfiguration>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] EmbedContentConfigurationPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[6];
            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool?>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1.Models.EmbedContentConfiguration),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.V1.Models.EmbedContentConfiguration)obj).AudioTrackExtraction,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "AudioTrackExtraction",
                JsonPropertyName = "audioTrackExtraction",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1.Models.EmbedContentConfiguration).GetProperty("AudioTrackExtraction", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(bool?), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<bool?>(options, info0);
            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool?>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1.Models.EmbedContentConfiguration),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.V1.Models.EmbedContentConfiguration)obj).AutoTruncate,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "AutoTruncate",
                JsonPropertyName = "autoTruncate",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1.Models.EmbedContentConfiguration).GetProperty("AutoTruncate", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(bool?), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<bool?>(options, info1);
            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool?>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1.Models.EmbedContentConfiguration),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.V1.Models.EmbedContentConfiguration)obj).DocumentOcr,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "DocumentOcr",
                JsonPropertyName = "documentOcr",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1.Models.EmbedContentConfiguration).GetProperty("DocumentOcr", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(bool?), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<bool?>(options, info2);
            var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int?>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1.Models.EmbedContentConfiguration),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.V1.Models.EmbedContentConfiguration)obj).OutputDimensionality,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "OutputDimensionality",
                JsonPropertyName = "outputDimensionality",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1.Models.EmbedContentConfiguration).GetProperty("OutputDimensionality", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(int?), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<int?>(options, info3);
            var info4 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::GeminiDotnet.V1.Models.TaskType?>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1.Models.EmbedContentConfiguration),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.V1.Models.EmbedContentConfiguration)obj).TaskType,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "TaskType",
                JsonPropertyName = "taskType",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1.Models.EmbedContentConfiguration).GetProperty("TaskType", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::GeminiDotnet.V1.Models.TaskType?), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[4] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::GeminiDotnet.V1.Models.TaskType?>(options, info4);
            var info5 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1.Models.EmbedContentConfiguration),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.V1.Models.EmbedContentConfiguration)obj).Title,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Title",
                JsonPropertyName = "title",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1.Models.EmbedContentConfiguration).GetProperty("Title", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[5] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info5);
            return properties;
        }
        private void EmbedContentConfigurationSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::GeminiDotnet.V1.Models.EmbedContentConfiguration? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            var valueAudioTrackExtraction = value.AudioTrackExtraction;
            if (valueAudioTrackExtraction != null)
            {
                writer.WritePropertyName(PropName_audioTrackExtraction);
                global::System.Text.Json.JsonSerializer.Serialize(writer, valueAudioTrackExtraction, NullableBoolean);
            }

            var valueAutoTruncate = value.AutoTruncate;
            if (valueAutoTruncate != null)
            {
                writer.WritePropertyName(PropName_autoTruncate);
                global::System.Text.Json.JsonSerializer.Serialize(writer, valueAutoTruncate, NullableBoolean);
            }

            var valueDocumentOcr = value.DocumentOcr;
            if (valueDocumentOcr != null)
            {
                writer.WritePropertyName(PropName_documentOcr);
                global::System.Text.Json.JsonSerializer.Serialize(writer, valueDocumentOcr, NullableBoolean);
            }

            var valueOutputDimensionality = value.OutputDimensionality;
            if (valueOutputDimensionality != null)
            {
                writer.WritePropertyName(PropName_outputDimensionality);
                global::System.Text.Json.JsonSerializer.Serialize(writer, valueOutputDimensionality, NullableInt32);
            }

            var valueTaskType = value.TaskType;
            if (valueTaskType != null)
            {
                writer.WritePropertyName(PropName_taskType);
                global::System.Text.Json.JsonSerializer.Serialize(writer, valueTaskType, NullableTaskType);
            }

            var valueTitle = value.Title;
            if (valueTitle != null)
            {
                writer.WriteString(PropName_title, valueTitle);
            }

            writer.WriteEndObject();
        }

        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] EmbedContentConfigurationCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
        {
            new()
            {
                Name = "AudioTrackExtraction",
                ParameterType = typeof(bool?),
                Position = 0,
                IsNullable = true,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "AutoTruncate",
                ParameterType = typeof(bool?),
                Position = 1,
                IsNullable = true,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "DocumentOcr",
                ParameterType = typeof(bool?),
                Position = 2,
                IsNullable = true,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "OutputDimensionality",
                ParameterType = typeof(int?),
                Position = 3,
                IsNullable = true,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "TaskType",
                ParameterType = typeof(global::GeminiDotnet.V1.Models.TaskType?),
                Position = 4,
                IsNullable = true,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "Title",
                ParameterType = typeof(string),
                Position = 5,
                IsNullable = true,
                IsMemberInitializer = true,
            },
        };
    }
}
