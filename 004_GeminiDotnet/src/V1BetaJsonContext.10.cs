/*
 * Supplies System.Text.Json source-generated metadata for the file search tool, the function
 * calling mode enum and its nullable form, and the function calling configuration, plus
 * constructor-parameter data for dynamic retrieval configuration. Each public property keeps its
 * JsonTypeInfo in a backing field after the first read and otherwise asks Options.GetTypeInfo for
 * it. Each Create_ method builds that metadata unless TryGetTypeInfoForRuntimeCustomConverter
 * already returns some. Object types are read by collecting JSON values into a positional args
 * array and then building the instance with an object initializer, because their properties are
 * init-only and the per-property setters throw. FileSearch also has a direct write path that emits
 * its members in a fixed order and leaves out null optional ones. Obsolete-member warnings are
 * suppressed for the whole file.
 */
#pragma warning disable CS0618
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

namespace GeminiDotnet
{
    internal partial class V1BetaJsonContext
    {
        /// <summary>
        /// Describes the two init members gathered when dynamic retrieval configuration is read.
        /// IsMemberInitializer marks them as initializer targets rather than real constructor
        /// parameters. Position is the index into the args array passed to that type's creator, so
        /// DynamicThreshold lands in args[0] and Mode in args[1]. Reordering these entries without
        /// changing the creator would put values into the wrong members. Both are nullable, so each
        /// holds null when absent from the JSON.
        /// </summary>
        private static JsonParameterInfoValues[] DynamicRetrievalConfigurationCtorParamInit()
        {
            return new JsonParameterInfoValues[]
            {
                new JsonParameterInfoValues
                {
                    Name = "DynamicThreshold",
                    ParameterType = typeof(float?),
                    Position = 0,
                    IsNullable = true,
                    IsMemberInitializer = true
                },
                new JsonParameterInfoValues
                {
                    Name = "Mode",
                    ParameterType = typeof(V1Beta.CachedContents.DynamicRetrievalConfigMode?),
                    Position = 1,
                    IsNullable = true,
                    IsMemberInitializer = true
                }
            };
        }

        /// <summary>
        /// Returns the cached metadata once the backing field is set. On the first read it resolves
        /// the metadata through Options, casts it to the typed form and stores it, so later reads
        /// skip the lookup.
        /// </summary>
        public JsonTypeInfo<V1Beta.CachedContents.FileSearch> FileSearch
        {
            get
            {
                return _FileSearch ?? (_FileSearch = (JsonTypeInfo<V1Beta.CachedContents.FileSearch>)Options.GetTypeInfo(typeof(V1Beta.CachedContents.FileSearch)));
            }
        }

        private JsonTypeInfo<V1Beta.CachedContents.FileSearch> Create_FileSearch(JsonSerializerOptions options)
        {
            JsonTypeInfo<V1Beta.CachedContents.FileSearch> jsonTypeInfo;
            // When this helper reports true, the type info it returns is used unchanged and none
            // of the object metadata below is set up. Only OriginatingResolver is stamped on it.
            if (!TryGetTypeInfoForRuntimeCustomConverter<V1Beta.CachedContents.FileSearch>(options, out jsonTypeInfo))
            {
                // ObjectCreator is null, so there is no parameterless creation path. Reading a
                // FileSearch gathers store names, filter and top K into args at positions 0, 1 and
                // 2, matching FileSearchCtorParamInit, and then builds the instance in one object
                // initializer. The reflection lookup finds the parameterless constructor only so
                // that its attributes can be exposed.
                var objectInfo = new JsonObjectInfoValues<V1Beta.CachedContents.FileSearch>
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = args => new V1Beta.CachedContents.FileSearch
                    {
                        FileSearchStoreNames = (IReadOnlyList<string>)args[0],
                        MetadataFilter = (string)args[1],
                        TopK = (int?)args[2]
                    },
                    PropertyMetadataInitializer = _ => FileSearchPropInit(options),
                    ConstructorParameterMetadataInitializer = FileSearchCtorParamInit,
                    ConstructorAttributeProviderFactory = () => typeof(V1Beta.CachedContents.FileSearch).GetConstructor(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, System.Array.Empty<System.Type>(), null),
                    SerializeHandler = FileSearchSerializeHandler
                };
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<V1Beta.CachedContents.FileSearch>(options, objectInfo);
                // Null means no type-level number handling override, so the setting comes from the
                // options.
                jsonTypeInfo.NumberHandling = null;
            }
            // Set on both paths so the returned type info records this context as where it came
            // from.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Builds one entry per member in slots 0 to 2: fileSearchStoreNames, metadataFilter, topK.
        /// The array size must match the number of entries. Getters read the instance directly,
        /// while setters always throw because these members are init-only and are filled only
        /// through the constructor args gathered during reading.
        /// </summary>
        private static JsonPropertyInfo[] FileSearchPropInit(JsonSerializerOptions options)
        {
            var properties = new JsonPropertyInfo[3];

            var fileSearchStoreNamesInfo = new JsonPropertyInfoValues<IReadOnlyList<string>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(V1Beta.CachedContents.FileSearch),
                Converter = null,
                Getter = obj => ((V1Beta.CachedContents.FileSearch)obj).FileSearchStoreNames,
                Setter = (obj, value) => throw new System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "FileSearchStoreNames",
                JsonPropertyName = "fileSearchStoreNames",
                AttributeProviderFactory = () => typeof(V1Beta.CachedContents.FileSearch).GetProperty("FileSearchStoreNames", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, typeof(IReadOnlyList<string>), System.Array.Empty<System.Type>(), null)
            };
            properties[0] = JsonMetadataServices.CreatePropertyInfo<IReadOnlyList<string>>(options, fileSearchStoreNamesInfo);
            // A required property makes deserialization of an object that lacks
            // fileSearchStoreNames fail with a JsonException.
            properties[0].IsRequired = true;
            // Marks store names as non-nullable for both reading and writing, which the serializer
            // enforces when the options respect nullable annotations.
            properties[0].IsGetNullable = false;
            properties[0].IsSetNullable = false;

