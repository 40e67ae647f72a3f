#pragma warning disable CS0618 // Type or member is obsolete

namespace GeminiDotnet
{
    using System;
    using System.Text.Json;
    using System.Text.Json.Serialization;
    using System.Text.Json.Serialization.Metadata;

    internal partial class V1BetaJsonContext : JsonSerializerContext, IJsonTypeInfoResolver
    {
        private static JsonPropertyInfo[] GenerateMessageResponsePropInit(JsonSerializerOptions options)
        {
            JsonPropertyInfo[] properties = new JsonPropertyInfo[3];

            var info0 = new JsonPropertyInfoValues<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Models.Message>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1Beta.Models.GenerateMessageResponse),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.V1Beta.Models.GenerateMessageResponse)obj).Candidates,
                Setter = static (obj, value) => throw new System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Candidates",
                JsonPropertyName = "candidates",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Models.GenerateMessageResponse).GetProperty("Candidates", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, binder: null, typeof(global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Models.Message>), System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            properties[0] = JsonMetadataServices.CreatePropertyInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Models.Message>>(options, info0);
            var info1 = new JsonPropertyInfoValues<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Models.ContentFilter>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1Beta.Models.GenerateMessageResponse),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.V1Beta.Models.GenerateMessageResponse)obj).Filters,
                Setter = static (obj, value) => throw new System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Filters",
                JsonPropertyName = "filters",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Models.GenerateMessageResponse).GetProperty("Filters", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, binder: null, typeof(global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Models.ContentFilter>), System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            properties[1] = JsonMetadataServices.CreatePropertyInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Models.ContentFilter>>(options, info1);
            var info2 = new JsonPropertyInfoValues<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Models.Message>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1Beta.Models.GenerateMessageResponse),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.V1Beta.Models.GenerateMessageResponse)obj).Messages,
                Setter = static (obj, value) => throw new System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Messages",
                JsonPropertyName = "messages",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Models.GenerateMessageResponse).GetProperty("Messages", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, binder: null, typeof(global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Models.Message>), System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            properties[2] = JsonMetadataServices.CreatePropertyInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Models.Message>>(options, info2);

            return properties;
        }
        private void GenerateMessageResponseSerializeHandler(Utf8JsonWriter writer, global::GeminiDotnet.V1Beta.Models.GenerateMessageResponse? value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            var __value_Candidates = value.Candidates;
            if (__value_Candidates != null)
            {
                writer.WritePropertyName(PropName_candidates);
                IReadOnlyListMessageSerializeHandler(writer, __value_Candidates);
            }

            var __value_Filters = value.Filters;
            if (__value_Filters != null)
            {
                writer.WritePropertyName(PropName_filters);
                IReadOnlyListContentFilterSerializeHandler(writer, __value_Filters);
            }

            var __value_Messages = value.Messages;
            if (__value_Messages != null)
            {
                writer.WritePropertyName(PropName_messages);
                IReadOnlyListMessageSerializeHandler(writer, __value_Messages);
            }

            writer.WriteEndObject();
        }
        private static JsonParameterInfoValues[] GenerateMessageResponseCtorParamInit() => new JsonParameterInfoValues[]
        {
            new JsonParameterInfoValues
            {
                Name = "Candidates",
                ParameterType = typeof(global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Models.Message>),
                Position = 0,
                IsNullable = true,
                IsMemberInitializer = true,
            },
            new JsonParameterInfoValues
            {
                Name = "Filters",
                ParameterType = typeof(global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Models.ContentFilter>),
                Position = 1,
                IsNullable = true,
                IsMemberInitializer = true,
            },
            new JsonParameterInfoValues
            {
                Name = "Messages",
                ParameterType = typeof(global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Models.Message>),
                Position = 2,
                IsNullable = true,
                IsMemberInitializer = true,
            },
        };

        public JsonTypeInfo<global::GeminiDotnet.V1Beta.Models.GenerativeLanguageModality> GenerativeLanguageModality
        {
            get => _GenerativeLanguageModality ??= (JsonTypeInfo<global::GeminiDotnet.V1Beta.Models.GenerativeLanguageModality>)Options.GetTypeInfo(typeof(global::GeminiDotnet.V1Beta.Models.GenerativeLanguageModality));
        }

        private JsonTypeInfo<global::GeminiDotnet.V1Beta.Models.GenerativeLanguageModality> Create_GenerativeLanguageModality(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::GeminiDotnet.V1Beta.Models.GenerativeLanguageModality>(options, out JsonTypeInfo<global::GeminiDotnet.V1Beta.Models.GenerativeLanguageModality>? jsonTypeInfo))
            {
                JsonConverter converter = ExpandConverter(typeof(global::GeminiDotnet.V1Beta.Models.GenerativeLanguageModality), new JsonStringEnumConverter<global::GeminiDotnet.V1Beta.Models.GenerativeLanguageModality>(), options, isEnum: true);
                jsonTypeInfo = JsonMetadataServices.CreateValueInfo<global::GeminiDotnet.V1Beta.Models.GenerativeLanguageModality>(options, converter);
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        public JsonTypeInfo<global::System.Nullable<global::GeminiDotnet.V1Beta.Models.GenerativeLanguageModality>> NullableGenerativeLanguageModality
        {
            get => _NullableGenerativeLanguageModality ??= (JsonTypeInfo<global::System.Nullable<global::GeminiDotnet.V1Beta.Models.GenerativeLanguageModality>>)Options.GetTypeInfo(typeof(global::System.Nullable<global::GeminiDotnet.V1Beta.Models.GenerativeLanguageModality>));
        }

        private JsonTypeInfo<global::System.Nullable<global::GeminiDotnet.V1Beta.Models.GenerativeLanguageModality>> Create_NullableGenerativeLanguageModality(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Nullable<global::GeminiDotnet.V1Beta.Models.GenerativeLanguageModality>>(options, out JsonTypeInfo<global::System.Nullable<global::GeminiDotnet.V1Beta.Models.GenerativeLanguageModality>>? jsonTypeInfo))
            {
                JsonConverter converter = JsonMetadataServices.GetNullableConverter<global::GeminiDotnet.V1Beta.Models.GenerativeLanguageModality>(options);
                jsonTypeInfo = JsonMetadataServices.CreateValueInfo<global::System.Nullable<global::GeminiDotnet.V1Beta.Models.GenerativeLanguageModality>>(options, converter);
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        public JsonTypeInfo<global::GeminiDotnet.V1Beta.Models.GroundingAttribution> GroundingAttribution
        {
            get => _GroundingAttribution ??= (JsonTypeInfo<global::GeminiDotnet.V1Beta.Models.GroundingAttribution>)Options.GetTypeInfo(typeof(global::GeminiDotnet.V1Beta.Models.GroundingAttribution));
        }

        private JsonTypeInfo<global::GeminiDotnet.V1Beta.Models.GroundingAttribution> Create_GroundingAttribution(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::GeminiDotnet.V1Beta.Models.GroundingAttribution>(options, out JsonTypeInfo<global::GeminiDotnet.V1Beta.Models.GroundingAttribution>? jsonTypeInfo))
            {
                var objectInfo = new JsonObjectInfoValues<global::GeminiDotnet.V1Beta.Models.GroundingAttribution>
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::GeminiDotnet.V1Beta.Models.GroundingAttribution() { Content = (global::GeminiDotnet.V1Beta.Content)args[0], SourceId = (global::GeminiDotnet.V1Beta.Models.AttributionSourceId)args[1] },
                    PropertyMetadataInitializer = _ => GroundingAttributionPropInit(options),
                    ConstructorParameterMetadataInitializer = GroundingAttributionCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Models.GroundingAttribution).GetConstructor(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                    SerializeHandler = GroundingAttributionSerializeHandler
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::GeminiDotnet.V1Beta.Models.GroundingAttribution>(options, objectInfo);
                jsonTypeInfo.NumberHandling = default;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        private static JsonPropertyInfo[] GroundingAttributionPropInit(JsonSerializerOptions options)
        {
            JsonPropertyInfo[] properties = new JsonPropertyInfo[2];

            var info0 = new JsonPropertyInfoValues<global::GeminiDotnet.V1Beta.Content>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1Beta.Models.GroundingAttribution),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.V1Beta.Models.GroundingAttribution)obj).Content,
                Setter = static (obj, value) => throw new System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Content",
                JsonPropertyName = "content",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Models.GroundingAttribution).GetProperty("Content", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, binder: null, typeof(global::GeminiDotnet.V1Beta.Content), System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            properties[0] = JsonMetadataServices.CreatePropertyInfo<global::GeminiDotnet.V1Beta.Content>(options, info0);
            var info1 = new JsonPropertyInfoValues<global::GeminiDotnet.V1Beta.Models.AttributionSourceId>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1Beta.Models.GroundingAttribution),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.V1Beta.Models.GroundingAttribution)obj).SourceId,
                Setter = static (obj, value) => throw new System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "SourceId",
                JsonPropertyName = "sourceId",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Models.GroundingAttribution).GetProperty("SourceId", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, binder: null, typeof(global::GeminiDotnet.V1Beta.Models.AttributionSourceId), System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            properties[1] = JsonMetadataServices.CreatePropertyInfo<global::GeminiDotnet.V1Beta.Models.AttributionSourceId>(options, info1);

            return properties;
        }
    }
}
