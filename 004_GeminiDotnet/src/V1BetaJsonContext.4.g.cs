#nullable enable
#pragma warning disable CS1591

namespace GeminiDotnet
{
    internal partial class V1BetaJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.CachedContents.ImageSearch> ImageSearch => _ImageSearch ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.CachedContents.ImageSearch>)Options.GetTypeInfo(typeof(global::GeminiDotnet.V1Beta.CachedContents.ImageSearch));

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.CachedContents.ImageSearch> Create_ImageSearch(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::GeminiDotnet.V1Beta.CachedContents.ImageSearch>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.CachedContents.ImageSearch> jsonTypeInfo))
            {
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::GeminiDotnet.V1Beta.CachedContents.ImageSearch>
                {
                    ObjectCreator = static () => new global::GeminiDotnet.V1Beta.CachedContents.ImageSearch(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => ImageSearchPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.CachedContents.ImageSearch).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                    SerializeHandler = ImageSearchSerializeHandler
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::GeminiDotnet.V1Beta.CachedContents.ImageSearch>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] ImageSearchPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            return [];
        }

        private void ImageSearchSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::GeminiDotnet.V1Beta.CachedContents.ImageSearch? value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            writer.WriteEndObject();
        }

        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] GoogleSearchRetrievalPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[1];
            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::GeminiDotnet.V1Beta.CachedContents.DynamicRetrievalConfiguration?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1Beta.CachedContents.GoogleSearchRetrieval),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.V1Beta.CachedContents.GoogleSearchRetrieval)obj).DynamicRetrievalConfiguration,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "DynamicRetrievalConfiguration",
                JsonPropertyName = "dynamicRetrievalConfig",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.CachedContents.GoogleSearchRetrieval).GetProperty("DynamicRetrievalConfiguration", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, typeof(global::GeminiDotnet.V1Beta.CachedContents.DynamicRetrievalConfiguration), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::GeminiDotnet.V1Beta.CachedContents.DynamicRetrievalConfiguration?>(options, info0);
            return properties;
        }

        private void GoogleSearchRetrievalSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::GeminiDotnet.V1Beta.CachedContents.GoogleSearchRetrieval? value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            var __value_DynamicRetrievalConfiguration = value.DynamicRetrievalConfiguration;
            if (__value_DynamicRetrievalConfiguration is not null)
            {
                writer.WritePropertyName(PropName_dynamicRetrievalConfig);
                DynamicRetrievalConfigurationSerializeHandler(writer, __value_DynamicRetrievalConfiguration);
            }

            writer.WriteEndObject();
        }

        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]? GoogleSearchRetrievalCtorParamInit()
        {
            return
            [
                new()
                {
                    Name = "DynamicRetrievalConfiguration",
                    ParameterType = typeof(global::GeminiDotnet.V1Beta.CachedContents.DynamicRetrievalConfiguration),
                    Position = 0,
                    IsNullable = true,
                    IsMemberInitializer = true,
                }
            ];
        }

        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.CachedContents.Interval> Interval => _Interval ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.CachedContents.Interval>)Options.GetTypeInfo(typeof(global::GeminiDotnet.V1Beta.CachedContents.Interval));

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.CachedContents.Interval> Create_Interval(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::GeminiDotnet.V1Beta.CachedContents.Interval>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.CachedContents.Interval> jsonTypeInfo))
            {
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::GeminiDotnet.V1Beta.CachedContents.Interval>
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::GeminiDotnet.V1Beta.CachedContents.Interval
                    {
                        EndTime = (global::System.Nullable<global::System.DateTimeOffset>)args[0],
                        StartTime = (global::System.Nullable<global::System.DateTimeOffset>)args[1]
                    },
                    PropertyMetadataInitializer = _ => IntervalPropInit(options),
                    ConstructorParameterMetadataInitializer = IntervalCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.CachedContents.Interval).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                    SerializeHandler = IntervalSerializeHandler
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::GeminiDotnet.V1Beta.CachedContents.Interval>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] IntervalPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[2];
            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Nullable<global::System.DateTimeOffset>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1Beta.CachedContents.Interval),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.V1Beta.CachedContents.Interval)obj).EndTime,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "EndTime",
                JsonPropertyName = "endTime",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.CachedContents.Interval).GetProperty("EndTime", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, typeof(global::System.Nullable<global::System.DateTimeOffset>), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Nullable<global::System.DateTimeOffset>>(options, info0);
            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Nullable<global::System.DateTimeOffset>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1Beta.CachedContents.Interval),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.V1Beta.CachedContents.Interval)obj).StartTime,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "StartTime",
                JsonPropertyName = "startTime",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.CachedContents.Interval).GetProperty("StartTime", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, typeof(global::System.Nullable<global::System.DateTimeOffset>), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Nullable<global::System.DateTimeOffset>>(options, info1);
            return properties;
        }

        private void IntervalSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::GeminiDotnet.V1Beta.CachedContents.Interval? value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            var __value_EndTime = value.EndTime;
            if (__value_EndTime is not null)
            {
                writer.WritePropertyName(PropName_endTime);
                global::System.Text.Json.JsonSerializer.Serialize(writer, __value_EndTime, NullableDateTimeOffset);
            }

            var __value_StartTime = value.StartTime;
            if (__value_StartTime is not null)
            {
                writer.WritePropertyName(PropName_startTime);
                global::System.Text.Json.JsonSerializer.Serialize(writer, __value_StartTime, NullableDateTimeOffset);
            }

            writer.WriteEndObject();
        }

        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]? IntervalCtorParamInit()
        {
            return
            [
                new()
                {
                    Name = "EndTime",
                    ParameterType = typeof(global::System.Nullable<global::System.DateTimeOffset>),
                    Position = 0,
                    IsNullable = true,
                    IsMemberInitializer = true,
                },
                new()
                {
                    Name = "StartTime",
                    ParameterType = typeof(global::System.Nullable<global::System.DateTimeOffset>),
                    Position = 1,
                    IsNullable = true,
                    IsMemberInitializer = true,
                }
            ];
        }

        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.CachedContents.LatLng> LatLng => _LatLng ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.CachedContents.LatLng>)Options.GetTypeInfo(typeof(global::GeminiDotnet.V1Beta.CachedContents.LatLng));

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.CachedContents.LatLng> Create_LatLng(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::GeminiDotnet.V1Beta.CachedContents.LatLng>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.CachedContents.LatLng> jsonTypeInfo))
            {
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::GeminiDotnet.V1Beta.CachedContents.LatLng>
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::GeminiDotnet.V1Beta.CachedContents.LatLng
                    {
                        Latitude = (global::System.Nullable<double>)args[0],
                        Longitude = (global::System.Nullable<double>)args[1]
                    },
                    PropertyMetadataInitializer = _ => LatLngPropInit(options),
                    ConstructorParameterMetadataInitializer = LatLngCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.CachedContents.LatLng).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                    SerializeHandler = LatLngSerializeHandler
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::GeminiDotnet.V1Beta.CachedContents.LatLng>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
#pragma warning restore CS1591
