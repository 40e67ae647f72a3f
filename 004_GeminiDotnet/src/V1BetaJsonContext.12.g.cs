#nullable enable annotations

namespace GeminiDotnet
{
    internal partial class V1BetaJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Models.InputFeedbackBlockReason> InputFeedbackBlockReason
        {
            get => _InputFeedbackBlockReason ?? (_InputFeedbackBlockReason = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Models.InputFeedbackBlockReason>)Options.GetTypeInfo(typeof(global::GeminiDotnet.V1Beta.Models.InputFeedbackBlockReason)));
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Models.InputFeedbackBlockReason> Create_InputFeedbackBlockReason(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::GeminiDotnet.V1Beta.Models.InputFeedbackBlockReason>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Models.InputFeedbackBlockReason> jsonTypeInfo))
            {
                    global::System.Text.Json.Serialization.JsonConverter converter = ExpandConverter(typeof(global::GeminiDotnet.V1Beta.Models.InputFeedbackBlockReason), new global::System.Text.Json.Serialization.JsonStringEnumConverter<global::GeminiDotnet.V1Beta.Models.InputFeedbackBlockReason>(), options, true);
                    jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::GeminiDotnet.V1Beta.Models.InputFeedbackBlockReason>(options, converter);
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Models.InputFeedbackBlockReason?> NullableInputFeedbackBlockReason
        {
            get => _NullableInputFeedbackBlockReason ?? (_NullableInputFeedbackBlockReason = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Models.InputFeedbackBlockReason?>)Options.GetTypeInfo(typeof(global::GeminiDotnet.V1Beta.Models.InputFeedbackBlockReason?)));
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Models.InputFeedbackBlockReason?> Create_NullableInputFeedbackBlockReason(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::GeminiDotnet.V1Beta.Models.InputFeedbackBlockReason?>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Models.InputFeedbackBlockReason?> jsonTypeInfo))
            {
                    global::System.Text.Json.Serialization.JsonConverter converter = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.GetNullableConverter<global::GeminiDotnet.V1Beta.Models.InputFeedbackBlockReason>(options);
                    jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::GeminiDotnet.V1Beta.Models.InputFeedbackBlockReason?>(options, converter);
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Models.ListModelsResponse> ListModelsResponse
        {
            get => _ListModelsResponse ?? (_ListModelsResponse = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Models.ListModelsResponse>)Options.GetTypeInfo(typeof(global::GeminiDotnet.V1Beta.Models.ListModelsResponse)));
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Models.ListModelsResponse> Create_ListModelsResponse(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Models.ListModelsResponse> jsonTypeInfo))
            {
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::GeminiDotnet.V1Beta.Models.ListModelsResponse>
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::GeminiDotnet.V1Beta.Models.ListModelsResponse { Models = ((global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Models.Model>?)args[0]), NextPageToken = ((string?)args[1]) },
                    PropertyMetadataInitializer = _ => ListModelsResponsePropInit(options),
                    ConstructorParameterMetadataInitializer = ListModelsResponseCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Models.ListModelsResponse).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = ListModelsResponseSerializeHandler
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::GeminiDotnet.V1Beta.Models.ListModelsResponse>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] ListModelsResponsePropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[2];

            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Models.Model>?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1Beta.Models.ListModelsResponse),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.V1Beta.Models.ListModelsResponse)obj).Models,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Models",
                JsonPropertyName = "models",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Models.ListModelsResponse).GetProperty("Models", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Models.Model>), global::System.Array.Empty<global::System.Type>(), null)
            };

            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Models.Model>?>(options, info0);

            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1Beta.Models.ListModelsResponse),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.V1Beta.Models.ListModelsResponse)obj).NextPageToken,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "NextPageToken",
                JsonPropertyName = "nextPageToken",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Models.ListModelsResponse).GetProperty("NextPageToken", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null)
            };

            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string?>(options, info1);

            return properties;
        }

        private void ListModelsResponseSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::GeminiDotnet.V1Beta.Models.ListModelsResponse? value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Models.Model>? __propValue_models = value.Models;
            if (__propValue_models is not null)
            {
                writer.WritePropertyName(PropName_models);
                IReadOnlyListModelSerializeHandler(writer, __propValue_models);
            }

            string? __propValue_nextPageToken = value.NextPageToken;
            if (__propValue_nextPageToken is not null)
            {
                writer.WriteString(PropName_nextPageToken, __propValue_nextPageToken);
            }

            writer.WriteEndObject();
        }
        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]? ListModelsResponseCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
        {
            new()
            {
                Name = "Models",
                ParameterType = typeof(global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Models.Model>),
                Position = 0,
                IsNullable = true,
                IsMemberInitializer = true
            },
            new()
            {
                Name = "NextPageToken",
                ParameterType = typeof(string),
                Position = 1,
                IsNullable = true,
                IsMemberInitializer = true
            }
        };
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Models.LogprobsResult> LogprobsResult
        {
            get => _LogprobsResult ?? (_LogprobsResult = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Models.LogprobsResult>)Options.GetTypeInfo(typeof(global::GeminiDotnet.V1Beta.Models.LogprobsResult)));
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Models.LogprobsResult> Create_LogprobsResult(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Models.LogprobsResult> jsonTypeInfo))
            {
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::GeminiDotnet.V1Beta.Models.LogprobsResult>
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::GeminiDotnet.V1Beta.Models.LogprobsResult { ChosenCandidates = ((global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Models.LogprobsResultCandidate>?)args[0]), LogProbabilitySum = ((float?)args[1]), TopCandidates = ((global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Models.TopCandidates>?)args[2]) },
                    PropertyMetadataInitializer = _ => LogprobsResultPropInit(options),
                    ConstructorParameterMetadataInitializer = LogprobsResultCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Models.LogprobsResult).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = LogprobsResultSerializeHandler
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::GeminiDotnet.V1Beta.Models.LogprobsResult>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
