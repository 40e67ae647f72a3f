#nullable enable

namespace GeminiDotnet
{
    /// <summary>
    /// Generated serializer context for JSON serialization.
    /// </summary>
    internal partial class V1BetaJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext
    {
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] CustomMetadataPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            var props = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[4];
            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1Beta.FileSearchStores.CustomMetadata),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.V1Beta.FileSearchStores.CustomMetadata)obj).Key,
                Setter = static (obj, _) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Key",
                JsonPropertyName = "key",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.FileSearchStores.CustomMetadata).GetProperty("Key", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };
            props[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info0);
            props[0].IsRequired = true;
            props[0].IsGetNullable = false;
            props[0].IsSetNullable = false;
            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<float?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1Beta.FileSearchStores.CustomMetadata),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.V1Beta.FileSearchStores.CustomMetadata)obj).NumericValue,
                Setter = static (obj, _) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "NumericValue",
                JsonPropertyName = "numericValue",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.FileSearchStores.CustomMetadata).GetProperty("NumericValue", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(float?), global::System.Array.Empty<global::System.Type>(), null),
            };
            props[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info1);
            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::GeminiDotnet.V1Beta.FileSearchStores.StringList>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1Beta.FileSearchStores.CustomMetadata),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.V1Beta.FileSearchStores.CustomMetadata)obj).StringListValue,
                Setter = static (obj, _) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "StringListValue",
                JsonPropertyName = "stringListValue",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.FileSearchStores.CustomMetadata).GetProperty("StringListValue", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::GeminiDotnet.V1Beta.FileSearchStores.StringList), global::System.Array.Empty<global::System.Type>(), null),
            };
            props[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info2);
            var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1Beta.FileSearchStores.CustomMetadata),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.V1Beta.FileSearchStores.CustomMetadata)obj).StringValue,
                Setter = static (obj, _) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "StringValue",
                JsonPropertyName = "stringValue",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.FileSearchStores.CustomMetadata).GetProperty("StringValue", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };
            props[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info3);
            return props;
        }

        private void CustomMetadataSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::GeminiDotnet.V1Beta.FileSearchStores.CustomMetadata? value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            writer.WriteString(PropName_key, value.Key);
            {
                float? __value_NumericValue = value.NumericValue;
                if (__value_NumericValue is not null)
                {
                    writer.WritePropertyName(PropName_numericValue);
                    global::System.Text.Json.JsonSerializer.Serialize(writer, __value_NumericValue, NullableSingle);
                }
            }

            {
                global::GeminiDotnet.V1Beta.FileSearchStores.StringList value1 = value.StringListValue;
                if (value1 is not null)
                {
                    writer.WritePropertyName(PropName_stringListValue);
                    StringListSerializeHandler(writer, value1);
                }
            }

            {
                string? __value_StringValue = value.StringValue;
                if (__value_StringValue is not null)
                {
                    writer.WriteString(PropName_stringValue, __value_StringValue);
                }
            }

            writer.WriteEndObject();
        }

        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] CustomMetadataCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
        {
            new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
            {
                Name = "Key",
                ParameterType = typeof(string),
                Position = 0,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
            {
                Name = "NumericValue",
                ParameterType = typeof(float?),
                Position = 1,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = true,
                IsMemberInitializer = true,
            },
            new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
            {
                Name = "StringListValue",
                ParameterType = typeof(global::GeminiDotnet.V1Beta.FileSearchStores.StringList),
                Position = 2,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = true,
                IsMemberInitializer = true,
            },
            new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
            {
                Name = "StringValue",
                ParameterType = typeof(string),
                Position = 3,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = true,
                IsMemberInitializer = true,
            },
        };

        /// <summary>
        /// Type metadata for global::GeminiDotnet.V1Beta.FileSearchStores.Document.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.FileSearchStores.Document> Document
        {
            get => _Document ?? (_Document = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.FileSearchStores.Document>)Options.GetTypeInfo(typeof(global::GeminiDotnet.V1Beta.FileSearchStores.Document)));
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.FileSearchStores.Document> Create_Document(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::GeminiDotnet.V1Beta.FileSearchStores.Document>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.FileSearchStores.Document> jsonTypeInfo))
            {
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::GeminiDotnet.V1Beta.FileSearchStores.Document>
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::GeminiDotnet.V1Beta.FileSearchStores.Document {  CreateTime = (global::System.DateTimeOffset?)args[0], CustomMetadata = (global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.FileSearchStores.CustomMetadata>)args[1], DisplayName = (string?)args[2], MimeType = (string?)args[3], Name = (string?)args[4], SizeBytes = (long?)args[5], State = (global::GeminiDotnet.V1Beta.FileSearchStores.DocumentState?)args[6], UpdateTime = (global::System.DateTimeOffset?)args[7] },
                    PropertyMetadataInitializer = _ => DocumentPropInit(options),
                    ConstructorParameterMetadataInitializer = DocumentCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.FileSearchStores.Document).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                    SerializeHandler = null
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
#nullable restore
