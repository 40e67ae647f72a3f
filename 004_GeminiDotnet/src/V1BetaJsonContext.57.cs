/*
 * Supplies System.Text.Json contracts for three V1Beta model types, ModalityTokenCount, Model and
 * MetadataFilter, through this JsonSerializerContext. Each Create_ method first lets a converter
 * registered on the options take over the type. Otherwise it builds object metadata from a
 * property initializer, a constructor-parameter initializer and a direct serialize handler. The
 * model properties are init-only, so reading creates each instance in one step from an argument
 * array whose slot order must match the declared parameter positions. ModalityTokenCount leaves
 * out null members, while MetadataFilter treats both of its members as required and non-nullable.
 */
#nullable disable annotations

namespace GeminiDotnet
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Linq;
    using global::System.Text.Json;
    using global::System.Text.Json.Serialization;
    using global::System.Text.Json.Serialization.Converters;
    using global::System.Text.Json.Serialization.Metadata;

    internal partial class V1BetaJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
#nullable disable
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Models.ModalityTokenCount> Create_ModalityTokenCount(global::System.Text.Json.JsonSerializerOptions options)
        {
            // If the options carry a converter for ModalityTokenCount,
            // TryGetTypeInfoForRuntimeCustomConverter returns a contract built around that
            // converter and the block below is skipped. The property-based contract is assembled
            // only when it returns false.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::GeminiDotnet.V1Beta.Models.ModalityTokenCount>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Models.ModalityTokenCount> jsonTypeInfo))
            {
                // The delegates gathered here are stored and called by the serializer later, when
                // it reads, writes or configures the contract, not while this object is built.
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::GeminiDotnet.V1Beta.Models.ModalityTokenCount>
                {
                    // No parameterless creator is supplied, so deserialization must use the
                    // parameterized creator. It collects every value first and builds the object
                    // with an initializer. args[0] becomes Modality and args[1] TokenCount, the
                    // positions declared in ModalityTokenCountCtorParamInit.
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::GeminiDotnet.V1Beta.Models.ModalityTokenCount(){ Modality = (global::GeminiDotnet.V1Beta.Models.GenerativeLanguageModality?)args[0], TokenCount = (int?)args[1] },
                    PropertyMetadataInitializer = _ => ModalityTokenCountPropInit(options),
                    ConstructorParameterMetadataInitializer = ModalityTokenCountCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Models.ModalityTokenCount).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                    SerializeHandler = ModalityTokenCountSerializeHandler
                };

                // CreateObjectInfo ties the metadata to these options. The property and parameter
                // lists come from the initializer delegates rather than being built here.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::GeminiDotnet.V1Beta.Models.ModalityTokenCount>(options, objectInfo);
                jsonTypeInfo.NumberHandling = default;
            }
            // This is set on both branches, so the converter-based contract also records this
            // context as the resolver that produced it.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
