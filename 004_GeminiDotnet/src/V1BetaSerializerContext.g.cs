#nullable enable

namespace GeminiDotnet
{
    internal partial class V1BetaJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] ComputerUsePropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[2];

            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::GeminiDotnet.V1Beta.CachedContents.ComputerUseEnvironment>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1Beta.CachedContents.ComputerUse),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.V1Beta.CachedContents.ComputerUse)obj).Environment,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Environment",
                JsonPropertyName = "environment",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.CachedContents.ComputerUse).GetProperty("Environment", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::GeminiDotnet.V1Beta.CachedContents.ComputerUseEnvironment), global::System.Array.Empty<global::System.Type>(), null),
            };
            var property0 = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::GeminiDotnet.V1Beta.CachedContents.ComputerUseEnvironment>(options, info0);
            property0.IsRequired = true;
            properties[0] = property0;

            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.IReadOnlyList<string>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1Beta.CachedContents.ComputerUse),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.V1Beta.CachedContents.ComputerUse)obj).ExcludedPredefinedFunctions!,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ExcludedPredefinedFunctions",
                JsonPropertyName = "excludedPredefinedFunctions",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.CachedContents.ComputerUse).GetProperty("ExcludedPredefinedFunctions", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.Collections.Generic.IReadOnlyList<string>), global::System.Array.Empty<global::System.Type>(), null),
            };
            var property1 = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Collections.Generic.IReadOnlyList<string>>(options, info1);
            properties[1] = property1;

            return properties;
        }

        private void ComputerUseSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::GeminiDotnet.V1Beta.CachedContents.ComputerUse value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            writer.WritePropertyName(PropName_environment);
            global::System.Text.Json.JsonSerializer.Serialize(writer, value.Environment, ComputerUseEnvironment);
            var __prop_excludedPredefinedFunctions = value.ExcludedPredefinedFunctions;
            if (__prop_excludedPredefinedFunctions is not null)
            {
                writer.WritePropertyName(PropName_excludedPredefinedFunctions);
                IReadOnlyListStringSerializeHandler(writer, __prop_excludedPredefinedFunctions);
            }

            writer.WriteEndObject();
        }

        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] ComputerUseCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
        {
            new()
            {
                Name = "Environment",
                ParameterType = typeof(global::GeminiDotnet.V1Beta.CachedContents.ComputerUseEnvironment),
                Position = 0,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "ExcludedPredefinedFunctions",
                ParameterType = typeof(global::System.Collections.Generic.IReadOnlyList<string>),
                Position = 1,
                IsNullable = true,
                IsMemberInitializer = true,
            },
        };
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.CachedContents.ComputerUseEnvironment> ComputerUseEnvironment
        {
            get => _ComputerUseEnvironment ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.CachedContents.ComputerUseEnvironment>)Options.GetTypeInfo(typeof(global::GeminiDotnet.V1Beta.CachedContents.ComputerUseEnvironment));
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.CachedContents.ComputerUseEnvironment> Create_ComputerUseEnvironment(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::GeminiDotnet.V1Beta.CachedContents.ComputerUseEnvironment>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.CachedContents.ComputerUseEnvironment> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.JsonConverter converter = ExpandConverter(typeof(global::GeminiDotnet.V1Beta.CachedContents.ComputerUseEnvironment), new global::System.Text.Json.Serialization.JsonStringEnumConverter<global::GeminiDotnet.V1Beta.CachedContents.ComputerUseEnvironment>(), options, true);
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::GeminiDotnet.V1Beta.CachedContents.ComputerUseEnvironment>(options, converter);
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.CachedContents.DynamicRetrievalConfigMode> DynamicRetrievalConfigMode
        {
            get => _DynamicRetrievalConfigMode ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.CachedContents.DynamicRetrievalConfigMode>)Options.GetTypeInfo(typeof(global::GeminiDotnet.V1Beta.CachedContents.DynamicRetrievalConfigMode));
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.CachedContents.DynamicRetrievalConfigMode> Create_DynamicRetrievalConfigMode(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::GeminiDotnet.V1Beta.CachedContents.DynamicRetrievalConfigMode>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.CachedContents.DynamicRetrievalConfigMode> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.JsonConverter converter = ExpandConverter(typeof(global::GeminiDotnet.V1Beta.CachedContents.DynamicRetrievalConfigMode), new global::System.Text.Json.Serialization.JsonStringEnumConverter<global::GeminiDotnet.V1Beta.CachedContents.DynamicRetrievalConfigMode>(), options, true);
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::GeminiDotnet.V1Beta.CachedContents.DynamicRetrievalConfigMode>(options, converter);
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.CachedContents.DynamicRetrievalConfigMode?> NullableDynamicRetrievalConfigMode
        {
            get => _NullableDynamicRetrievalConfigMode ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.CachedContents.DynamicRetrievalConfigMode?>)Options.GetTypeInfo(typeof(global::GeminiDotnet.V1Beta.CachedContents.DynamicRetrievalConfigMode?));
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.CachedContents.DynamicRetrievalConfigMode?> Create_NullableDynamicRetrievalConfigMode(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::GeminiDotnet.V1Beta.CachedContents.DynamicRetrievalConfigMode?>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.CachedContents.DynamicRetrievalConfigMode?> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.JsonConverter? converter = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.GetNullableConverter<global::GeminiDotnet.V1Beta.CachedContents.DynamicRetrievalConfigMode>(options);
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::GeminiDotnet.V1Beta.CachedContents.DynamicRetrievalConfigMode?>(options, converter);
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.CachedContents.DynamicRetrievalConfiguration> DynamicRetrievalConfiguration
        {
            get => _DynamicRetrievalConfiguration ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.CachedContents.DynamicRetrievalConfiguration>)Options.GetTypeInfo(typeof(global::GeminiDotnet.V1Beta.CachedContents.DynamicRetrievalConfiguration));
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.CachedContents.DynamicRetrievalConfiguration> Create_DynamicRetrievalConfiguration(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::GeminiDotnet.V1Beta.CachedContents.DynamicRetrievalConfiguration>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.CachedContents.DynamicRetrievalConfiguration> jsonTypeInfo))
            {
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::GeminiDotnet.V1Beta.CachedContents.DynamicRetrievalConfiguration>
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::GeminiDotnet.V1Beta.CachedContents.DynamicRetrievalConfiguration { DynamicThreshold = (global::System.Nullable<float>)args[0], Mode = (global::System.Nullable<global::GeminiDotnet.V1Beta.CachedContents.DynamicRetrievalConfigMode>)args[1] },
                    PropertyMetadataInitializer = _ => DynamicRetrievalConfigurationPropInit(options),
                    ConstructorParameterMetadataInitializer = DynamicRetrievalConfigurationCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.CachedContents.DynamicRetrievalConfiguration).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = DynamicRetrievalConfigurationSerializeHandler
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::GeminiDotnet.V1Beta.CachedContents.DynamicRetrievalConfiguration>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] DynamicRetrievalConfigurationPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[2];

            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Nullable<float>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1Beta.CachedContents.DynamicRetrievalConfiguration),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.V1Beta.CachedContents.DynamicRetrievalConfiguration)obj).DynamicThreshold,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "DynamicThreshold",
                JsonPropertyName = "dynamicThreshold",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.CachedContents.DynamicRetrievalConfiguration).GetProperty("DynamicThreshold", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.Nullable<float>), global::System.Array.Empty<global::System.Type>(), null),
            };
            var property0 = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Nullable<float>>(options, info0);
            properties[0] = property0;

            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::GeminiDotnet.V1Beta.CachedContents.DynamicRetrievalConfigMode?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1Beta.CachedContents.DynamicRetrievalConfiguration),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.V1Beta.CachedContents.DynamicRetrievalConfiguration)obj).Mode,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Mode",
                JsonPropertyName = "mode",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.CachedContents.DynamicRetrievalConfiguration).GetProperty("Mode", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::GeminiDotnet.V1Beta.CachedContents.DynamicRetrievalConfigMode?), global::System.Array.Empty<global::System.Type>(), null),
            };
            var property1 = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::GeminiDotnet.V1Beta.CachedContents.DynamicRetrievalConfigMode?>(options, info1);
            properties[1] = property1;

            return properties;
        }

        private void DynamicRetrievalConfigurationSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::GeminiDotnet.V1Beta.CachedContents.DynamicRetrievalConfiguration value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            var __prop_dynamicThreshold = value.DynamicThreshold;
            if (__prop_dynamicThreshold is not null)
            {
                writer.WritePropertyName(PropName_dynamicThreshold);
                global::System.Text.Json.JsonSerializer.Serialize(writer, __prop_dynamicThreshold, NullableSingle);
            }

            var __prop_mode = value.Mode;
            if (__prop_mode is not null)
            {
                writer.WritePropertyName(PropName_mode);
                global::System.Text.Json.JsonSerializer.Serialize(writer, __prop_mode, NullableDynamicRetrievalConfigMode);
            }

            writer.WriteEndObject();
        }

        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] DynamicRetrievalConfigurationCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
        {
            new()
            {
                Name = "DynamicThreshold",
                ParameterType = typeof(global::System.Nullable<float>),
                Position = 0,
                IsNullable = true,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "Mode",
                ParameterType = typeof(global::System.Nullable<global::GeminiDotnet.V1Beta.CachedContents.DynamicRetrievalConfigMode>),
                Position = 1,
                IsNullable = true,
                IsMemberInitializer = true,
            },
        };
    }
}
