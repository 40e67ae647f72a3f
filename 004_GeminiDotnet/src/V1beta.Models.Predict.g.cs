namespace GeminiDotnet
{
    internal partial class V1BetaJsonContext
    {
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] PredictRequestPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[2];
            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.ReadOnlyMemory<global::System.Text.Json.JsonElement>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1Beta.Models.PredictRequest),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.V1Beta.Models.PredictRequest)obj).Instances,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Instances",
                JsonPropertyName = "instances",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Models.PredictRequest).GetProperty("Instances", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.ReadOnlyMemory<global::System.Text.Json.JsonElement>), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info0);
            properties[0].IsRequired = true;

            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Text.Json.JsonElement>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1Beta.Models.PredictRequest),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.V1Beta.Models.PredictRequest)obj).Parameters,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Parameters",
                JsonPropertyName = "parameters",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Models.PredictRequest).GetProperty("Parameters", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.Text.Json.JsonElement), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info1);

            return properties;
        }

        private void PredictRequestSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::GeminiDotnet.V1Beta.Models.PredictRequest? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            writer.WritePropertyName(PropName_instances);
            ReadOnlyMemoryJsonElementSerializeHandler(writer, value.Instances);
            global::System.Text.Json.JsonElement __value_Parameters = value.Parameters;
            if (__value_Parameters.ValueKind != global::System.Text.Json.JsonValueKind.Undefined)
            {
                writer.WritePropertyName(PropName_parameters);
                global::System.Text.Json.JsonSerializer.Serialize(writer, __value_Parameters, JsonElement);
            }

            writer.WriteEndObject();
        }

        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] PredictRequestCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
        {
            new()
            {
                Name = "Instances",
                ParameterType = typeof(global::System.ReadOnlyMemory<global::System.Text.Json.JsonElement>),
                Position = 0,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "Parameters",
                ParameterType = typeof(global::System.Text.Json.JsonElement),
                Position = 1,
                IsNullable = false,
                IsMemberInitializer = true,
            },
        };
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Models.PredictResponse> PredictResponse
        {
            get => _PredictResponse ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Models.PredictResponse>)Options.GetTypeInfo(typeof(global::GeminiDotnet.V1Beta.Models.PredictResponse));
        }
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Models.PredictResponse> Create_PredictResponse(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::GeminiDotnet.V1Beta.Models.PredictResponse>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Models.PredictResponse> typeInfo))
            {
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::GeminiDotnet.V1Beta.Models.PredictResponse>
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::GeminiDotnet.V1Beta.Models.PredictResponse() { Predictions = (global::System.ReadOnlyMemory<global::System.Text.Json.JsonElement>)args[0] },
                    PropertyMetadataInitializer = _ => PredictResponsePropInit(options),
                    ConstructorParameterMetadataInitializer = PredictResponseCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Models.PredictResponse).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = PredictResponseSerializeHandler,
                };
                typeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::GeminiDotnet.V1Beta.Models.PredictResponse>(options, objectInfo);
                typeInfo.NumberHandling = null;
            }

            typeInfo.OriginatingResolver = this;
            return typeInfo;
        }
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] PredictResponsePropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[1];
            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.ReadOnlyMemory<global::System.Text.Json.JsonElement>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1Beta.Models.PredictResponse),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.V1Beta.Models.PredictResponse)obj).Predictions,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Predictions",
                JsonPropertyName = "predictions",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Models.PredictResponse).GetProperty("Predictions", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.ReadOnlyMemory<global::System.Text.Json.JsonElement>), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info0);

            return properties;
        }

        private void PredictResponseSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::GeminiDotnet.V1Beta.Models.PredictResponse? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            global::System.ReadOnlyMemory<global::System.Text.Json.JsonElement> __value_Predictions = value.Predictions;
            if (!global::System.Collections.Generic.EqualityComparer<global::System.ReadOnlyMemory<global::System.Text.Json.JsonElement>>.Default.Equals(default, __value_Predictions))
            {
                writer.WritePropertyName(PropName_predictions);
                ReadOnlyMemoryJsonElementSerializeHandler(writer, __value_Predictions);
            }

            writer.WriteEndObject();
        }

        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] PredictResponseCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
        {
            new()
            {
                Name = "Predictions",
                ParameterType = typeof(global::System.ReadOnlyMemory<global::System.Text.Json.JsonElement>),
                Position = 0,
                IsNullable = false,
                IsMemberInitializer = true,
            },
        };
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Models.RetrievalMetadata> RetrievalMetadata
        {
            get => _RetrievalMetadata ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Models.RetrievalMetadata>)Options.GetTypeInfo(typeof(global::GeminiDotnet.V1Beta.Models.RetrievalMetadata));
        }
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Models.RetrievalMetadata> Create_RetrievalMetadata(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::GeminiDotnet.V1Beta.Models.RetrievalMetadata>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Models.RetrievalMetadata> typeInfo))
            {
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::GeminiDotnet.V1Beta.Models.RetrievalMetadata>
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::GeminiDotnet.V1Beta.Models.RetrievalMetadata() { GoogleSearchDynamicRetrievalScore = (float?)args[0] },
                    PropertyMetadataInitializer = _ => RetrievalMetadataPropInit(options),
                    ConstructorParameterMetadataInitializer = RetrievalMetadataCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Models.RetrievalMetadata).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = RetrievalMetadataSerializeHandler,
                };
                typeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::GeminiDotnet.V1Beta.Models.RetrievalMetadata>(options, objectInfo);
                typeInfo.NumberHandling = null;
            }

            typeInfo.OriginatingResolver = this;
            return typeInfo;
        }
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] RetrievalMetadataPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[1];
            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<float?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1Beta.Models.RetrievalMetadata),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.V1Beta.Models.RetrievalMetadata)obj).GoogleSearchDynamicRetrievalScore,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "GoogleSearchDynamicRetrievalScore",
                JsonPropertyName = "googleSearchDynamicRetrievalScore",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Models.RetrievalMetadata).GetProperty("GoogleSearchDynamicRetrievalScore", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(float?), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info0);

            return properties;
        }

        private void RetrievalMetadataSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::GeminiDotnet.V1Beta.Models.RetrievalMetadata? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            float? __value_GoogleSearchDynamicRetrievalScore = value.GoogleSearchDynamicRetrievalScore;
            if (__value_GoogleSearchDynamicRetrievalScore != null)
            {
                writer.WritePropertyName(PropName_googleSearchDynamicRetrievalScore);
                global::System.Text.Json.JsonSerializer.Serialize(writer, __value_GoogleSearchDynamicRetrievalScore, NullableSingle);
            }

            writer.WriteEndObject();
        }

        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] RetrievalMetadataCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
        {
            new()
            {
                Name = "GoogleSearchDynamicRetrievalScore",
                ParameterType = typeof(float?),
                Position = 0,
                IsNullable = true,
                IsMemberInitializer = true,
            },
        };
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Models.RetrievedContext> RetrievedContext
        {
            get => _RetrievedContext ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Models.RetrievedContext>)Options.GetTypeInfo(typeof(global::GeminiDotnet.V1Beta.Models.RetrievedContext));
        }
    }
}