#nullable restore

        /// <summary>
        /// Builds the two property descriptors for ModalityTokenCount. Each is created against the
        /// same options as the owning type, so converter lookups for its members use those options
        /// too.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] ModalityTokenCountPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[2];

            // Converter null means the converter for GenerativeLanguageModality? is taken from the
            // options rather than fixed here.
            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::GeminiDotnet.V1Beta.Models.GenerativeLanguageModality?>
            {
                // The setter throws because the property is init-only, so values read from JSON
                // reach it only through the parameterized creator. WhenWritingDefault skips the
                // member when it equals its default, which is null for a nullable enum.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1Beta.Models.ModalityTokenCount),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.V1Beta.Models.ModalityTokenCount)obj).Modality,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Modality",
                JsonPropertyName = "modality",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Models.ModalityTokenCount).GetProperty("Modality", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(global::GeminiDotnet.V1Beta.Models.GenerativeLanguageModality?), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            // Slot 0 holds Modality. The handler in ModalityTokenCountSerializeHandler follows the
            // same null-skipping rule when it writes this member.
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::GeminiDotnet.V1Beta.Models.GenerativeLanguageModality?>(options, info0);

            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int?>
            {
                // TokenCount follows the same pattern as Modality. It is init-only, left out when
                // null, and named tokenCount in JSON while the C# name stays TokenCount.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1Beta.Models.ModalityTokenCount),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.V1Beta.Models.ModalityTokenCount)obj).TokenCount,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "TokenCount",
                JsonPropertyName = "tokenCount",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Models.ModalityTokenCount).GetProperty("TokenCount", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(int?), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<int?>(options, info1);

            return properties;
        }

        /// <summary>
        /// Writes a ModalityTokenCount straight to the writer without going through the property
        /// descriptors. Its output has to agree with the WhenWritingDefault rule above, so each
        /// member is checked for null before its name is written.
        /// </summary>
        private void ModalityTokenCountSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::GeminiDotnet.V1Beta.Models.ModalityTokenCount value)
        {
            // A null instance becomes the JSON literal null rather than an empty object.
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            // The getter is read once into a local, so the null check and the written value see
            // the same value.
            global::GeminiDotnet.V1Beta.Models.GenerativeLanguageModality? propVModality = value.Modality;
            if (propVModality != null)
            {
                // The name comes from PropName_modality. The value goes through the
                // NullableGenerativeLanguageModality contract, so that contract decides how the
                // enum appears in JSON.
                writer.WritePropertyName(PropName_modality);
                global::System.Text.Json.JsonSerializer.Serialize(writer, propVModality, NullableGenerativeLanguageModality);
            }
            int? propVTokenCount = value.TokenCount;
            // For example, TokenCount = 12 with Modality = null writes {"tokenCount":12}, and both
            // null write {}.
            if (propVTokenCount != null)
            {
                writer.WritePropertyName(PropName_tokenCount);
                global::System.Text.Json.JsonSerializer.Serialize(writer, propVTokenCount, NullableInt32);
            }

            // The object is closed on every non-null path, including when both members were
            // skipped.
            writer.WriteEndObject();
        }

        /// <summary>
        /// Lists the two values the parameterized creator reads from args, in slot order.
        /// IsMemberInitializer marks them as initializer members rather than true constructor
        /// parameters. IsNullable lets either slot hold null.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] ModalityTokenCountCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
        {
            new()
            {
                // The name matches the property Modality, so the value read for that property goes
                // to position 0. The creator then casts it to GenerativeLanguageModality?.
                Name = "Modality",
                ParameterType = typeof(global::GeminiDotnet.V1Beta.Models.GenerativeLanguageModality?),
                Position = 0,
                IsNullable = true,
                IsMemberInitializer = true
            },
            new()
            {
                Name = "TokenCount",
                ParameterType = typeof(int?),
                Position = 1,
                IsNullable = true,
                IsMemberInitializer = true
            },
        };

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
#nullable disable
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Models.ModalityTokenCount> ModalityTokenCount => _ModalityTokenCount ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Models.ModalityTokenCount>)Options.GetTypeInfo(typeof(global::GeminiDotnet.V1Beta.Models.ModalityTokenCount));
#nullable restore

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
#nullable disable
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Models.Model> Create_Model(global::System.Text.Json.JsonSerializerOptions options)
        {
            // Model gets the same converter check first. The object metadata is built only when no
            // converter from the options claims the type.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::GeminiDotnet.V1Beta.Models.Model>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Models.Model> jsonTypeInfo))
            {
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::GeminiDotnet.V1Beta.Models.Model>
                {
                    // Model is created in one step from thirteen slots, 0 through 12: BaseModelId,
                    // Description, DisplayName, InputTokenLimit, MaxTemperature, Name,
                    // OutputTokenLimit, SupportedGenerationMethods, Temperature, Thinking, TopK,
                    // TopP, Version. The positions from ModelCtorParamInit decide which slot each
                    // value fills. A mismatch would cast a value into the wrong member type.
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::GeminiDotnet.V1Beta.Models.Model(){ BaseModelId = (string)args[0], Description = (string)args[1], DisplayName = (string)args[2], InputTokenLimit = (int?)args[3], MaxTemperature = (float?)args[4], Name = (string)args[5], OutputTokenLimit = (int?)args[6], SupportedGenerationMethods = (global::System.Collections.Generic.IReadOnlyList<string>)args[7], Temperature = (float?)args[8], Thinking = (bool?)args[9], TopK = (int?)args[10], TopP = (float?)args[11], Version = (string)args[12] },
                    PropertyMetadataInitializer = _ => ModelPropInit(options),
                    ConstructorParameterMetadataInitializer = ModelCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Models.Model).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                    SerializeHandler = ModelSerializeHandler
                };

                // The contract is bound to these options just as for ModalityTokenCount. Property
                // and parameter details come from the ModelPropInit and ModelCtorParamInit
                // delegates.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::GeminiDotnet.V1Beta.Models.Model>(options, objectInfo);
                jsonTypeInfo.NumberHandling = default;
            }
            // As with the other types, the resolver is recorded whichever branch ran.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
