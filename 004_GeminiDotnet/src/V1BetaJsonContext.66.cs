/*
 * Supplies System.Text.Json metadata and direct write handlers for the V1Beta models
 * SpeakerVoiceConfiguration, SpeechConfiguration and Status. Each property initializer describes a
 * model's members: C# name, JSON name, getter, nullability and ignore rule. Each
 * constructor-parameter initializer lists the same members by position, so a reader can gather
 * values into an args array and then build the object through one object initializer. The public
 * typed properties fetch a JsonTypeInfo through Options.GetTypeInfo and cache it in a field. The
 * Create_ methods build that metadata, and the serialize handlers write JSON directly, passing
 * nested objects to the other handlers in this class.
 */
namespace GeminiDotnet
{
    internal partial class V1BetaJsonContext
    {
        /// <summary>
        /// Builds metadata for the two SpeakerVoiceConfiguration members. Both are marked required
        /// and non-nullable on read and write, which differs from the optional members of
        /// SpeechConfiguration further down.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] SpeakerVoiceConfigurationPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[2];

            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1Beta.SpeakerVoiceConfiguration),
                Converter = null,
                Getter = static (obj) => ((global::GeminiDotnet.V1Beta.SpeakerVoiceConfiguration)obj).Speaker,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Speaker",
                JsonPropertyName = "speaker",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.SpeakerVoiceConfiguration).GetProperty("Speaker", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(string), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info0);
            // Required means a JSON object that lacks "speaker" fails to deserialize, rather than
            // producing an instance with a missing speaker.
            properties[0].IsRequired = true;
            properties[0].IsGetNullable = false;
            properties[0].IsSetNullable = false;

            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::GeminiDotnet.V1Beta.VoiceConfiguration>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1Beta.SpeakerVoiceConfiguration),
                Converter = null,
                Getter = static (obj) => ((global::GeminiDotnet.V1Beta.SpeakerVoiceConfiguration)obj).VoiceConfiguration,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "VoiceConfiguration",
                JsonPropertyName = "voiceConfig",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.SpeakerVoiceConfiguration).GetProperty("VoiceConfiguration", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(global::GeminiDotnet.V1Beta.VoiceConfiguration), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::GeminiDotnet.V1Beta.VoiceConfiguration>(options, info1);
            // Same rule as for speaker: a payload without "voiceConfig" is rejected.
            properties[1].IsRequired = true;
            properties[1].IsGetNullable = false;
            properties[1].IsSetNullable = false;

            return properties;
        }

        /// <summary>
        /// Writes a SpeakerVoiceConfiguration straight to the writer. A null instance becomes a
        /// JSON null. Both members are required, so there are no skip checks and both keys are
        /// always emitted.
        /// </summary>
        private void SpeakerVoiceConfigurationSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::GeminiDotnet.V1Beta.SpeakerVoiceConfiguration? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            // Writes the speaker with its pre-encoded name. When Speaker holds null,
            // Utf8JsonWriter.WriteString writes a JSON null value instead of skipping the key.
            writer.WriteString(PropName_speaker, value.Speaker);
            // The property name must be written first, because the nested handler only writes a
            // value. Swapping these two calls would produce invalid JSON.
            writer.WritePropertyName(PropName_voiceConfig);
            VoiceConfigurationSerializeHandler(writer, value.VoiceConfiguration);
            writer.WriteEndObject();
        }

        /// <summary>
        /// Positions 0 and 1 index the args array that a reader fills. IsMemberInitializer marks
        /// these as init-only members set after creation, not real constructor parameters.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] SpeakerVoiceConfigurationCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
        {
            new()
            {
                Name = "Speaker",
                ParameterType = typeof(string),
                Position = 0,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "VoiceConfiguration",
                ParameterType = typeof(global::GeminiDotnet.V1Beta.VoiceConfiguration),
                Position = 1,
                IsNullable = false,
                IsMemberInitializer = true,
            },
        };

        /// <summary>
        /// Resolves once through Options.GetTypeInfo and keeps the result in _SpeechConfiguration,
        /// so later reads skip the lookup.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.SpeechConfiguration> SpeechConfiguration
        {
            get => _SpeechConfiguration ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.SpeechConfiguration>)Options.GetTypeInfo(typeof(global::GeminiDotnet.V1Beta.SpeechConfiguration));
        }
        /// <summary>
        /// If TryGetTypeInfoForRuntimeCustomConverter supplies a type info, that is used as is.
        /// Otherwise object metadata is built here. Both paths end by stamping this context as the
        /// resolver.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.SpeechConfiguration> Create_SpeechConfiguration(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::GeminiDotnet.V1Beta.SpeechConfiguration>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.SpeechConfiguration> jsonTypeInfo))
            {
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::GeminiDotnet.V1Beta.SpeechConfiguration>
                {
                    // There is no parameterless creator, so every deserialized SpeechConfiguration
                    // is built by the parameterized creator below.
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::GeminiDotnet.V1Beta.SpeechConfiguration
                    {
                        // Each args index must match the Position in
                        // SpeechConfigurationCtorParamInit. For example, args[1] feeds
                        // MultiSpeakerVoiceConfiguration because that entry has Position = 1.
                        // Reordering one side without the other would cast values into the wrong
                        // members.
                        LanguageCode = (string?)args[0],
                        MultiSpeakerVoiceConfiguration = (global::GeminiDotnet.V1Beta.MultiSpeakerVoiceConfiguration?)args[1],
                        VoiceConfiguration = (global::GeminiDotnet.V1Beta.VoiceConfiguration?)args[2]
                    },
                    PropertyMetadataInitializer = _ => SpeechConfigurationPropInit(options),
                    ConstructorParameterMetadataInitializer = SpeechConfigurationCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.SpeechConfiguration).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
                    SerializeHandler = SpeechConfigurationSerializeHandler
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::GeminiDotnet.V1Beta.SpeechConfiguration>(options, objectInfo);
                // A null NumberHandling leaves number handling to the options rather than
                // overriding it for this type.
                jsonTypeInfo.NumberHandling = null;
            }

            // Set on both branches, so the returned info reports this context as its source
            // whether or not a custom converter was found.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        /// <summary>
        /// Builds metadata for the three SpeechConfiguration members. None of them is required, and
        /// each uses WhenWritingDefault, so an absent member simply stays null.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] SpeechConfigurationPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[3];

            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1Beta.SpeechConfiguration),
                Converter = null,
                Getter = static (obj) => ((global::GeminiDotnet.V1Beta.SpeechConfiguration)obj).LanguageCode,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "LanguageCode",
                JsonPropertyName = "languageCode",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.SpeechConfiguration).GetProperty("LanguageCode", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(string), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            // No IsRequired or nullability flags are set here, unlike the
            // SpeakerVoiceConfiguration members, so a missing or null languageCode is accepted.
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string?>(options, info0);

            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::GeminiDotnet.V1Beta.MultiSpeakerVoiceConfiguration?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1Beta.SpeechConfiguration),
                Converter = null,
                Getter = static (obj) => ((global::GeminiDotnet.V1Beta.SpeechConfiguration)obj).MultiSpeakerVoiceConfiguration,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "MultiSpeakerVoiceConfiguration",
                JsonPropertyName = "multiSpeakerVoiceConfig",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.SpeechConfiguration).GetProperty("MultiSpeakerVoiceConfiguration", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(global::GeminiDotnet.V1Beta.MultiSpeakerVoiceConfiguration), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            // The nested multi-speaker settings get metadata only for this property slot. How that
            // nested object itself is described is up to its own type info.
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::GeminiDotnet.V1Beta.MultiSpeakerVoiceConfiguration?>(options, info1);

            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::GeminiDotnet.V1Beta.VoiceConfiguration?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1Beta.SpeechConfiguration),
                Converter = null,
                Getter = static (obj) => ((global::GeminiDotnet.V1Beta.SpeechConfiguration)obj).VoiceConfiguration,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "VoiceConfiguration",
                JsonPropertyName = "voiceConfig",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.SpeechConfiguration).GetProperty("VoiceConfiguration", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(global::GeminiDotnet.V1Beta.VoiceConfiguration), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            // Both voiceConfig and multiSpeakerVoiceConfig can be present together; nothing here
            // makes them mutually exclusive.
            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::GeminiDotnet.V1Beta.VoiceConfiguration?>(options, info2);

            return properties;
        }

        /// <summary>
        /// Writes SpeechConfiguration directly and mirrors WhenWritingDefault by hand, skipping
        /// each null member. For example, an instance with only LanguageCode = "en-US" produces
        /// {"languageCode":"en-US"}, and one with all members null produces {}.
        /// </summary>
        private void SpeechConfigurationSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::GeminiDotnet.V1Beta.SpeechConfiguration? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            // Each property is read once into a local, so the null check and the write use the
            // same value.
            var valueLanguageCode = value.LanguageCode;
            if (valueLanguageCode != null)
            {
                writer.WriteString(PropName_languageCode, valueLanguageCode);
            }

            var valueMultiSpeakerVoiceConfiguration = value.MultiSpeakerVoiceConfiguration;
            if (valueMultiSpeakerVoiceConfiguration != null)
            {
                // The name goes out only after the null check passes, so a skipped member leaves
                // no dangling key.
                writer.WritePropertyName(PropName_multiSpeakerVoiceConfig);
                MultiSpeakerVoiceConfigurationSerializeHandler(writer, valueMultiSpeakerVoiceConfiguration);
            }

            var valueVoiceConfiguration = value.VoiceConfiguration;
            if (valueVoiceConfiguration != null)
            {
                writer.WritePropertyName(PropName_voiceConfig);
                // Reuses the same VoiceConfiguration handler that SpeakerVoiceConfiguration uses,
                // so both produce identical nested shapes.
                VoiceConfigurationSerializeHandler(writer, valueVoiceConfiguration);
            }

            writer.WriteEndObject();
        }

        /// <summary>
        /// All three entries are nullable, so a reader may leave any slot of args empty, matching
        /// the optional property metadata.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] SpeechConfigurationCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
        {
            new()
            {
                Name = "LanguageCode",
                ParameterType = typeof(string),
                Position = 0,
                IsNullable = true,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "MultiSpeakerVoiceConfiguration",
                ParameterType = typeof(global::GeminiDotnet.V1Beta.MultiSpeakerVoiceConfiguration),
                Position = 1,
                IsNullable = true,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "VoiceConfiguration",
                ParameterType = typeof(global::GeminiDotnet.V1Beta.VoiceConfiguration),
                Position = 2,
                IsNullable = true,
                IsMemberInitializer = true,
            },
        };

        /// <summary>
        /// Caches the Status type info the same way as SpeechConfiguration: the first read resolves
        /// it through Options, and later reads return _Status.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Status> Status
        {
            get => _Status ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Status>)Options.GetTypeInfo(typeof(global::GeminiDotnet.V1Beta.Status));
        }
        /// <summary>
        /// Follows the same pattern as Create_SpeechConfiguration: a converter-supplied type info
        /// wins, otherwise object metadata is built from the positional creator, StatusPropInit and
        /// StatusCtorParamInit.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Status> Create_Status(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::GeminiDotnet.V1Beta.Status>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Status> jsonTypeInfo))
            {
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::GeminiDotnet.V1Beta.Status>
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::GeminiDotnet.V1Beta.Status
                    {
                        // Code and Message are nullable and accept null slots. Details is cast to
                        // the non-nullable struct ReadOnlyMemory<JsonElement>, so the value in
                        // args[1] must be a boxed ReadOnlyMemory<JsonElement> for the cast to
                        // succeed.
                        Code = (int?)args[0],
                        Details = (global::System.ReadOnlyMemory<global::System.Text.Json.JsonElement>)args[1],
                        Message = (string?)args[2]
                    },
                    PropertyMetadataInitializer = _ => StatusPropInit(options),
                    ConstructorParameterMetadataInitializer = StatusCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Status).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
                    SerializeHandler = StatusSerializeHandler
                };

                // Creates the object metadata from the values above. Its property and parameter
                // lists are built later, through the initializers, when they are first needed.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::GeminiDotnet.V1Beta.Status>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            // The converter branch and the metadata branch both return an info that names this
            // context as its resolver.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
