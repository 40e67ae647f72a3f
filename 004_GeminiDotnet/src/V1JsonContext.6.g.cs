#pragma warning disable CS0162 // Unreachable code
#pragma warning disable CS0219 // Variable is assigned but never used
#pragma warning disable IL2026, IL3050 // We are aware this is not trim-safe

namespace GeminiDotnet
{
    using global::GeminiDotnet.V1;
    using global::GeminiDotnet.V1.Batches;
    using global::GeminiDotnet.V1.Models;
    using global::GeminiDotnet.V1.TunedModels;
    using System;
    using System.Text.Json;
    using System.Text.Json.Serialization;
    using System.Text.Json.Serialization.Metadata;

    internal partial class V1JsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] ModelPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[13];

            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1.Models.Model),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.V1.Models.Model)obj).BaseModelId,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "BaseModelId",
                JsonPropertyName = "baseModelId",
                AttributeProviderFactory = static () => typeof(Model).GetProperty("BaseModelId", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null)
            };
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info0);
            properties[0].IsRequired = true;
            properties[0].IsGetNullable = false;
            properties[0].IsSetNullable = false;

            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1.Models.Model),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.V1.Models.Model)obj).Description,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Description",
                JsonPropertyName = "description",
                AttributeProviderFactory = static () => typeof(Model).GetProperty("Description", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null)
            };
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info1);

            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1.Models.Model),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.V1.Models.Model)obj).DisplayName,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "DisplayName",
                JsonPropertyName = "displayName",
                AttributeProviderFactory = static () => typeof(Model).GetProperty("DisplayName", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null)
            };
            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info2);

            var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1.Models.Model),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.V1.Models.Model)obj).InputTokenLimit,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "InputTokenLimit",
                JsonPropertyName = "inputTokenLimit",
                AttributeProviderFactory = static () => typeof(Model).GetProperty("InputTokenLimit", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(int?), global::System.Array.Empty<global::System.Type>(), null)
            };
            properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<int?>(options, info3);

            var info4 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<float?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1.Models.Model),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.V1.Models.Model)obj).MaxTemperature,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "MaxTemperature",
                JsonPropertyName = "maxTemperature",
                AttributeProviderFactory = static () => typeof(Model).GetProperty("MaxTemperature", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(float?), global::System.Array.Empty<global::System.Type>(), null)
            };
            properties[4] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<float?>(options, info4);

            var info5 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1.Models.Model),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.V1.Models.Model)obj).Name,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Name",
                JsonPropertyName = "name",
                AttributeProviderFactory = static () => typeof(Model).GetProperty("Name", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null)
            };
            properties[5] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info5);
            properties[5].IsRequired = true;
            properties[5].IsGetNullable = false;
            properties[5].IsSetNullable = false;

            var info6 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1.Models.Model),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.V1.Models.Model)obj).OutputTokenLimit,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "OutputTokenLimit",
                JsonPropertyName = "outputTokenLimit",
                AttributeProviderFactory = static () => typeof(Model).GetProperty("OutputTokenLimit", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(int?), global::System.Array.Empty<global::System.Type>(), null)
            };
            properties[6] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<int?>(options, info6);

            var info7 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.IReadOnlyList<string>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1.Models.Model),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.V1.Models.Model)obj).SupportedGenerationMethods,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "SupportedGenerationMethods",
                JsonPropertyName = "supportedGenerationMethods",
                AttributeProviderFactory = static () => typeof(Model).GetProperty("SupportedGenerationMethods", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::System.Collections.Generic.IReadOnlyList<string>), global::System.Array.Empty<global::System.Type>(), null)
            };
            properties[7] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Collections.Generic.IReadOnlyList<string>>(options, info7);

            var info8 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<float?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1.Models.Model),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.V1.Models.Model)obj).Temperature,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Temperature",
                JsonPropertyName = "temperature",
                AttributeProviderFactory = static () => typeof(Model).GetProperty("Temperature", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(float?), global::System.Array.Empty<global::System.Type>(), null)
            };
            properties[8] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<float?>(options, info8);

            var info9 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1.Models.Model),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.V1.Models.Model)obj).Thinking,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Thinking",
                JsonPropertyName = "thinking",
                AttributeProviderFactory = static () => typeof(Model).GetProperty("Thinking", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(bool?), global::System.Array.Empty<global::System.Type>(), null)
            };
            properties[9] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<bool?>(options, info9);

            var info10 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1.Models.Model),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.V1.Models.Model)obj).TopK,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "TopK",
                JsonPropertyName = "topK",
                AttributeProviderFactory = static () => typeof(Model).GetProperty("TopK", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(int?), global::System.Array.Empty<global::System.Type>(), null)
            };
            properties[10] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<int?>(options, info10);

            var info11 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<float?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1.Models.Model),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.V1.Models.Model)obj).TopP,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "TopP",
                JsonPropertyName = "topP",
                AttributeProviderFactory = static () => typeof(Model).GetProperty("TopP", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(float?), global::System.Array.Empty<global::System.Type>(), null)
            };
            properties[11] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<float?>(options, info11);

            var info12 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1.Models.Model),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.V1.Models.Model)obj).Version,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Version",
                JsonPropertyName = "version",
                AttributeProviderFactory = static () => typeof(Model).GetProperty("Version", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null)
            };
            properties[12] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info12);
            properties[12].IsRequired = true;
            properties[12].IsGetNullable = false;
            properties[12].IsSetNullable = false;

            return properties;
        }

        private void ModelSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::GeminiDotnet.V1.Models.Model? value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            writer.WriteString(PropName_baseModelId, value.BaseModelId);

            var __value_Description = value.Description;
            if (__value_Description is not (null))
            {
                writer.WriteString(PropName_description, __value_Description);
            }

            var __value_DisplayName = value.DisplayName;
            if (__value_DisplayName is not (null))
            {
                writer.WriteString(PropName_displayName, __value_DisplayName);
            }

            var __value_InputTokenLimit = value.InputTokenLimit;
            if (__value_InputTokenLimit.HasValue)
            {
                writer.WritePropertyName(PropName_inputTokenLimit);
                global::System.Text.Json.JsonSerializer.Serialize(writer, __value_InputTokenLimit, NullableInt32);
            }

            var __value_MaxTemperature = value.MaxTemperature;
            if (__value_MaxTemperature.HasValue)
            {
                writer.WritePropertyName(PropName_maxTemperature);
                global::System.Text.Json.JsonSerializer.Serialize(writer, __value_MaxTemperature, NullableSingle);
            }

            writer.WriteString(PropName_name, value.Name);

            var __value_OutputTokenLimit = value.OutputTokenLimit;
            if (__value_OutputTokenLimit.HasValue)
            {
                writer.WritePropertyName(PropName_outputTokenLimit);
                global::System.Text.Json.JsonSerializer.Serialize(writer, __value_OutputTokenLimit, NullableInt32);
            }

            var __value_SupportedGenerationMethods = value.SupportedGenerationMethods;
            if (__value_SupportedGenerationMethods is not (null))
            {
                writer.WritePropertyName(PropName_supportedGenerationMethods);
                IReadOnlyListStringSerializeHandler(writer, __value_SupportedGenerationMethods);
            }

            var __value_Temperature = value.Temperature;
            if (__value_Temperature.HasValue)
            {
                writer.WritePropertyName(PropName_temperature);
                global::System.Text.Json.JsonSerializer.Serialize(writer, __value_Temperature, NullableSingle);
            }

            var __value_Thinking = value.Thinking;
            if (__value_Thinking.HasValue)
            {
                writer.WritePropertyName(PropName_thinking);
                global::System.Text.Json.JsonSerializer.Serialize(writer, __value_Thinking, NullableBoolean);
            }

            var __value_TopK = value.TopK;
            if (__value_TopK.HasValue)
            {
                writer.WritePropertyName(PropName_topK);
                global::System.Text.Json.JsonSerializer.Serialize(writer, __value_TopK, NullableInt32);
            }

            var __value_TopP = value.TopP;
            if (__value_TopP.HasValue)
            {
                writer.WritePropertyName(PropName_topP);
                global::System.Text.Json.JsonSerializer.Serialize(writer, __value_TopP, NullableSingle);
            }

            writer.WriteString(PropName_version, value.Version);

            writer.WriteEndObject();
        }
    }
}