#nullable restore

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
#nullable disable
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Models.MetadataFilter> Create_MetadataFilter(global::System.Text.Json.JsonSerializerOptions options)
        {
            // MetadataFilter also yields to a converter from the options before its own metadata
            // is built.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::GeminiDotnet.V1Beta.Models.MetadataFilter>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Models.MetadataFilter> jsonTypeInfo))
            {
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::GeminiDotnet.V1Beta.Models.MetadataFilter>
                {
                    // Conditions arrives in args[0] and Key in args[1]. Both members are required,
                    // so a successful read supplies both slots before the object is constructed.
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::GeminiDotnet.V1Beta.Models.MetadataFilter(){ Conditions = (global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Models.Condition>)args[0], Key = (string)args[1] },
                    PropertyMetadataInitializer = _ => MetadataFilterPropInit(options),
                    ConstructorParameterMetadataInitializer = MetadataFilterCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Models.MetadataFilter).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                    SerializeHandler = MetadataFilterSerializeHandler
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::GeminiDotnet.V1Beta.Models.MetadataFilter>(options, objectInfo);
                jsonTypeInfo.NumberHandling = default;
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
#nullable restore

        /// <summary>
        /// Describes the two MetadataFilter members. Unlike ModalityTokenCount, both are marked
        /// required and non-nullable after creation.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] MetadataFilterPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[2];

            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Models.Condition>>
            {
                // IgnoreCondition null gives the property no skip rule of its own, so skipping
                // falls back to the options' default ignore setting.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1Beta.Models.MetadataFilter),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.V1Beta.Models.MetadataFilter)obj).Conditions,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Conditions",
                JsonPropertyName = "conditions",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Models.MetadataFilter).GetProperty("Conditions", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Models.Condition>), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            // The property info must exist before the flags below can be set on it, so this
            // assignment has to come first.
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Models.Condition>>(options, info0);
            // IsRequired makes deserialization fail with a JsonException when conditions is
            // missing from the input.
            properties[0].IsRequired = true;
            // The property is marked non-nullable for both get and set, which the serializer
            // enforces on null values when the options respect nullable annotations.
            properties[0].IsGetNullable = false;
            properties[0].IsSetNullable = false;

            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                // Key is a plain string with the same required, non-nullable treatment as
                // Conditions, and is named key in JSON.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1Beta.Models.MetadataFilter),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.V1Beta.Models.MetadataFilter)obj).Key,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Key",
                JsonPropertyName = "key",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Models.MetadataFilter).GetProperty("Key", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(string), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info1);
            // Each required member is checked on its own, so input with conditions but no key
            // still fails.
            properties[1].IsRequired = true;
            properties[1].IsGetNullable = false;
            properties[1].IsSetNullable = false;

            return properties;
        }

        /// <summary>
        /// Writes a MetadataFilter with no null checks on its members. Both names are always
        /// written, which matches their required status on read.
        /// </summary>
        private void MetadataFilterSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::GeminiDotnet.V1Beta.Models.MetadataFilter value)
        {
            // A null filter is written as the JSON literal null.
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Models.Condition> propValueCollection = value.Conditions;
            writer.WritePropertyName(PropName_conditions);
            // After the conditions name, the list is passed to
            // IReadOnlyListConditionSerializeHandler, which is responsible for writing its value.
            IReadOnlyListConditionSerializeHandler(writer, propValueCollection);
            string? propVKey = value.Key;
            // WriteString with a null string writes a JSON null. A Key of null therefore still
            // produces "key":null instead of omitting the member, even though a strict read would
            // reject it.
            writer.WriteString(PropName_key, propVKey);

            writer.WriteEndObject();
        }

        /// <summary>
        /// Both positions are declared non-nullable, mirroring the required properties. Position 0
        /// feeds Conditions and position 1 feeds Key in the creator.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] MetadataFilterCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
        {
            new()
            {
                // The name matches the property Conditions, so the value read for that property
                // goes to position 0. The creator then casts it to IReadOnlyList of Condition.
                Name = "Conditions",
                ParameterType = typeof(global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Models.Condition>),
                Position = 0,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new()
            {
                Name = "Key",
                ParameterType = typeof(string),
                Position = 1,
                IsNullable = false,
                IsMemberInitializer = true
            },
        };

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
#nullable disable
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Models.Model> Model => _Model ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Models.Model>)Options.GetTypeInfo(typeof(global::GeminiDotnet.V1Beta.Models.Model));
#nullable restore
    }
}