            var metadataFilterInfo = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(V1Beta.CachedContents.FileSearch),
                Converter = null,
                Getter = obj => ((V1Beta.CachedContents.FileSearch)obj).MetadataFilter,
                Setter = (obj, value) => throw new System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "MetadataFilter",
                JsonPropertyName = "metadataFilter",
                AttributeProviderFactory = () => typeof(V1Beta.CachedContents.FileSearch).GetProperty("MetadataFilter", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, typeof(string), System.Array.Empty<System.Type>(), null)
            };
            properties[1] = JsonMetadataServices.CreatePropertyInfo<string>(options, metadataFilterInfo);

            var topKInfo = new JsonPropertyInfoValues<int?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(V1Beta.CachedContents.FileSearch),
                Converter = null,
                Getter = obj => ((V1Beta.CachedContents.FileSearch)obj).TopK,
                Setter = (obj, value) => throw new System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "TopK",
                JsonPropertyName = "topK",
                AttributeProviderFactory = () => typeof(V1Beta.CachedContents.FileSearch).GetProperty("TopK", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, typeof(int?), System.Array.Empty<System.Type>(), null)
            };
            properties[2] = JsonMetadataServices.CreatePropertyInfo<int?>(options, topKInfo);

            return properties;
        }

        /// <summary>
        /// Writes a null FileSearch as JSON null. Otherwise it writes an object in which
        /// fileSearchStoreNames is always present and metadataFilter and topK appear only when they
        /// are non-null, matching the WhenWritingDefault conditions in FileSearchPropInit. For
        /// example, a filter of null and a TopK of 5 give an object holding fileSearchStoreNames
        /// followed by topK, with no metadataFilter.
        /// </summary>
        private void FileSearchSerializeHandler(Utf8JsonWriter writer, V1Beta.CachedContents.FileSearch value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            // Store names are required, so their name and value are written with no condition,
            // unlike the two optional members.
            writer.WritePropertyName(PropName_fileSearchStoreNames);
            IReadOnlyListStringSerializeHandler(writer, value.FileSearchStoreNames);
            string metadataFilter = value.MetadataFilter;
            if (metadataFilter != null)
            {
                writer.WriteString(PropName_metadataFilter, metadataFilter);
            }
            int? topK = value.TopK;
            if (topK.HasValue)
            {
                writer.WritePropertyName(PropName_topK);
                // Goes through the NullableInt32 metadata. HasValue was checked just above, so a
                // number is written here, never null.
                JsonSerializer.Serialize<int?>(writer, topK, NullableInt32);
            }
            writer.WriteEndObject();
        }

        /// <summary>
        /// Positions here are the args indices read by the creator lambda in Create_FileSearch.
        /// IsNullable false on store names matches its required, non-nullable property metadata.
        /// Filter and top K accept null, which is their value when absent from the JSON.
        /// </summary>
        private static JsonParameterInfoValues[] FileSearchCtorParamInit()
        {
            return new JsonParameterInfoValues[]
            {
                new JsonParameterInfoValues
                {
                    Name = "FileSearchStoreNames",
                    ParameterType = typeof(IReadOnlyList<string>),
                    Position = 0,
                    IsNullable = false,
                    IsMemberInitializer = true
                },
                new JsonParameterInfoValues
                {
                    Name = "MetadataFilter",
                    ParameterType = typeof(string),
                    Position = 1,
                    IsNullable = true,
                    IsMemberInitializer = true
                },
                new JsonParameterInfoValues
                {
                    Name = "TopK",
                    ParameterType = typeof(int?),
                    Position = 2,
                    IsNullable = true,
                    IsMemberInitializer = true
                }
            };
        }

        /// <summary>
        /// Uses the same lazy caching as the FileSearch property: it resolves through Options on
        /// the first read and reuses the backing field afterwards.
        /// </summary>
        public JsonTypeInfo<V1Beta.CachedContents.FunctionCallingConfigMode> FunctionCallingConfigMode
        {
            get
            {
                return _FunctionCallingConfigMode ?? (_FunctionCallingConfigMode = (JsonTypeInfo<V1Beta.CachedContents.FunctionCallingConfigMode>)Options.GetTypeInfo(typeof(V1Beta.CachedContents.FunctionCallingConfigMode)));
            }
        }

        private JsonTypeInfo<V1Beta.CachedContents.FunctionCallingConfigMode> Create_FunctionCallingConfigMode(JsonSerializerOptions options)
        {
            JsonTypeInfo<V1Beta.CachedContents.FunctionCallingConfigMode> jsonTypeInfo;
            if (!TryGetTypeInfoForRuntimeCustomConverter<V1Beta.CachedContents.FunctionCallingConfigMode>(options, out jsonTypeInfo))
            {
                // JsonStringEnumConverter makes mode values read and written as their member names
                // as JSON strings rather than as numbers. No naming policy is passed here.
                JsonConverter converter = ExpandConverter(typeof(V1Beta.CachedContents.FunctionCallingConfigMode), new JsonStringEnumConverter<V1Beta.CachedContents.FunctionCallingConfigMode>(), options, true);
                // Value metadata treats the enum as a single JSON token handled entirely by the
                // converter, with no property metadata.
                jsonTypeInfo = JsonMetadataServices.CreateValueInfo<V1Beta.CachedContents.FunctionCallingConfigMode>(options, converter);
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        public JsonTypeInfo<V1Beta.CachedContents.FunctionCallingConfigMode?> NullableFunctionCallingConfigMode
        {
            get
            {
                return _NullableFunctionCallingConfigMode ?? (_NullableFunctionCallingConfigMode = (JsonTypeInfo<V1Beta.CachedContents.FunctionCallingConfigMode?>)Options.GetTypeInfo(typeof(V1Beta.CachedContents.FunctionCallingConfigMode?)));
            }
        }

        private JsonTypeInfo<V1Beta.CachedContents.FunctionCallingConfigMode?> Create_NullableFunctionCallingConfigMode(JsonSerializerOptions options)
        {
            JsonTypeInfo<V1Beta.CachedContents.FunctionCallingConfigMode?> jsonTypeInfo;
            if (!TryGetTypeInfoForRuntimeCustomConverter<V1Beta.CachedContents.FunctionCallingConfigMode?>(options, out jsonTypeInfo))
            {
                // Wraps the converter for the non-nullable enum taken from options. A null value
                // maps to JSON null, and any present value is handled by that enum converter.
                JsonConverter converter = JsonMetadataServices.GetNullableConverter<V1Beta.CachedContents.FunctionCallingConfigMode>(options);
                jsonTypeInfo = JsonMetadataServices.CreateValueInfo<V1Beta.CachedContents.FunctionCallingConfigMode?>(options, converter);
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        public JsonTypeInfo<V1Beta.CachedContents.FunctionCallingConfiguration> FunctionCallingConfiguration
        {
            get
            {
                return _FunctionCallingConfiguration ?? (_FunctionCallingConfiguration = (JsonTypeInfo<V1Beta.CachedContents.FunctionCallingConfiguration>)Options.GetTypeInfo(typeof(V1Beta.CachedContents.FunctionCallingConfiguration)));
            }
        }

        private JsonTypeInfo<V1Beta.CachedContents.FunctionCallingConfiguration> Create_FunctionCallingConfiguration(JsonSerializerOptions options)
        {
            JsonTypeInfo<V1Beta.CachedContents.FunctionCallingConfiguration> jsonTypeInfo;
            if (!TryGetTypeInfoForRuntimeCustomConverter<V1Beta.CachedContents.FunctionCallingConfiguration>(options, out jsonTypeInfo))
            {
                // Follows the same shape as FileSearch. args[0] is AllowedFunctionNames and
                // args[1] is Mode, which is cast to the nullable enum because the mode is
                // optional. The instance is created only after all values are collected, since
                // both members are set in one initializer.
                var objectInfo = new JsonObjectInfoValues<V1Beta.CachedContents.FunctionCallingConfiguration>
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = args => new V1Beta.CachedContents.FunctionCallingConfiguration
                    {
                        AllowedFunctionNames = (IReadOnlyList<string>)args[0],
                        Mode = (V1Beta.CachedContents.FunctionCallingConfigMode?)args[1]
                    },
                    PropertyMetadataInitializer = _ => FunctionCallingConfigurationPropInit(options),
                    ConstructorParameterMetadataInitializer = FunctionCallingConfigurationCtorParamInit,
                    ConstructorAttributeProviderFactory = () => typeof(V1Beta.CachedContents.FunctionCallingConfiguration).GetConstructor(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, System.Array.Empty<System.Type>(), null),
                    SerializeHandler = FunctionCallingConfigurationSerializeHandler
                };
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<V1Beta.CachedContents.FunctionCallingConfiguration>(options, objectInfo);
                // Null here also leaves number handling to the options instead of setting a
                // type-level override.
                jsonTypeInfo.NumberHandling = null;
            }
            // Stamped whether the metadata came from the helper or was built here, as in the other
            // Create_ methods.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
#pragma warning restore CS0618
