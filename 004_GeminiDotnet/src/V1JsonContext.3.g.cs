namespace GeminiDotnet
{
    using System;
    using System.Collections.Concurrent;
    using System.Collections.Generic;
    using System.Text.Json;
    using System.Text.Json.Serialization;
    using System.Text.Json.Serialization.Metadata;
    
    internal partial class V1JsonContext : global::System.Text.Json.Serialization.JsonSerializerContext
    {
        private void GenerationConfigurationSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::GeminiDotnet.V1.GenerationConfiguration? value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            {
                int? propValue = value.CandidateCount;
                if (propValue is not null)
                {
                    writer.WritePropertyName(PropName_candidateCount);
                    global::System.Text.Json.JsonSerializer.Serialize(writer, propValue, NullableInt32);
                }
            }

            {
                bool? propValue = value.EnableEnhancedCivicAnswers;
                if (propValue is not null)
                {
                    writer.WritePropertyName(PropName_enableEnhancedCivicAnswers);
                    global::System.Text.Json.JsonSerializer.Serialize(writer, propValue, NullableBoolean);
                }
            }

            {
                float? propValue = value.FrequencyPenalty;
                if (propValue is not null)
                {
                    writer.WritePropertyName(PropName_frequencyPenalty);
                    global::System.Text.Json.JsonSerializer.Serialize(writer, propValue, NullableSingle);
                }
            }

            {
                int? propValue = value.Logprobs;
                if (propValue is not null)
                {
                    writer.WritePropertyName(PropName_logprobs);
                    global::System.Text.Json.JsonSerializer.Serialize(writer, propValue, NullableInt32);
                }
            }

            {
                int? propValue = value.MaxOutputTokens;
                if (propValue is not null)
                {
                    writer.WritePropertyName(PropName_maxOutputTokens);
                    global::System.Text.Json.JsonSerializer.Serialize(writer, propValue, NullableInt32);
                }
            }

            {
                float? propValue = value.PresencePenalty;
                if (propValue is not null)
                {
                    writer.WritePropertyName(PropName_presencePenalty);
                    global::System.Text.Json.JsonSerializer.Serialize(writer, propValue, NullableSingle);
                }
            }

            {
                global::System.Text.Json.JsonElement propValue = value.ResponseJsonSchema;
                if (!global::System.Collections.Generic.EqualityComparer<global::System.Text.Json.JsonElement>.Default.Equals(default, propValue))
                {
                    writer.WritePropertyName(PropName_responseJsonSchema);
                    global::System.Text.Json.JsonSerializer.Serialize(writer, propValue, JsonElement);
                }
            }

            {
                bool? propValue = value.ResponseLogprobs;
                if (propValue is not null)
                {
                    writer.WritePropertyName(PropName_responseLogprobs);
                    global::System.Text.Json.JsonSerializer.Serialize(writer, propValue, NullableBoolean);
                }
            }

            {
                int? propValue = value.Seed;
                if (propValue is not null)
                {
                    writer.WritePropertyName(PropName_seed);
                    global::System.Text.Json.JsonSerializer.Serialize(writer, propValue, NullableInt32);
                }
            }

            {
                global::System.Collections.Generic.IReadOnlyList<string> propValue = value.StopSequences;
                if (propValue is not null)
                {
                    writer.WritePropertyName(PropName_stopSequences);
                    IReadOnlyListStringSerializeHandler(writer, propValue);
                }
            }

            {
                float? propValue = value.Temperature;
                if (propValue is not null)
                {
                    writer.WritePropertyName(PropName_temperature);
                    global::System.Text.Json.JsonSerializer.Serialize(writer, propValue, NullableSingle);
                }
            }

            {
                int? propValue = value.TopK;
                if (propValue is not null)
                {
                    writer.WritePropertyName(PropName_topK);
                    global::System.Text.Json.JsonSerializer.Serialize(writer, propValue, NullableInt32);
                }
            }

            {
                float? propValue = value.TopP;
                if (propValue is not null)
                {
                    writer.WritePropertyName(PropName_topP);
                    global::System.Text.Json.JsonSerializer.Serialize(writer, propValue, NullableSingle);
                }
            }

            writer.WriteEndObject();
        }

        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] GenerationConfigurationCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
        {
            new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
            {
                IsNullable = true,
                IsMemberInitializer = true,
                Name = "CandidateCount",
                Position = 0,
                ParameterType = typeof(int?),
            },
            new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
            {
                IsNullable = true,
                IsMemberInitializer = true,
                Name = "EnableEnhancedCivicAnswers",
                Position = 1,
                ParameterType = typeof(bool?),
            },
            new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
            {
                IsNullable = true,
                IsMemberInitializer = true,
                Name = "FrequencyPenalty",
                Position = 2,
                ParameterType = typeof(float?),
            },
            new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
            {
                IsNullable = true,
                IsMemberInitializer = true,
                Name = "Logprobs",
                Position = 3,
                ParameterType = typeof(int?),
            },
            new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
            {
                IsNullable = true,
                IsMemberInitializer = true,
                Name = "MaxOutputTokens",
                Position = 4,
                ParameterType = typeof(int?),
            },
            new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
            {
                IsNullable = true,
                IsMemberInitializer = true,
                Name = "PresencePenalty",
                Position = 5,
                ParameterType = typeof(float?),
            },
            new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
            {
                IsNullable = false,
                IsMemberInitializer = true,
                Name = "ResponseJsonSchema",
                Position = 6,
                ParameterType = typeof(global::System.Text.Json.JsonElement),
            },
            new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
            {
                IsNullable = true,
                IsMemberInitializer = true,
                Name = "ResponseLogprobs",
                Position = 7,
                ParameterType = typeof(bool?),
            },
            new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
            {
                IsNullable = true,
                IsMemberInitializer = true,
                Name = "Seed",
                Position = 8,
                ParameterType = typeof(int?),
            },
            new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
            {
                IsNullable = true,
                IsMemberInitializer = true,
                Name = "StopSequences",
                Position = 9,
                ParameterType = typeof(global::System.Collections.Generic.IReadOnlyList<global::System.String>),
            },
            new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
            {
                IsNullable = true,
                IsMemberInitializer = true,
                Name = "Temperature",
                Position = 10,
                ParameterType = typeof(float?),
            },
            new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
            {
                IsNullable = true,
                IsMemberInitializer = true,
                Name = "TopK",
                Position = 11,
                ParameterType = typeof(int?),
            },
            new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
            {
                IsNullable = true,
                IsMemberInitializer = true,
                Name = "TopP",
                Position = 12,
                ParameterType = typeof(float?),
            },
        };

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1.GroundingChunk> GroundingChunk
        {
            get => _GroundingChunk ?? (_GroundingChunk = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1.GroundingChunk>)Options.GetTypeInfo(typeof(global::GeminiDotnet.V1.GroundingChunk)));
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1.GroundingChunk> Create_GroundingChunk(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::GeminiDotnet.V1.GroundingChunk>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1.GroundingChunk>? jsonTypeInfo))
            {
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::GeminiDotnet.V1.GroundingChunk>
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::GeminiDotnet.V1.GroundingChunk() { Web = (global::GeminiDotnet.V1.Web?)args[0] },
                    PropertyMetadataInitializer = _ => GroundingChunkPropInit(options),
                    ConstructorParameterMetadataInitializer = GroundingChunkCtorParamInit,
                    ConstructorAttributeProviderFactory = () => typeof(global::GeminiDotnet.V1.GroundingChunk).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = GroundingChunkSerializeHandler
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::GeminiDotnet.V1.GroundingChunk>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] GroundingChunkPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[1];

            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::GeminiDotnet.V1.Web?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1.GroundingChunk),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.V1.GroundingChunk)obj).Web,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Web",
                JsonPropertyName = "web",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1.GroundingChunk).GetProperty("Web", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::GeminiDotnet.V1.Web), global::System.Array.Empty<global::System.Type>(), null),
            };

            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::GeminiDotnet.V1.Web?>(options, info0);

            return properties;
        }

        private void GroundingChunkSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::GeminiDotnet.V1.GroundingChunk? value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            {
                global::GeminiDotnet.V1.Web? propValue = value.Web;
                if (propValue != null)
                {
                    writer.WritePropertyName(PropName_web);
                    WebSerializeHandler(writer, propValue);
                }
            }

            writer.WriteEndObject();
        }

        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] GroundingChunkCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
        {
            new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
            {
                IsNullable = true,
                IsMemberInitializer = true,
                Name = "Web",
                Position = 0,
                ParameterType = typeof(global::GeminiDotnet.V1.Web),
            },
        };

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1.GroundingMetadata> GroundingMetadata
        {
            get => _GroundingMetadata ?? (_GroundingMetadata = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1.GroundingMetadata>)Options.GetTypeInfo(typeof(global::GeminiDotnet.V1.GroundingMetadata)));
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1.GroundingMetadata> Create_GroundingMetadata(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::GeminiDotnet.V1.GroundingMetadata>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1.GroundingMetadata>? jsonTypeInfo))
            {
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::GeminiDotnet.V1.GroundingMetadata>
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::GeminiDotnet.V1.GroundingMetadata() { GoogleMapsWidgetContextToken = (string?)args[0], GroundingChunks = (global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1.GroundingChunk>?)args[1], GroundingSupports = (global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1.GroundingSupport>?)args[2], ImageSearchQueries = (global::System.Collections.Generic.IReadOnlyList<string>?)args[3], RetrievalMetadata = (global::GeminiDotnet.V1.RetrievalMetadata?)args[4], SearchEntryPoint = (global::GeminiDotnet.V1.SearchEntryPoint?)args[5], WebSearchQueries = (global::System.Collections.Generic.IReadOnlyList<string>?)args[6] },
                    PropertyMetadataInitializer = _ => GroundingMetadataPropInit(options),
                    ConstructorParameterMetadataInitializer = GroundingMetadataCtorParamInit,
                    ConstructorAttributeProviderFactory = () => typeof(global::GeminiDotnet.V1.GroundingMetadata).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = GroundingMetadataSerializeHandler
                };
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::GeminiDotnet.V1.GroundingMetadata>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
