namespace GeminiDotnet
{
    using global::GeminiDotnet;
    using global::GeminiDotnet.V1Beta;
    using global::GeminiDotnet.V1Beta.Batches;
    using global::GeminiDotnet.V1Beta.CachedContents;
    using global::GeminiDotnet.V1Beta.Corpora;
    using global::GeminiDotnet.V1Beta.Files;
    using global::GeminiDotnet.V1Beta.FileSearchStores;
    using global::GeminiDotnet.V1Beta.FilesRegister;
    using global::GeminiDotnet.V1Beta.GeneratedFiles;
    using global::GeminiDotnet.V1Beta.Models;
    using global::GeminiDotnet.V1Beta.TunedModels;
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Dynamic;
    using global::System.Text.Encodings.Web;
    using global::System.Text.Json;
    using global::System.Text.Json.Serialization;
    using global::System.Text.Json.Serialization.Converters;
    using global::System.Text.Json.Serialization.Metadata;

    internal partial class V1BetaJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Models.GenerateAnswerResponse> Create_GenerateAnswerResponse(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::GeminiDotnet.V1Beta.Models.GenerateAnswerResponse>(options, out JsonTypeInfo<global::GeminiDotnet.V1Beta.Models.GenerateAnswerResponse> jsonTypeInfo))
            {
                JsonObjectInfoValues<global::GeminiDotnet.V1Beta.Models.GenerateAnswerResponse> objectInfo = new()
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::GeminiDotnet.V1Beta.Models.GenerateAnswerResponse() { Answer = (global::GeminiDotnet.V1Beta.Models.Candidate)args[0], AnswerableProbability = (global::System.Nullable<global::System.Single>)args[1], InputFeedback = (global::GeminiDotnet.V1Beta.Models.InputFeedback)args[2] },
                    PropertyMetadataInitializer = _ => GenerateAnswerResponsePropInit(options),
                    ConstructorParameterMetadataInitializer = GenerateAnswerResponseCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Models.GenerateAnswerResponse).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                    SerializeHandler = GenerateAnswerResponseSerializeHandler,
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::GeminiDotnet.V1Beta.Models.GenerateAnswerResponse>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] GenerateAnswerResponsePropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[3];

            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::GeminiDotnet.V1Beta.Models.Candidate>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1Beta.Models.GenerateAnswerResponse),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.V1Beta.Models.GenerateAnswerResponse)obj).Answer,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Answer",
                JsonPropertyName = "answer",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Models.GenerateAnswerResponse).GetProperty("Answer", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(global::GeminiDotnet.V1Beta.Models.Candidate), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info0);

            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Nullable<global::System.Single>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1Beta.Models.GenerateAnswerResponse),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.V1Beta.Models.GenerateAnswerResponse)obj).AnswerableProbability,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "AnswerableProbability",
                JsonPropertyName = "answerableProbability",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Models.GenerateAnswerResponse).GetProperty("AnswerableProbability", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(global::System.Nullable<global::System.Single>), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info1);

            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::GeminiDotnet.V1Beta.Models.InputFeedback>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1Beta.Models.GenerateAnswerResponse),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.V1Beta.Models.GenerateAnswerResponse)obj).InputFeedback,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "InputFeedback",
                JsonPropertyName = "inputFeedback",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Models.GenerateAnswerResponse).GetProperty("InputFeedback", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(global::GeminiDotnet.V1Beta.Models.InputFeedback), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info2);

            return properties;
        }

        private void GenerateAnswerResponseSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::GeminiDotnet.V1Beta.Models.GenerateAnswerResponse value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            global::GeminiDotnet.V1Beta.Models.Candidate valueAnswer = value.Answer;
            if (valueAnswer != null)
            {
                writer.WritePropertyName(PropName_answer);
                CandidateSerializeHandler(writer, valueAnswer);
            }

            global::System.Nullable<global::System.Single> valueAnswerableProbability = value.AnswerableProbability;
            if (valueAnswerableProbability.HasValue)
            {
                writer.WritePropertyName(PropName_answerableProbability);
                global::System.Text.Json.JsonSerializer.Serialize(writer, valueAnswerableProbability, NullableSingle);
            }

            global::GeminiDotnet.V1Beta.Models.InputFeedback valueInputFeedback = value.InputFeedback;
            if (valueInputFeedback != null)
            {
                writer.WritePropertyName(PropName_inputFeedback);
                InputFeedbackSerializeHandler(writer, valueInputFeedback);
            }

            writer.WriteEndObject();
        }
        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] GenerateAnswerResponseCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
        {
            new()
            {
                Name = "Answer",
                ParameterType = typeof(global::GeminiDotnet.V1Beta.Models.Candidate),
                Position = 0,
                IsNullable = true,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "AnswerableProbability",
                ParameterType = typeof(global::System.Nullable<global::System.Single>),
                Position = 1,
                IsNullable = true,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "InputFeedback",
                ParameterType = typeof(global::GeminiDotnet.V1Beta.Models.InputFeedback),
                Position = 2,
                IsNullable = true,
                IsMemberInitializer = true,
            },
        };
        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Models.GenerateMessageRequest> GenerateMessageRequest => _GenerateMessageRequest ?? (_GenerateMessageRequest = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Models.GenerateMessageRequest>)Options.GetTypeInfo(typeof(global::GeminiDotnet.V1Beta.Models.GenerateMessageRequest)));

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Models.GenerateMessageRequest> Create_GenerateMessageRequest(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::GeminiDotnet.V1Beta.Models.GenerateMessageRequest>(options, out JsonTypeInfo<global::GeminiDotnet.V1Beta.Models.GenerateMessageRequest> jsonTypeInfo))
            {
                JsonObjectInfoValues<global::GeminiDotnet.V1Beta.Models.GenerateMessageRequest> objectInfo = new()
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::GeminiDotnet.V1Beta.Models.GenerateMessageRequest() { CandidateCount = (global::System.Nullable<global::System.Int32>)args[0], Prompt = (global::GeminiDotnet.V1Beta.Models.MessagePrompt)args[1], Temperature = (global::System.Nullable<global::System.Single>)args[2], TopK = (global::System.Nullable<global::System.Int32>)args[3], TopP = (global::System.Nullable<global::System.Single>)args[4] },
                    PropertyMetadataInitializer = _ => GenerateMessageRequestPropInit(options),
                    ConstructorParameterMetadataInitializer = GenerateMessageRequestCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Models.GenerateMessageRequest).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                    SerializeHandler = GenerateMessageRequestSerializeHandler,
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::GeminiDotnet.V1Beta.Models.GenerateMessageRequest>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
