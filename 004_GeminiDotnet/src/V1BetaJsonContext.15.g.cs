#nullable enable
#pragma warning disable CS0162, CS0219, IL2026, IL2046, IL2067, IL2072, IL2111

namespace GeminiDotnet
{
    internal partial class V1BetaJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        /// <summary>
        /// Gets the JsonTypeInfo for <see cref="global::System.Nullable{T}"/> of <see cref="global::GeminiDotnet.V1Beta.PromptFeedbackBlockReason"/>.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Nullable<global::GeminiDotnet.V1Beta.PromptFeedbackBlockReason>> NullablePromptFeedbackBlockReason => _NullablePromptFeedbackBlockReason ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Nullable<global::GeminiDotnet.V1Beta.PromptFeedbackBlockReason>>)Options.GetTypeInfo(typeof(global::System.Nullable<global::GeminiDotnet.V1Beta.PromptFeedbackBlockReason>));

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Nullable<global::GeminiDotnet.V1Beta.PromptFeedbackBlockReason>> Create_NullablePromptFeedbackBlockReason(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Nullable<global::GeminiDotnet.V1Beta.PromptFeedbackBlockReason>>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Nullable<global::GeminiDotnet.V1Beta.PromptFeedbackBlockReason>> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.JsonConverter converter = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.GetNullableConverter<global::GeminiDotnet.V1Beta.PromptFeedbackBlockReason>(options);
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::System.Nullable<global::GeminiDotnet.V1Beta.PromptFeedbackBlockReason>>(options, converter);
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Gets the JsonTypeInfo for <see cref="global::GeminiDotnet.V1Beta.ResponseModality"/>.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.ResponseModality> ResponseModality => _ResponseModality ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.ResponseModality>)Options.GetTypeInfo(typeof(global::GeminiDotnet.V1Beta.ResponseModality));

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.ResponseModality> Create_ResponseModality(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::GeminiDotnet.V1Beta.ResponseModality>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.ResponseModality> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.JsonConverter converter = ExpandConverter(typeof(global::GeminiDotnet.V1Beta.ResponseModality), new global::System.Text.Json.Serialization.JsonStringEnumConverter<global::GeminiDotnet.V1Beta.ResponseModality>(), options, true);
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::GeminiDotnet.V1Beta.ResponseModality>(options, converter);
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Gets the JsonTypeInfo for <see cref="global::GeminiDotnet.V1Beta.SafetyFeedback"/>.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.SafetyFeedback> SafetyFeedback => _SafetyFeedback ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.SafetyFeedback>)Options.GetTypeInfo(typeof(global::GeminiDotnet.V1Beta.SafetyFeedback));

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.SafetyFeedback> Create_SafetyFeedback(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::GeminiDotnet.V1Beta.SafetyFeedback>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.SafetyFeedback> jsonTypeInfo))
            {
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::GeminiDotnet.V1Beta.SafetyFeedback>
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args =>
                        new GeminiDotnet.V1Beta.SafetyFeedback
                        {
                            Rating = ((global::GeminiDotnet.V1Beta.Models.SafetyRating?)args[0])!,
                            Setting = ((global::GeminiDotnet.V1Beta.Models.SafetySetting?)args[1])!,
                        },
                    PropertyMetadataInitializer = _ => SafetyFeedbackPropInit(options),
                    ConstructorParameterMetadataInitializer = SafetyFeedbackCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.SafetyFeedback).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null)!,
                    SerializeHandler = SafetyFeedbackSerializeHandler
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::GeminiDotnet.V1Beta.SafetyFeedback>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] SafetyFeedbackPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[2];

            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::GeminiDotnet.V1Beta.Models.SafetyRating>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1Beta.SafetyFeedback),
                Converter = null,
                Getter = static (obj) => ((global::GeminiDotnet.V1Beta.SafetyFeedback)obj).Rating,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Rating",
                JsonPropertyName = "rating",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.SafetyFeedback).GetProperty("Rating", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(global::GeminiDotnet.V1Beta.Models.SafetyRating), types: global::System.Array.Empty<global::System.Type>(), modifiers: null)!,
            };

            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::GeminiDotnet.V1Beta.Models.SafetyRating>(options, info0);

            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::GeminiDotnet.V1Beta.Models.SafetySetting>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1Beta.SafetyFeedback),
                Converter = null,
                Getter = static (obj) => ((global::GeminiDotnet.V1Beta.SafetyFeedback)obj).Setting,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Setting",
                JsonPropertyName = "setting",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.SafetyFeedback).GetProperty("Setting", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(global::GeminiDotnet.V1Beta.Models.SafetySetting), types: global::System.Array.Empty<global::System.Type>(), modifiers: null)!,
            };

            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::GeminiDotnet.V1Beta.Models.SafetySetting>(options, info1);

            return properties;
        }

        private void SafetyFeedbackSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::GeminiDotnet.V1Beta.SafetyFeedback value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            global::GeminiDotnet.V1Beta.Models.SafetyRating? __value_rating = value.Rating;
            if (__value_rating != null)
            {
                writer.WritePropertyName(PropName_rating);
                SafetyRatingSerializeHandler(writer, __value_rating);
            }

            global::GeminiDotnet.V1Beta.Models.SafetySetting? __value_setting = value.Setting;
            if (__value_setting != null)
            {
                writer.WritePropertyName(PropName_setting);
                SafetySettingSerializeHandler(writer, __value_setting);
            }

            writer.WriteEndObject();
        }

        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] SafetyFeedbackCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
        {
            new()
            {
                Name = "Rating",
                ParameterType = typeof(global::GeminiDotnet.V1Beta.Models.SafetyRating),
                Position = 0,
                IsNullable = true,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "Setting",
                ParameterType = typeof(global::GeminiDotnet.V1Beta.Models.SafetySetting),
                Position = 1,
                IsNullable = true,
                IsMemberInitializer = true,
            },
        };

        /// <summary>
        /// Gets the JsonTypeInfo for <see cref="global::GeminiDotnet.V1Beta.ServiceTier"/>.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.ServiceTier> ServiceTier => _ServiceTier ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.ServiceTier>)Options.GetTypeInfo(typeof(global::GeminiDotnet.V1Beta.ServiceTier));

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.ServiceTier> Create_ServiceTier(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::GeminiDotnet.V1Beta.ServiceTier>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.ServiceTier> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.JsonConverter converter = ExpandConverter(typeof(global::GeminiDotnet.V1Beta.ServiceTier), new global::System.Text.Json.Serialization.JsonStringEnumConverter<global::GeminiDotnet.V1Beta.ServiceTier>(), options, true);
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::GeminiDotnet.V1Beta.ServiceTier>(options, converter);
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Gets the JsonTypeInfo for <see cref="global::System.Nullable{T}"/> of <see cref="global::GeminiDotnet.V1Beta.ServiceTier"/>.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Nullable<global::GeminiDotnet.V1Beta.ServiceTier>> NullableServiceTier => _NullableServiceTier ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Nullable<global::GeminiDotnet.V1Beta.ServiceTier>>)Options.GetTypeInfo(typeof(global::System.Nullable<global::GeminiDotnet.V1Beta.ServiceTier>));

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Nullable<global::GeminiDotnet.V1Beta.ServiceTier>> Create_NullableServiceTier(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Nullable<global::GeminiDotnet.V1Beta.ServiceTier>>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Nullable<global::GeminiDotnet.V1Beta.ServiceTier>> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.JsonConverter converter = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.GetNullableConverter<global::GeminiDotnet.V1Beta.ServiceTier>(options);
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::System.Nullable<global::GeminiDotnet.V1Beta.ServiceTier>>(options, converter);
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Gets the JsonTypeInfo for <see cref="global::GeminiDotnet.V1Beta.SpeakerVoiceConfiguration"/>.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.SpeakerVoiceConfiguration> SpeakerVoiceConfiguration => _SpeakerVoiceConfiguration ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.SpeakerVoiceConfiguration>)Options.GetTypeInfo(typeof(global::GeminiDotnet.V1Beta.SpeakerVoiceConfiguration));

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.SpeakerVoiceConfiguration> Create_SpeakerVoiceConfiguration(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::GeminiDotnet.V1Beta.SpeakerVoiceConfiguration>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.SpeakerVoiceConfiguration> jsonTypeInfo))
            {
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::GeminiDotnet.V1Beta.SpeakerVoiceConfiguration>
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args =>
                        new GeminiDotnet.V1Beta.SpeakerVoiceConfiguration
                        {
                            Speaker = (string)args[0],
                            VoiceConfiguration = ((global::GeminiDotnet.V1Beta.VoiceConfiguration)args[1]),
                        },
                    PropertyMetadataInitializer = _ => SpeakerVoiceConfigurationPropInit(options),
                    ConstructorParameterMetadataInitializer = SpeakerVoiceConfigurationCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.SpeakerVoiceConfiguration).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null)!,
                    SerializeHandler = SpeakerVoiceConfigurationSerializeHandler
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::GeminiDotnet.V1Beta.SpeakerVoiceConfiguration>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
