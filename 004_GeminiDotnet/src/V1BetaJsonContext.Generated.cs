/*
 * Tells System.Text.Json how to write and build several API model types without runtime reflection
 * over their members. Each type exposes a cached JsonTypeInfo property that asks Options for the
 * metadata. A Create_ method builds that metadata from a creator lambda, property and
 * constructor-parameter initializers, and a serialize handler. The serialize handlers write JSON
 * straight to a Utf8JsonWriter. They skip optional members that are null and always write the
 * required string members. Constructor-parameter positions index the args array that the creator
 * lambda reads, so the two must stay in step.
 */
#nullable enable
#pragma warning disable CS0162 // Unreachable code detected

namespace GeminiDotnet
{
    internal partial class V1BetaJsonContext
        : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        /// <summary>
        /// Writes a Model as one JSON object with keys in alphabetical order, the same order as the
        /// positions in ModelCtorParamInit. Nested lists go to IReadOnlyListStringSerializeHandler,
        /// and nullable numbers and booleans go to their own JsonTypeInfo.
        /// </summary>
        private void ModelSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::GeminiDotnet.V1Beta.Models.Model? value)
        {
            // A null Model becomes the JSON literal null rather than an empty object, and nothing
            // else is written.
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            // Every branch below writes into this object, so WriteEndObject at the end must run on
            // all non-null paths to keep the writer balanced.
            writer.WriteStartObject();

            // BaseModelId is written with no null check, like Name and Version, so the key is
            // always present; a null string here comes out as a JSON null value.
            writer.WriteString(PropName_baseModelId, value.BaseModelId);

            {
                var __value = value.Description;
                // Optional members are left out entirely when null rather than written as null, so
                // a reader sees a missing key, not a null one.
                if (__value != null)
                {
                    writer.WriteString(PropName_description, __value);
                }
            }

            {
                var __value = value.DisplayName;
                if (__value != null)
                {
                    writer.WriteString(PropName_displayName, __value);
                }
            }

            {
                var __value = value.InputTokenLimit;
                // The null check on the int? decides whether the key appears; for example,
                // InputTokenLimit = 8192 gives "inputTokenLimit":8192, and null gives no key.
                if (__value != null)
                {
                    writer.WritePropertyName(PropName_inputTokenLimit);
                    // The property name is already written, so only the value goes through the
                    // serializer, using the nullable-int type info that matches the member's
                    // declared type.
                    global::System.Text.Json.JsonSerializer.Serialize(writer, __value, NullableInt32);
                }
            }

            {
                var __value = value.MaxTemperature;
                if (__value != null)
                {
                    writer.WritePropertyName(PropName_maxTemperature);
                    global::System.Text.Json.JsonSerializer.Serialize(writer, __value, NullableSingle);
                }
            }

            // Name is required, like BaseModelId, and is written even when null, so its key always
            // appears.
            writer.WriteString(PropName_name, value.Name);

            {
                var __value = value.OutputTokenLimit;
                if (__value != null)
                {
                    writer.WritePropertyName(PropName_outputTokenLimit);
                    global::System.Text.Json.JsonSerializer.Serialize(writer, __value, NullableInt32);
                }
            }

            {
                var __value = value.SupportedGenerationMethods;
                if (__value != null)
                {
                    writer.WritePropertyName(PropName_supportedGenerationMethods);
                    // The list is handed to its own handler, which writes the array; the null
                    // check above keeps a missing list from becoming an empty or null array.
                    IReadOnlyListStringSerializeHandler(writer, __value);
                }
            }

            {
                var __value = value.Temperature;
                if (__value != null)
                {
                    writer.WritePropertyName(PropName_temperature);
                    global::System.Text.Json.JsonSerializer.Serialize(writer, __value, NullableSingle);
                }
            }

            {
                var __value = value.Thinking;
                if (__value != null)
                {
                    writer.WritePropertyName(PropName_thinking);
                    global::System.Text.Json.JsonSerializer.Serialize(writer, __value, NullableBoolean);
                }
            }

            {
                var __value = value.TopK;
                if (__value != null)
                {
                    writer.WritePropertyName(PropName_topK);
                    global::System.Text.Json.JsonSerializer.Serialize(writer, __value, NullableInt32);
                }
            }

            {
                var __value = value.TopP;
                if (__value != null)
                {
                    writer.WritePropertyName(PropName_topP);
                    global::System.Text.Json.JsonSerializer.Serialize(writer, __value, NullableSingle);
                }
            }

            // Version is the last key alphabetically and is written unconditionally, like the
            // other required strings.
            writer.WriteString(PropName_version, value.Version);

            // Closes the object opened by WriteStartObject; it is reached on every non-null path.
            writer.WriteEndObject();
        }

        /// <summary>
        /// Lists the 13 Model members the deserializer may fill at construction. Position is the
        /// index into the args array, so positions 0 to 12 must match the property order the reader
        /// uses.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] ModelCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
        {
            new()
            {
                // IsNullable is false only for BaseModelId, Name and Version, the same three
                // members the serializer writes without a null check.
                Name = "BaseModelId",
                ParameterType = typeof(string),
                Position = 0,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "Description",
                ParameterType = typeof(string),
                Position = 1,
                IsNullable = true,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "DisplayName",
                ParameterType = typeof(string),
                Position = 2,
                IsNullable = true,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "InputTokenLimit",
                ParameterType = typeof(int?),
                Position = 3,
                IsNullable = true,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "MaxTemperature",
                ParameterType = typeof(float?),
                Position = 4,
                IsNullable = true,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "Name",
                ParameterType = typeof(string),
                Position = 5,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "OutputTokenLimit",
                ParameterType = typeof(int?),
                Position = 6,
                IsNullable = true,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "SupportedGenerationMethods",
                ParameterType = typeof(global::System.Collections.Generic.IReadOnlyList<string>),
                Position = 7,
                IsNullable = true,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "Temperature",
                ParameterType = typeof(float?),
                Position = 8,
                IsNullable = true,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "Thinking",
                ParameterType = typeof(bool?),
                Position = 9,
                IsNullable = true,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "TopK",
                ParameterType = typeof(int?),
                Position = 10,
                IsNullable = true,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "TopP",
                ParameterType = typeof(float?),
                Position = 11,
                IsNullable = true,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "Version",
                ParameterType = typeof(string),
                Position = 12,
                IsNullable = false,
                IsMemberInitializer = true,
            },
        };

        /// <summary>
        /// Reads the PlaceAnswerSources metadata once from Options and caches it in the backing
        /// field, so later reads skip the lookup.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Models.PlaceAnswerSources> PlaceAnswerSources
            => _PlaceAnswerSources ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Models.PlaceAnswerSources>)Options.GetTypeInfo(typeof(global::GeminiDotnet.V1Beta.Models.PlaceAnswerSources));

        /// <summary>
        /// Builds metadata for PlaceAnswerSources unless the runtime-converter check already
        /// supplies some; either way the result is tied back to this resolver.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Models.PlaceAnswerSources> Create_PlaceAnswerSources(global::System.Text.Json.JsonSerializerOptions options)
        {
            // When this check returns true, its jsonTypeInfo is used as is and the object metadata
            // below is never built.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::GeminiDotnet.V1Beta.Models.PlaceAnswerSources>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Models.PlaceAnswerSources>? jsonTypeInfo))
            {
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::GeminiDotnet.V1Beta.Models.PlaceAnswerSources>
                {
                    // With no parameterless creator, reading always goes through the lambda below.
                    // It copies args[0] into ReviewSnippets through an object initializer, because
                    // the property is init-only.
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::GeminiDotnet.V1Beta.Models.PlaceAnswerSources { ReviewSnippets = ((global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Models.ReviewSnippet>?)args[0]) },
                    PropertyMetadataInitializer = _ => PlaceAnswerSourcesPropInit(options),
                    ConstructorParameterMetadataInitializer = PlaceAnswerSourcesCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Models.PlaceAnswerSources).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                    SerializeHandler = PlaceAnswerSourcesSerializeHandler
                };
                // Combines the creator, the lazy property and parameter initializers and the fast
                // serialize handler into one object metadata for these options.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::GeminiDotnet.V1Beta.Models.PlaceAnswerSources>(options, objectInfo);
                // Leaves number handling unset at the type level for this type.
                jsonTypeInfo.NumberHandling = null;
            }
            // Set on both branches, so the returned metadata always records this context as its
            // source.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        /// <summary>
        /// Describes the single ReviewSnippets property for the general serialization path,
        /// alongside the handwritten-style handler below.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] PlaceAnswerSourcesPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            // The array length must equal the number of properties described; PlaceAnswerSources
            // has exactly one.
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[1];
            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Models.ReviewSnippet>?>
            {
                // Writes go through Getter. Setter throws because the property is init-only, so
                // values arrive through the constructor-parameter metadata and the creator lambda
                // instead.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1Beta.Models.PlaceAnswerSources),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.V1Beta.Models.PlaceAnswerSources)obj).ReviewSnippets,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ReviewSnippets",
                JsonPropertyName = "reviewSnippets",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Models.PlaceAnswerSources).GetProperty("ReviewSnippets", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Models.ReviewSnippet>), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            // Turns the description into a JsonPropertyInfo bound to these options. Its
            // WhenWritingDefault condition skips a null list, which matches the null check in the
            // serialize handler.
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info0);

            return properties;
        }

        /// <summary>
        /// Writes PlaceAnswerSources as an object whose only key is reviewSnippets. A null instance
        /// becomes JSON null, and a null list yields an empty object {}.
        /// </summary>
        private void PlaceAnswerSourcesSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::GeminiDotnet.V1Beta.Models.PlaceAnswerSources? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            {
                var __value = value.ReviewSnippets;
                if (__value != null)
                {
                    // The key is written first so that the list handler only has to emit the array
                    // value.
                    writer.WritePropertyName(PropName_reviewSnippets);
                    IReadOnlyListReviewSnippetSerializeHandler(writer, __value);
                }
            }

            writer.WriteEndObject();
        }

        /// <summary>
        /// One entry at position 0, which matches the args[0] read by the creator lambda in
        /// Create_PlaceAnswerSources.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] PlaceAnswerSourcesCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
        {
            new()
            {
                Name = "ReviewSnippets",
                ParameterType = typeof(global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Models.ReviewSnippet>),
                Position = 0,
                IsNullable = true,
                IsMemberInitializer = true,
            },
        };

        /// <summary>
        /// Same caching pattern as PlaceAnswerSources: the first read fetches metadata from Options
        /// and later reads reuse the stored value.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Models.PredictLongRunningOperation> PredictLongRunningOperation
            => _PredictLongRunningOperation ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Models.PredictLongRunningOperation>)Options.GetTypeInfo(typeof(global::GeminiDotnet.V1Beta.Models.PredictLongRunningOperation));

        /// <summary>
        /// Builds metadata for PredictLongRunningOperation in the same way as for
        /// PlaceAnswerSources, with a three-argument creator.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Models.PredictLongRunningOperation> Create_PredictLongRunningOperation(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::GeminiDotnet.V1Beta.Models.PredictLongRunningOperation>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Models.PredictLongRunningOperation>? jsonTypeInfo))
            {
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::GeminiDotnet.V1Beta.Models.PredictLongRunningOperation>
                {
                    // args[0] to args[2] map to Done, Error and Name. The casts rely on the
                    // matching constructor-parameter positions, so reordering either side would
                    // put values into the wrong members or fail the cast.
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::GeminiDotnet.V1Beta.Models.PredictLongRunningOperation { Done = ((bool?)args[0]), Error = ((global::GeminiDotnet.V1Beta.Status?)args[1]), Name = ((string?)args[2]) },
                    PropertyMetadataInitializer = _ => PredictLongRunningOperationPropInit(options),
                    ConstructorParameterMetadataInitializer = PredictLongRunningOperationCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Models.PredictLongRunningOperation).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                    SerializeHandler = PredictLongRunningOperationSerializeHandler
                };
                // Produces the object metadata for these options from the creator, the lazy
                // initializers and the serialize handler named above.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::GeminiDotnet.V1Beta.Models.PredictLongRunningOperation>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }
            // Always set before returning, whichever branch produced the metadata.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
