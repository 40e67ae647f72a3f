/*
 * Describes to System.Text.Json how to read and write several request and response shapes:
 * thinking settings, tool settings, top-candidate lists, URL retrieval contexts and URL retrieval
 * metadata. Each typed property lazily caches its JsonTypeInfo by asking Options. The Create_
 * methods build object metadata from a property initializer, a constructor-parameter initializer,
 * a parameterized creator and a serialize handler, unless a custom converter for that type is
 * registered in the options. The properties are init-only, so reading must go through the
 * creator's args array, indexed by the Position values in the CtorParamInit methods. Writing goes
 * straight to a Utf8JsonWriter through the handlers, which use the shared PropName_ names.
 */
using GeminiDotnet.ContentGeneration;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

namespace GeminiDotnet;

internal sealed partial class JsonContext : JsonSerializerContext
{
        #region ThinkingConfiguration  GeminiDotnet.ContentGeneration.ThinkingConfiguration
        /// <summary>
        /// Builds the two property descriptors, includeThoughts and then thinkingBudget. Both use
        /// WhenWritingDefault, so false and 0 are left out on output, and
        /// ThinkingConfigurationSerializeHandler repeats that rule by hand.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] ThinkingConfigurationPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            // PropertyName is the CLR name and JsonPropertyName is the name on the wire. The
            // setter throws because IncludeThoughts is init-only; reading fills it through the
            // creator's args[0] instead, which matches Position 0 in
            // ThinkingConfigurationCtorParamInit.
            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool>
            {
                // AttributeProviderFactory reflects on the property only when attribute data is
                // requested. It looks the property up by exact name and return type, so renaming
                // or retyping IncludeThoughts must be mirrored here.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.ContentGeneration.ThinkingConfiguration),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.ContentGeneration.ThinkingConfiguration)obj).IncludeThoughts,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "IncludeThoughts",
                JsonPropertyName = "includeThoughts",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.ContentGeneration.ThinkingConfiguration).GetProperty("IncludeThoughts", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(bool), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            // ThinkingBudget is an int under WhenWritingDefault, so a budget of 0 is treated the
            // same as an unset value and is never emitted. A value such as -1 differs from default
            // and is written. Reading goes through args[1], per Position 1 in the parameter list.
            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.ContentGeneration.ThinkingConfiguration),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.ContentGeneration.ThinkingConfiguration)obj).ThinkingBudget,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ThinkingBudget",
                JsonPropertyName = "thinkingBudget",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.ContentGeneration.ThinkingConfiguration).GetProperty("ThinkingBudget", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(int), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            // The array order sets the order of the property metadata. It is kept in the same
            // sequence as the parameter Positions so that names, types and indexes stay aligned.
            return [
                global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<bool>(options, info0),
                global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<int>(options, info1),
            ];
        }
        /// <summary>
        /// Writes a ThinkingConfiguration without going through the property metadata, applying the
        /// same skip-on-default rule. For example, IncludeThoughts true with ThinkingBudget 0
        /// produces {"includeThoughts":true}, and both at default produce {}.
        /// </summary>
        private void ThinkingConfigurationSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::GeminiDotnet.ContentGeneration.ThinkingConfiguration? value)
        {
            // A null instance becomes the JSON literal null rather than an empty object, so
            // callers embedding this value still get a valid token.
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

                bool value_IncludeThoughts = value.IncludeThoughts;
                // Compares against default(bool), which is false, to match WhenWritingDefault.
                // Only true is written.
                if (!global::System.Collections.Generic.EqualityComparer<bool>.Default.Equals(default, value_IncludeThoughts))
                {
                    writer.WriteBoolean(PropName_includeThoughts, value_IncludeThoughts);
                }

                int value_ThinkingBudget = value.ThinkingBudget;
                // The same default check for int: 0 is skipped and every other value, negative
                // ones included, is written as a number.
                if (!global::System.Collections.Generic.EqualityComparer<int>.Default.Equals(default, value_ThinkingBudget))
                {
                    writer.WriteNumber(PropName_thinkingBudget, value_ThinkingBudget);
                }

            writer.WriteEndObject();
        }

        /// <summary>
        /// Describes the args slots the creator reads from. IsMemberInitializer true means these
        /// slots feed object-initializer assignments of init-only properties, not real constructor
        /// arguments. Each Name matches a PropertyName so incoming JSON values can be routed to the
        /// right slot, and IsNullable false holds because both are value types.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] ThinkingConfigurationCtorParamInit() => [
            new()
            {
                Name = "IncludeThoughts",
                ParameterType = typeof(bool),
                Position = 0,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "ThinkingBudget",
                ParameterType = typeof(int),
                Position = 1,
                IsNullable = false,
                IsMemberInitializer = true,
            },
        ];
        #endregion

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public JsonTypeInfo<ToolConfiguration> ToolConfiguration
        {
            // The ??= caches the first result in _ToolConfiguration, so later reads skip the
            // Options lookup. The cast assumes Options hands back the generic JsonTypeInfo for
            // exactly this type.
            get => _ToolConfiguration ??= (JsonTypeInfo<ToolConfiguration>)Options.GetTypeInfo(typeof(global::GeminiDotnet.ContentGeneration.ToolConfiguration));
        }

        /// <summary>
        /// Produces the read/write contract for ToolConfiguration. If the options carry a converter
        /// for this type, TryGetTypeInfoForRuntimeCustomConverter supplies metadata built around it
        /// and the object description below is skipped. Either path ends by stamping this context
        /// as the originating resolver.
        /// </summary>
        private JsonTypeInfo<global::GeminiDotnet.ContentGeneration.ToolConfiguration> Create_ToolConfiguration(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::GeminiDotnet.ContentGeneration.ToolConfiguration>(options, out JsonTypeInfo<global::GeminiDotnet.ContentGeneration.ToolConfiguration> jsonTypeInfo))
            {
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::GeminiDotnet.ContentGeneration.ToolConfiguration>
                {
                    // ObjectCreator is null, so there is no parameterless path and deserialization
                    // always builds through the args creator. args[0] may be null, which is why it
                    // is cast to the nullable FunctionCallingConfiguration. The property
                    // initializer discards its argument and uses the captured options.
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = args => new global::GeminiDotnet.ContentGeneration.ToolConfiguration(){ FunctionCallingConfiguration = (global::GeminiDotnet.ContentGeneration.FunctionCallingConfiguration?)args[0] },
                    PropertyMetadataInitializer = _ => ToolConfigurationPropInit(options),
                    ConstructorParameterMetadataInitializer = ToolConfigurationCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::GeminiDotnet.ContentGeneration.ToolConfiguration).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
                    SerializeHandler = ToolConfigurationSerializeHandler
                };

                // CreateObjectInfo joins the values above into the metadata for the options
                // instance that was passed in.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::GeminiDotnet.ContentGeneration.ToolConfiguration>(options, objectInfo);
                // A null NumberHandling sets no per-type override, leaving number handling to the
                // options.
                jsonTypeInfo.NumberHandling = null;
            }

            // Recording this context as OriginatingResolver lets the serializer tell that the
            // metadata came from this context, including on the custom-converter path.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        #region GeminiDotnet.ContentGeneration.ToolConfiguration
        /// <summary>
        /// ToolConfiguration has a single property, so the array has length 1. WhenWritingNull
        /// drops functionCallingConfig entirely when it is null.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] ToolConfigurationPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[1];
            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::GeminiDotnet.ContentGeneration.FunctionCallingConfiguration>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.ContentGeneration.ToolConfiguration),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.ContentGeneration.ToolConfiguration)obj).FunctionCallingConfiguration,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "FunctionCallingConfiguration",
                JsonPropertyName = "functionCallingConfig",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.ContentGeneration.ToolConfiguration).GetProperty("FunctionCallingConfiguration", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(global::GeminiDotnet.ContentGeneration.FunctionCallingConfiguration), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            // CreatePropertyInfo binds the descriptor to the options so the nested
            // FunctionCallingConfiguration metadata can be looked up from them.
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::GeminiDotnet.ContentGeneration.FunctionCallingConfiguration>(options, info0);
            return properties;
        }
        /// <summary>
        /// Writes a ToolConfiguration. A null FunctionCallingConfiguration yields {}. Otherwise the
        /// result is {"functionCallingConfig":...}, where the nested value comes from
        /// FunctionCallingConfigurationSerializeHandler.
        /// </summary>
        private void ToolConfigurationSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::GeminiDotnet.ContentGeneration.ToolConfiguration? value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

                global::GeminiDotnet.ContentGeneration.FunctionCallingConfiguration? value_FunctionCallingConfiguration = value.FunctionCallingConfiguration;
                if (value_FunctionCallingConfiguration != null)
                {
                    // The name has to be written here because the nested handler writes only a
                    // value: either null or an object body.
                    writer.WritePropertyName(PropName_functionCallingConfig);
                    FunctionCallingConfigurationSerializeHandler(writer, value_FunctionCallingConfiguration);
                }

            writer.WriteEndObject();
        }

        /// <summary>
        /// IsNullable true allows a null or missing functionCallingConfig when reading, consistent
        /// with the nullable cast in the creator.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] ToolConfigurationCtorParamInit() => [
            new()
            {
                Name = "FunctionCallingConfiguration",
                ParameterType = typeof(global::GeminiDotnet.ContentGeneration.FunctionCallingConfiguration),
                Position = 0,
                IsNullable = true,
                IsMemberInitializer = true,
            },
        ];
        #endregion

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public JsonTypeInfo<TopCandidates> TopCandidates
        {
            // Lazily caches the TopCandidates metadata in _TopCandidates on first access,
            // following the same pattern as the other typed properties.
            get => _TopCandidates ??= (JsonTypeInfo<TopCandidates>)Options.GetTypeInfo(typeof(global::GeminiDotnet.ContentGeneration.TopCandidates));
        }

        /// <summary>
        /// Same build sequence as Create_ToolConfiguration: defer to a registered custom converter
        /// if one exists, otherwise describe the object with an args-only creator, then mark this
        /// context as the originating resolver.
        /// </summary>
        private JsonTypeInfo<global::GeminiDotnet.ContentGeneration.TopCandidates> Create_TopCandidates(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::GeminiDotnet.ContentGeneration.TopCandidates>(options, out JsonTypeInfo<global::GeminiDotnet.ContentGeneration.TopCandidates> jsonTypeInfo))
            {
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::GeminiDotnet.ContentGeneration.TopCandidates>
                {
                    // The creator casts args[0] straight to IReadOnlyList<LogprobsCandidate>. The
                    // required, non-nullable settings in TopCandidatesPropInit are what keep a
                    // missing candidates value from reaching this point unnoticed.
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = args => new global::GeminiDotnet.ContentGeneration.TopCandidates(){ Candidates = (global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.ContentGeneration.LogprobsCandidate>)args[0] },
                    PropertyMetadataInitializer = _ => TopCandidatesPropInit(options),
                    ConstructorParameterMetadataInitializer = TopCandidatesCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::GeminiDotnet.ContentGeneration.TopCandidates).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
                    SerializeHandler = TopCandidatesSerializeHandler
                };

                // Numbers within TopCandidates follow the options, since the next line clears any
                // per-type override.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::GeminiDotnet.ContentGeneration.TopCandidates>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        #region GeminiDotnet.ContentGeneration.TopCandidates
        /// <summary>
        /// candidates has no ignore condition, so it is always considered on write. The flags set
        /// after creation make it required and non-nullable in both directions.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] TopCandidatesPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[1];
            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.ContentGeneration.LogprobsCandidate>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.ContentGeneration.TopCandidates),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.ContentGeneration.TopCandidates)obj).Candidates,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Candidates",
                JsonPropertyName = "candidates",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.ContentGeneration.TopCandidates).GetProperty("Candidates", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.ContentGeneration.LogprobsCandidate>), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.ContentGeneration.LogprobsCandidate>>(options, info0);
            // IsRequired makes deserialization fail when the JSON object has no candidates
            // property at all.
            properties[0].IsRequired = true;
            // IsGetNullable and IsSetNullable false mark the property as non-nullable for reading
            // out of the object and for assigning from JSON. The serialize handler enforces the
            // getter side itself.
            properties[0].IsGetNullable = false;
            properties[0].IsSetNullable = false;
            return properties;
        }
        /// <summary>
        /// Writes {"candidates":[...]}, with the array body produced by
        /// IReadOnlyListLogprobsCandidateSerializeHandler. A null Candidates list raises
        /// JsonException instead of writing null.
        /// </summary>
        private void TopCandidatesSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::GeminiDotnet.ContentGeneration.TopCandidates? value)
        {
            // Keeps the throw out of the main path. The message fills in the JSON property name
            // and the fixed type name TopCandidates.
            static void ThrowPropertyNullException(string propertyName)
            {
                throw new global::System.Text.Json.JsonException(string.Format("The property or field '{0}' on type '{1}' doesn't allow getting null values. Consider updating its nullability annotation.", propertyName, "TopCandidates"));
            }

            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

                global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.ContentGeneration.LogprobsCandidate>? value_Candidates = value.Candidates;
                // This check runs after WriteStartObject, so when it throws the writer already
                // holds an opening brace.
                if (value_Candidates is null)
                {
                    ThrowPropertyNullException("candidates");
                }
                // The name is written first because the list handler writes only the array value.
                writer.WritePropertyName(PropName_candidates);
                IReadOnlyListLogprobsCandidateSerializeHandler(writer, value_Candidates);

            writer.WriteEndObject();
        }

        /// <summary>
        /// A single slot at Position 0 for Candidates. IsNullable false matches the non-nullable
        /// property flags.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] TopCandidatesCtorParamInit() => [
            new()
            {
                Name = "Candidates",
                ParameterType = typeof(global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.ContentGeneration.LogprobsCandidate>),
                Position = 0,
                IsNullable = false,
                IsMemberInitializer = true,
            },
        ];
        #endregion

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public JsonTypeInfo<UrlRetrievalContext> UrlRetrievalContext
        {
            // Caches the UrlRetrievalContext metadata in _UrlRetrievalContext after the first
            // Options lookup.
            get => _UrlRetrievalContext ??= (JsonTypeInfo<UrlRetrievalContext>)Options.GetTypeInfo(typeof(global::GeminiDotnet.ContentGeneration.UrlRetrievalContext));
        }

        /// <summary>
        /// Builds the contract for UrlRetrievalContext. The creator reads RetrievedUrl from args[0]
        /// as a string, and no parameterless creation path is available.
        /// </summary>
        private JsonTypeInfo<global::GeminiDotnet.ContentGeneration.UrlRetrievalContext> Create_UrlRetrievalContext(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::GeminiDotnet.ContentGeneration.UrlRetrievalContext>(options, out JsonTypeInfo<global::GeminiDotnet.ContentGeneration.UrlRetrievalContext> jsonTypeInfo))
            {
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::GeminiDotnet.ContentGeneration.UrlRetrievalContext>
                {
                    // The cast to string accepts whatever value the property's string metadata
                    // produced for slot 0.
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = args => new global::GeminiDotnet.ContentGeneration.UrlRetrievalContext(){ RetrievedUrl = (string)args[0] },
                    PropertyMetadataInitializer = _ => UrlRetrievalContextPropInit(options),
                    ConstructorParameterMetadataInitializer = UrlRetrievalContextCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::GeminiDotnet.ContentGeneration.UrlRetrievalContext).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
                    SerializeHandler = UrlRetrievalContextSerializeHandler
                };

                // Per-type number handling is cleared on the next line, so the options decide it.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::GeminiDotnet.ContentGeneration.UrlRetrievalContext>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            // The context is recorded as the resolver on both the converter path and the object
            // path.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        #region GeminiDotnet.ContentGeneration.UrlRetrievalContext
        /// <summary>
        /// Describes retrievedUrl as a required, non-nullable string with no ignore condition, so
        /// it is always written and must be present when reading.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] UrlRetrievalContextPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[1];
            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.ContentGeneration.UrlRetrievalContext),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.ContentGeneration.UrlRetrievalContext)obj).RetrievedUrl,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "RetrievedUrl",
                JsonPropertyName = "retrievedUrl",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.ContentGeneration.UrlRetrievalContext).GetProperty("RetrievedUrl", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(string), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            // The flags set after creation mean a JSON object without retrievedUrl, or with
            // retrievedUrl set to null, is not accepted as valid input.
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info0);
            properties[0].IsRequired = true;
            properties[0].IsGetNullable = false;
            properties[0].IsSetNullable = false;
            return properties;
        }
        /// <summary>
        /// Writes {"retrievedUrl":"..."}. Any non-null string is written as is, while null raises
        /// JsonException naming retrievedUrl and UrlRetrievalContext.
        /// </summary>
        private void UrlRetrievalContextSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::GeminiDotnet.ContentGeneration.UrlRetrievalContext? value)
        {
            static void ThrowPropertyNullException(string propertyName)
            {
                throw new global::System.Text.Json.JsonException(string.Format("The property or field '{0}' on type '{1}' doesn't allow getting null values. Consider updating its nullability annotation.", propertyName, "UrlRetrievalContext"));
            }

            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

                string? value_RetrievedUrl = value.RetrievedUrl;
                // The check runs after the opening brace, so a failure leaves the writer with an
                // unclosed object.
                if (value_RetrievedUrl is null)
                {
                    ThrowPropertyNullException("retrievedUrl");
                }
                writer.WriteString(PropName_retrievedUrl, value_RetrievedUrl);

            writer.WriteEndObject();
        }

        /// <summary>
        /// A single non-nullable string slot at Position 0, which maps to the RetrievedUrl
        /// initializer.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] UrlRetrievalContextCtorParamInit() => [
            new()
            {
                Name = "RetrievedUrl",
                ParameterType = typeof(string),
                Position = 0,
                IsNullable = false,
                IsMemberInitializer = true,
            },
        ];
        #endregion

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public JsonTypeInfo<UrlRetrievalMetadata> UrlRetrievalMetadata
        {
            // Caches the UrlRetrievalMetadata metadata in _UrlRetrievalMetadata on first use.
            get => _UrlRetrievalMetadata ??= (JsonTypeInfo<UrlRetrievalMetadata>)Options.GetTypeInfo(typeof(global::GeminiDotnet.ContentGeneration.UrlRetrievalMetadata));
        }

        /// <summary>
        /// Builds the contract for UrlRetrievalMetadata. Its one init-only list,
        /// UrlRetrievalContexts, arrives through args[0] and is cast to
        /// IReadOnlyList&lt;UrlRetrievalContext&gt;. Property, parameter and write behaviour come
        /// from UrlRetrievalMetadataPropInit, UrlRetrievalMetadataCtorParamInit and
        /// UrlRetrievalMetadataSerializeHandler.
        /// </summary>
        private JsonTypeInfo<global::GeminiDotnet.ContentGeneration.UrlRetrievalMetadata> Create_UrlRetrievalMetadata(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::GeminiDotnet.ContentGeneration.UrlRetrievalMetadata>(options, out JsonTypeInfo<global::GeminiDotnet.ContentGeneration.UrlRetrievalMetadata> jsonTypeInfo))
            {
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::GeminiDotnet.ContentGeneration.UrlRetrievalMetadata>
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = args => new global::GeminiDotnet.ContentGeneration.UrlRetrievalMetadata(){ UrlRetrievalContexts = (global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.ContentGeneration.UrlRetrievalContext>)args[0] },
                    PropertyMetadataInitializer = _ => UrlRetrievalMetadataPropInit(options),
                    ConstructorParameterMetadataInitializer = UrlRetrievalMetadataCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::GeminiDotnet.ContentGeneration.UrlRetrievalMetadata).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
                    SerializeHandler = UrlRetrievalMetadataSerializeHandler
                };

                // Number handling for this type falls back to the options once the override is
                // cleared below.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::GeminiDotnet.ContentGeneration.UrlRetrievalMetadata>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            // Marking this context as the originating resolver applies whether the metadata came
            // from a custom converter or from the object description.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
}
