namespace GeminiDotnet
{
    internal partial class V1JsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] GroundingSupportPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[4];

            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.ReadOnlyMemory<float>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1.GroundingSupport),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.V1.GroundingSupport)obj).ConfidenceScores,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ConfidenceScores",
                JsonPropertyName = "confidenceScores",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1.GroundingSupport).GetProperty("ConfidenceScores", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.ReadOnlyMemory<float>), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.ReadOnlyMemory<float>>(options, info0);

            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.ReadOnlyMemory<int>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1.GroundingSupport),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.V1.GroundingSupport)obj).GroundingChunkIndices,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "GroundingChunkIndices",
                JsonPropertyName = "groundingChunkIndices",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1.GroundingSupport).GetProperty("GroundingChunkIndices", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.ReadOnlyMemory<int>), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.ReadOnlyMemory<int>>(options, info1);

            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.ReadOnlyMemory<int>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1.GroundingSupport),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.V1.GroundingSupport)obj).RenderedParts,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "RenderedParts",
                JsonPropertyName = "renderedParts",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1.GroundingSupport).GetProperty("RenderedParts", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.ReadOnlyMemory<int>), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.ReadOnlyMemory<int>>(options, info2);

            var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::GeminiDotnet.V1.Segment>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1.GroundingSupport),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.V1.GroundingSupport)obj).Segment,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Segment",
                JsonPropertyName = "segment",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1.GroundingSupport).GetProperty("Segment", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::GeminiDotnet.V1.Segment), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::GeminiDotnet.V1.Segment>(options, info3);

            return properties;
        }

        private void GroundingSupportSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::GeminiDotnet.V1.GroundingSupport value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            global::System.ReadOnlyMemory<float> __prop_confidenceScores = value.ConfidenceScores;
            if (global::System.Collections.Generic.EqualityComparer<global::System.ReadOnlyMemory<float>>.Default.Equals(default(global::System.ReadOnlyMemory<float>), __prop_confidenceScores) is false)
            {
                writer.WritePropertyName(PropName_confidenceScores);
                ReadOnlyMemorySingleSerializeHandler(writer, __prop_confidenceScores);
            }
            global::System.ReadOnlyMemory<int> __prop_groundingChunkIndices = value.GroundingChunkIndices;
            if (global::System.Collections.Generic.EqualityComparer<global::System.ReadOnlyMemory<int>>.Default.Equals(default(global::System.ReadOnlyMemory<int>), __prop_groundingChunkIndices) is false)
            {
                writer.WritePropertyName(PropName_groundingChunkIndices);
                ReadOnlyMemoryInt32SerializeHandler(writer, __prop_groundingChunkIndices);
            }
            global::System.ReadOnlyMemory<int> __prop_renderedParts = value.RenderedParts;
            if (global::System.Collections.Generic.EqualityComparer<global::System.ReadOnlyMemory<int>>.Default.Equals(default(global::System.ReadOnlyMemory<int>), __prop_renderedParts) is false)
            {
                writer.WritePropertyName(PropName_renderedParts);
                ReadOnlyMemoryInt32SerializeHandler(writer, __prop_renderedParts);
            }
            global::GeminiDotnet.V1.Segment? __prop_segment = value.Segment;
            if (__prop_segment is not null)
            {
                writer.WritePropertyName(PropName_segment);
                SegmentSerializeHandler(writer, __prop_segment);
            }

            writer.WriteEndObject();
        }

        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] GroundingSupportCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
        {
            new()
            {
                Name = "ConfidenceScores",
                ParameterType = typeof(global::System.ReadOnlyMemory<float>),
                Position = 0,
                IsNullable = false,
                IsMemberInitializer = true,
                HasDefaultValue = false,
                DefaultValue = null
            },
            new()
            {
                Name = "GroundingChunkIndices",
                ParameterType = typeof(global::System.ReadOnlyMemory<int>),
                Position = 1,
                IsNullable = false,
                IsMemberInitializer = true,
                HasDefaultValue = false,
                DefaultValue = null
            },
            new()
            {
                Name = "RenderedParts",
                ParameterType = typeof(global::System.ReadOnlyMemory<int>),
                Position = 2,
                IsNullable = false,
                IsMemberInitializer = true,
                HasDefaultValue = false,
                DefaultValue = null
            },
            new()
            {
                Name = "Segment",
                ParameterType = typeof(global::GeminiDotnet.V1.Segment),
                Position = 3,
                IsNullable = true,
                IsMemberInitializer = true,
                HasDefaultValue = false,
                DefaultValue = null
            },
        };

        /// <summary>
        /// Defines the source-generated JSON serialization contract for the enum type <see cref = "global::GeminiDotnet.V1.HarmCategory" />.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1.HarmCategory> HarmCategory
        {
            get
            {
                return _HarmCategory ?? (_HarmCategory = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1.HarmCategory>)Options.GetTypeInfo(typeof(global::GeminiDotnet.V1.HarmCategory)));
            }
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1.HarmCategory> Create_HarmCategory(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::GeminiDotnet.V1.HarmCategory>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1.HarmCategory> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.JsonConverter __enumConverter = ExpandConverter(typeof(global::GeminiDotnet.V1.HarmCategory), new global::System.Text.Json.Serialization.JsonStringEnumConverter<global::GeminiDotnet.V1.HarmCategory>(), options, true);
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::GeminiDotnet.V1.HarmCategory>(options, __enumConverter);
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Defines the source-generated JSON serialization contract for the type <see cref = "global::GeminiDotnet.V1.ListOperationsResponse" />.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1.ListOperationsResponse> ListOperationsResponse
        {
            get
            {
                return _ListOperationsResponse ?? (_ListOperationsResponse = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1.ListOperationsResponse>)Options.GetTypeInfo(typeof(global::GeminiDotnet.V1.ListOperationsResponse)));
            }
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1.ListOperationsResponse> Create_ListOperationsResponse(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::GeminiDotnet.V1.ListOperationsResponse>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1.ListOperationsResponse> jsonTypeInfo))
            {
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::GeminiDotnet.V1.ListOperationsResponse>
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::GeminiDotnet.V1.ListOperationsResponse() { NextPageToken = ((global::System.String?)args[0])!, Operations = ((global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1.Operation>?)args[1])!, Unreachable = ((global::System.Collections.Generic.IReadOnlyList<global::System.String>?)args[2])! },
                    PropertyMetadataInitializer = _ => ListOperationsResponsePropInit(options),
                    ConstructorParameterMetadataInitializer = ListOperationsResponseCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1.ListOperationsResponse).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = ListOperationsResponseSerializeHandler
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::GeminiDotnet.V1.ListOperationsResponse>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] ListOperationsResponsePropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[3];

            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.String>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1.ListOperationsResponse),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.V1.ListOperationsResponse)obj).NextPageToken,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "NextPageToken",
                JsonPropertyName = "nextPageToken",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1.ListOperationsResponse).GetProperty("NextPageToken", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.String), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.String>(options, info0);

            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1.Operation>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1.ListOperationsResponse),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.V1.ListOperationsResponse)obj).Operations,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Operations",
                JsonPropertyName = "operations",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1.ListOperationsResponse).GetProperty("Operations", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1.Operation>), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1.Operation>>(options, info1);

            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.IReadOnlyList<global::System.String>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1.ListOperationsResponse),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.V1.ListOperationsResponse)obj).Unreachable,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Unreachable",
                JsonPropertyName = "unreachable",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1.ListOperationsResponse).GetProperty("Unreachable", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.Collections.Generic.IReadOnlyList<global::System.String>), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Collections.Generic.IReadOnlyList<global::System.String>>(options, info2);

            return properties;
        }

        private void ListOperationsResponseSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::GeminiDotnet.V1.ListOperationsResponse value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            global::System.String? __prop_nextPageToken = value.NextPageToken;
            if (__prop_nextPageToken is not null)
            {
                writer.WriteString(PropName_nextPageToken, __prop_nextPageToken);
            }
            global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1.Operation> __prop_operations = value.Operations;
            if (__prop_operations is not null)
            {
                writer.WritePropertyName(PropName_operations);
                IReadOnlyListOperationSerializeHandler(writer, __prop_operations);
            }
            global::System.Collections.Generic.IReadOnlyList<global::System.String> __prop_unreachable = value.Unreachable;
            if (__prop_unreachable is not null)
            {
                writer.WritePropertyName(PropName_unreachable);
                IReadOnlyListStringSerializeHandler(writer, __prop_unreachable);
            }

            writer.WriteEndObject();
        }

        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] ListOperationsResponseCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
        {
            new()
            {
                Name = "NextPageToken",
                ParameterType = typeof(global::System.String),
                Position = 0,
                IsNullable = true,
                IsMemberInitializer = true,
                HasDefaultValue = false,
                DefaultValue = null
            },
            new()
            {
                Name = "Operations",
                ParameterType = typeof(global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1.Operation>),
                Position = 1,
                IsNullable = true,
                IsMemberInitializer = true,
                HasDefaultValue = false,
                DefaultValue = null
            },
            new()
            {
                Name = "Unreachable",
                ParameterType = typeof(global::System.Collections.Generic.IReadOnlyList<global::System.String>),
                Position = 2,
                IsNullable = true,
                IsMemberInitializer = true,
                HasDefaultValue = false,
                DefaultValue = null
            },
        };

        /// <summary>
        /// Defines the source-generated JSON serialization contract for the type <see cref = "global::GeminiDotnet.V1.LogprobsResult" />.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1.LogprobsResult> LogprobsResult
        {
            get
            {
                return _LogprobsResult ?? (_LogprobsResult = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1.LogprobsResult>)Options.GetTypeInfo(typeof(global::GeminiDotnet.V1.LogprobsResult)));
            }
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1.LogprobsResult> Create_LogprobsResult(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::GeminiDotnet.V1.LogprobsResult>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1.LogprobsResult> jsonTypeInfo))
            {
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::GeminiDotnet.V1.LogprobsResult>
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::GeminiDotnet.V1.LogprobsResult() { ChosenCandidates = ((global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1.LogprobsResultCandidate>?)args[0])!, LogProbabilitySum = ((global::System.Single?)args[1])!, TopCandidates = ((global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1.TopCandidates>?)args[2])! },
                    PropertyMetadataInitializer = _ => LogprobsResultPropInit(options),
                    ConstructorParameterMetadataInitializer = LogprobsResultCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1.LogprobsResult).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = LogprobsResultSerializeHandler
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::GeminiDotnet.V1.LogprobsResult>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
