/*
 * Supplies JSON metadata for a nullable thinking-level value, a thinking configuration object and
 * a tool call object within a partial serializer context. Each public property caches the metadata
 * that Options resolves for its type. Each Create_ method builds that metadata unless the options
 * already carry a runtime custom converter for the type. For an object type, the Create_ method
 * wires together three pieces: a property list, a constructor parameter list whose positions index
 * the creator's args array, and a serialize handler that writes properties straight to a
 * Utf8JsonWriter. Every metadata instance these methods return records this context as its
 * originating resolver.
 */
#nullable disable
namespace GeminiDotnet
{
    using global::System.Text.Json.Serialization;
    using global::System.Text.Json.Serialization.Metadata;
    using global::System.CodeDom.Compiler;
    using global::System.Buffers;
    using global::System.Reflection;
    using global::System.Text.Json;
    using global::System.Collections.Generic;
    using global::GeminiDotnet;

    internal partial class V1BetaJsonContext : JsonSerializerContext
    {
        /// <summary>
        /// Builds metadata for the nullable thinking level, so a null reads and writes as JSON null
        /// and a present value goes through the converter for the underlying type.
        /// </summary>
        private JsonTypeInfo<global::GeminiDotnet.V1Beta.ThinkingConfigThinkingLevel?> Create_NullableThinkingConfigThinkingLevel(JsonSerializerOptions options)
        {
            // A custom converter registered on the options for this exact nullable type takes
            // precedence, and the built-in path below is skipped entirely.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::GeminiDotnet.V1Beta.ThinkingConfigThinkingLevel?>(options, out JsonTypeInfo<global::GeminiDotnet.V1Beta.ThinkingConfigThinkingLevel?> jsonTypeInfo))
            {
                // The nullable converter wraps whatever converter the options supply for the
                // non-nullable level type, so a custom level converter still applies inside the
                // wrapper.
                JsonConverter converter2 = JsonMetadataServices.GetNullableConverter<global::GeminiDotnet.V1Beta.ThinkingConfigThinkingLevel>(options);
                jsonTypeInfo = JsonMetadataServices.CreateValueInfo<global::GeminiDotnet.V1Beta.ThinkingConfigThinkingLevel?>(options, converter2);
            }

            // Set on both paths, including when a custom converter supplied the info, so the
            // metadata is tied back to this context either way.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        public JsonTypeInfo<global::GeminiDotnet.V1Beta.ThinkingConfiguration> ThinkingConfiguration
        {
            get
            {
                // The ??= means only the first read that finds the field null asks Options for the
                // metadata; later reads return the cached instance.
                return _ThinkingConfiguration ??= (JsonTypeInfo<global::GeminiDotnet.V1Beta.ThinkingConfiguration>)Options.GetTypeInfo(typeof(global::GeminiDotnet.V1Beta.ThinkingConfiguration));
            }
        }

        /// <summary>
        /// Describes how a thinking configuration is created, which members it has, and how it is
        /// written.
        /// </summary>
        private JsonTypeInfo<global::GeminiDotnet.V1Beta.ThinkingConfiguration> Create_ThinkingConfiguration(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::GeminiDotnet.V1Beta.ThinkingConfiguration>(options, out JsonTypeInfo<global::GeminiDotnet.V1Beta.ThinkingConfiguration> jsonTypeInfo))
            {
                JsonObjectInfoValues<global::GeminiDotnet.V1Beta.ThinkingConfiguration> objectInfo = new JsonObjectInfoValues<global::GeminiDotnet.V1Beta.ThinkingConfiguration>
                {
                    // With no parameterless creator, deserialization always goes through the
                    // parameterized creator below, which collects all values first and then builds
                    // the object in one step.
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::GeminiDotnet.V1Beta.ThinkingConfiguration
                    {
                        // Each args slot matches a Position in ThinkingConfigurationCtorParamInit,
                        // so index 0 is IncludeThoughts, 1 is ThinkingBudget and 2 is
                        // ThinkingLevel; reordering one list without the other would put values
                        // into the wrong members.
                        IncludeThoughts = (bool?)args[0],
                        ThinkingBudget = (int?)args[1],
                        ThinkingLevel = (global::GeminiDotnet.V1Beta.ThinkingConfigThinkingLevel?)args[2],
                    },
                    PropertyMetadataInitializer = _ => ThinkingConfigurationPropInit(options),
                    ConstructorParameterMetadataInitializer = ThinkingConfigurationCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.ThinkingConfiguration).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = ThinkingConfigurationSerializeHandler
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::GeminiDotnet.V1Beta.ThinkingConfiguration>(options, objectInfo);
                // Null here leaves number handling to whatever the options specify.
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        private static JsonPropertyInfo[] ThinkingConfigurationPropInit(JsonSerializerOptions options)
        {
            // The array order fixes the order of the property list; the three entries differ only
            // in type, getter and names.
            JsonPropertyInfo[] props = new JsonPropertyInfo[3];
            var info0 = new JsonPropertyInfoValues<bool?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1Beta.ThinkingConfiguration),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.V1Beta.ThinkingConfiguration)obj).IncludeThoughts,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "IncludeThoughts",
                JsonPropertyName = "includeThoughts",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.ThinkingConfiguration).GetProperty("IncludeThoughts", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(bool?), global::System.Array.Empty<global::System.Type>(), null),
            };

            // Each entry is turned into real property metadata right away with the same options,
            // so converters for bool? are resolved from them.
            props[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);

            var info1 = new JsonPropertyInfoValues<int?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1Beta.ThinkingConfiguration),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.V1Beta.ThinkingConfiguration)obj).ThinkingBudget,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ThinkingBudget",
                JsonPropertyName = "thinkingBudget",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.ThinkingConfiguration).GetProperty("ThinkingBudget", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(int?), global::System.Array.Empty<global::System.Type>(), null),
            };

            props[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);

            var info2 = new JsonPropertyInfoValues<global::GeminiDotnet.V1Beta.ThinkingConfigThinkingLevel?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1Beta.ThinkingConfiguration),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.V1Beta.ThinkingConfiguration)obj).ThinkingLevel,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ThinkingLevel",
                JsonPropertyName = "thinkingLevel",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.ThinkingConfiguration).GetProperty("ThinkingLevel", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::GeminiDotnet.V1Beta.ThinkingConfigThinkingLevel?), global::System.Array.Empty<global::System.Type>(), null),
            };

            props[2] = JsonMetadataServices.CreatePropertyInfo(options, info2);

            return props;
        }

        /// <summary>
        /// Writes the object directly and skips every null member, which mirrors
        /// WhenWritingDefault. For example, IncludeThoughts = true, ThinkingBudget = null and
        /// ThinkingLevel = null produce {"includeThoughts":true}.
        /// </summary>
        private void ThinkingConfigurationSerializeHandler(Utf8JsonWriter writer, global::GeminiDotnet.V1Beta.ThinkingConfiguration value)
        {
            // A null instance becomes a bare JSON null and not an empty object.
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            // Each member is read once into a local, so the null check and the write use the same
            // value.
            bool? valueIncludeThoughts = value.IncludeThoughts;
            if (valueIncludeThoughts is not null)
            {
                writer.WritePropertyName(PropName_includeThoughts);
                // Writing the value through the context's NullableBoolean metadata keeps any
                // converter configured for bool? in effect.
                global::System.Text.Json.JsonSerializer.Serialize(writer, valueIncludeThoughts, NullableBoolean);
            }

            int? valueThinkingBudget = value.ThinkingBudget;
            if (valueThinkingBudget is not null)
            {
                writer.WritePropertyName(PropName_thinkingBudget);
                global::System.Text.Json.JsonSerializer.Serialize(writer, valueThinkingBudget, NullableInt32);
            }

            global::GeminiDotnet.V1Beta.ThinkingConfigThinkingLevel? valueThinkingLevel = value.ThinkingLevel;
            if (valueThinkingLevel is not null)
            {
                writer.WritePropertyName(PropName_thinkingLevel);
                // Uses the nullable-level metadata built by
                // Create_NullableThinkingConfigThinkingLevel, so a custom level converter affects
                // this path too.
                global::System.Text.Json.JsonSerializer.Serialize(writer, valueThinkingLevel, NullableThinkingConfigThinkingLevel);
            }

            // Properties always appear in the fixed order includeThoughts, thinkingBudget,
            // thinkingLevel, whatever order they had when read.
            writer.WriteEndObject();
        }

        /// <summary>
        /// Declares three init members as pseudo constructor parameters. Position gives each
        /// value's args index for the creator, and IsMemberInitializer marks the values as set by
        /// an object initializer instead of a real constructor argument.
        /// </summary>
        private static JsonParameterInfoValues[] ThinkingConfigurationCtorParamInit() => new JsonParameterInfoValues[]
        {
            new()
            {
                Name = "IncludeThoughts",
                ParameterType = typeof(bool?),
                Position = 0,
                IsNullable = true,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "ThinkingBudget",
                ParameterType = typeof(int?),
                Position = 1,
                IsNullable = true,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "ThinkingLevel",
                ParameterType = typeof(global::GeminiDotnet.V1Beta.ThinkingConfigThinkingLevel?),
                Position = 2,
                IsNullable = true,
                IsMemberInitializer = true,
            }
        };

        public JsonTypeInfo<global::GeminiDotnet.V1Beta.ToolCall> ToolCall
        {
            get
            {
                // Same caching pattern as ThinkingConfiguration, stored in _ToolCall.
                return _ToolCall ??= (JsonTypeInfo<global::GeminiDotnet.V1Beta.ToolCall>)Options.GetTypeInfo(typeof(global::GeminiDotnet.V1Beta.ToolCall));
            }
        }

        private JsonTypeInfo<global::GeminiDotnet.V1Beta.ToolCall> Create_ToolCall(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::GeminiDotnet.V1Beta.ToolCall>(options, out JsonTypeInfo<global::GeminiDotnet.V1Beta.ToolCall> jsonTypeInfo))
            {
                JsonObjectInfoValues<global::GeminiDotnet.V1Beta.ToolCall> objectInfo = new JsonObjectInfoValues<global::GeminiDotnet.V1Beta.ToolCall>
                {
                    // As with the thinking configuration, a tool call is only built through the
                    // parameterized creator, which fills all three init-only members at once.
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::GeminiDotnet.V1Beta.ToolCall
                    {
                        // Arguments is held as a JsonElement, so its JSON content is kept as is
                        // rather than mapped to a typed model.
                        Arguments = (global::System.Text.Json.JsonElement)args[0],
                        Id = (string)args[1],
                        ToolType = (global::GeminiDotnet.V1Beta.ToolType)args[2],
                    },
                    PropertyMetadataInitializer = _ => ToolCallPropInit(options),
                    ConstructorParameterMetadataInitializer = ToolCallCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.ToolCall).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = ToolCallSerializeHandler
                };

                // Ignoring the custom-converter branch, this builds the object metadata in the
                // same order as for the thinking configuration: first the object description, then
                // default number handling, then the resolver link below.
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::GeminiDotnet.V1Beta.ToolCall>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
#nullable restore
