#nullable disable annotations // Use explicit nullable annotations on specific property types to be context-aware of non-annotated referenced types.
#pragma warning disable CS0162 // Unreachable code
#pragma warning disable CS0219
#pragma warning disable CS8631 // The type cannot be used as type parameter in the generic type or method. Nullability of type argument doesn't match constraint type.

namespace GeminiDotnet
{
    internal partial class V1BetaJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext
    {
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] EmbedContentRequestPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[6];

            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::GeminiDotnet.V1Beta.Content>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1Beta.Models.EmbedContentRequest),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.V1Beta.Models.EmbedContentRequest)obj).Content,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Content",
                JsonPropertyName = "content",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Models.EmbedContentRequest).GetProperty("Content", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(global::GeminiDotnet.V1Beta.Content), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::GeminiDotnet.V1Beta.Content>(options, info0);
            properties[0].IsRequired = true;
            properties[0].IsGetNullable = false;
            properties[0].IsSetNullable = false;

            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::GeminiDotnet.V1Beta.Models.EmbedContentConfiguration>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1Beta.Models.EmbedContentRequest),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.V1Beta.Models.EmbedContentRequest)obj).EmbedContentConfiguration,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "EmbedContentConfiguration",
                JsonPropertyName = "embedContentConfig",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Models.EmbedContentRequest).GetProperty("EmbedContentConfiguration", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(global::GeminiDotnet.V1Beta.Models.EmbedContentConfiguration), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::GeminiDotnet.V1Beta.Models.EmbedContentConfiguration>(options, info1);

            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1Beta.Models.EmbedContentRequest),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.V1Beta.Models.EmbedContentRequest)obj).Model,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Model",
                JsonPropertyName = "model",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Models.EmbedContentRequest).GetProperty("Model", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(string), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info2);
            properties[2].IsRequired = true;
            properties[2].IsGetNullable = false;
            properties[2].IsSetNullable = false;

            var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1Beta.Models.EmbedContentRequest),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.V1Beta.Models.EmbedContentRequest)obj).OutputDimensionality,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "OutputDimensionality",
                JsonPropertyName = "outputDimensionality",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Models.EmbedContentRequest).GetProperty("OutputDimensionality", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(int?), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<int?>(options, info3);

            var info4 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::GeminiDotnet.V1Beta.Models.TaskType?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1Beta.Models.EmbedContentRequest),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.V1Beta.Models.EmbedContentRequest)obj).TaskType,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "TaskType",
                JsonPropertyName = "taskType",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Models.EmbedContentRequest).GetProperty("TaskType", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(global::GeminiDotnet.V1Beta.Models.TaskType?), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[4] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::GeminiDotnet.V1Beta.Models.TaskType?>(options, info4);

            var info5 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1Beta.Models.EmbedContentRequest),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.V1Beta.Models.EmbedContentRequest)obj).Title,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Title",
                JsonPropertyName = "title",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Models.EmbedContentRequest).GetProperty("Title", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(string), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[5] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info5);

            return properties;
        }

        private void EmbedContentRequestSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::GeminiDotnet.V1Beta.Models.EmbedContentRequest value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            writer.WritePropertyName(PropName_content);
            ContentSerializeHandler(writer, value.Content);
            global::GeminiDotnet.V1Beta.Models.EmbedContentConfiguration __value_EmbedContentConfiguration = value.EmbedContentConfiguration;
            if (__value_EmbedContentConfiguration is not null)
            {
                writer.WritePropertyName(PropName_embedContentConfig);
                EmbedContentConfigurationSerializeHandler(writer, __value_EmbedContentConfiguration);
            }

            writer.WriteString(PropName_model, value.Model);
            int? __value_OutputDimensionality = value.OutputDimensionality;
            if (__value_OutputDimensionality is not null)
            {
                writer.WritePropertyName(PropName_outputDimensionality);
                global::System.Text.Json.JsonSerializer.Serialize(writer, __value_OutputDimensionality, NullableInt32);
            }

            global::GeminiDotnet.V1Beta.Models.TaskType? __value_TaskType = value.TaskType;
            if (__value_TaskType is not null)
            {
                writer.WritePropertyName(PropName_taskType);
                global::System.Text.Json.JsonSerializer.Serialize(writer, __value_TaskType, NullableTaskType);
            }

            string __value_Title = value.Title;
            if (__value_Title is not null)
            {
                writer.WriteString(PropName_title, __value_Title);
            }

            writer.WriteEndObject();
        }

        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] EmbedContentRequestCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
        {
            new()
            {
                Name = "Content",
                ParameterType = typeof(global::GeminiDotnet.V1Beta.Content),
                Position = 0,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "EmbedContentConfiguration",
                ParameterType = typeof(global::GeminiDotnet.V1Beta.Models.EmbedContentConfiguration),
                Position = 1,
                IsNullable = true,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "Model",
                ParameterType = typeof(string),
                Position = 2,
                IsNullable = false,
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
                ParameterType = typeof(global::GeminiDotnet.V1Beta.Models.TaskType?),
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

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Models.EmbedContentResponse> EmbedContentResponse
        {
            get => _EmbedContentResponse ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Models.EmbedContentResponse>)Options.GetTypeInfo(typeof(global::GeminiDotnet.V1Beta.Models.EmbedContentResponse));
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Models.EmbedContentResponse> Create_EmbedContentResponse(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::GeminiDotnet.V1Beta.Models.EmbedContentResponse>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Models.EmbedContentResponse> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::GeminiDotnet.V1Beta.Models.EmbedContentResponse> objectInfo = new()
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::GeminiDotnet.V1Beta.Models.EmbedContentResponse(){Embedding = (global::GeminiDotnet.V1Beta.Models.ContentEmbedding)args[0], UsageMetadata = (global::GeminiDotnet.V1Beta.Models.EmbeddingUsageMetadata)args[1]},
                    PropertyMetadataInitializer = _ => EmbedContentResponsePropInit(options),
                    ConstructorParameterMetadataInitializer = EmbedContentResponseCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Models.EmbedContentResponse).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
                    SerializeHandler = EmbedContentResponseSerializeHandler,
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::GeminiDotnet.V1Beta.Models.EmbedContentResponse>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
