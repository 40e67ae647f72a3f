#nullable enable annotations
#nullable disable warnings
#pragma warning disable CS8600
#pragma warning disable CS8601
#pragma warning disable CS8602
#pragma warning disable CS8603
#pragma warning disable CS8604
#pragma warning disable CS8605
#pragma warning disable CS8606
#pragma warning disable CS8607
#pragma warning disable CS8609
#pragma warning disable CS8610
#pragma warning disable CS8611
#pragma warning disable CS8612
#pragma warning disable CS8613
#pragma warning disable CS8614
#pragma warning disable CS8615
#pragma warning disable CS8616
#pragma warning disable CS8617
#pragma warning disable CS8618
#pragma warning disable CS8619
#pragma warning disable CS8620
#pragma warning disable CS8621
#pragma warning disable CS8622
#pragma warning disable CS8625
#pragma warning disable CS8629
#pragma warning disable CS8631
#pragma warning disable CS8633
#pragma warning disable CS8634
#pragma warning disable CS8643
#pragma warning disable CS8644
#pragma warning disable CS8645
#pragma warning disable CS8655
#pragma warning disable CS8667
#pragma warning disable SYSLIB1104
#pragma warning disable SYSLIB1223
#pragma warning disable SYSLIB1224
#pragma warning disable SYSLIB1201
#pragma warning disable SYSLIB1220
#pragma warning disable SYSLIB1223
#pragma warning disable SYSLIB1224
#pragma warning disable SYSLIB1227
#pragma warning disable SYSLIB1228
#pragma warning disable SYSLIB1201
namespace GeminiDotnet
{
    internal partial class V1BetaJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] FunctionResponsePropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[6];

            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1Beta.FunctionResponse),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.V1Beta.FunctionResponse)obj).Id,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?),
                PropertyName = "Id",
                JsonPropertyName = "id",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.FunctionResponse).GetProperty("Id", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(string), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info0);

            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1Beta.FunctionResponse),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.V1Beta.FunctionResponse)obj).Name,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default(global::System.Text.Json.Serialization.JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?),
                PropertyName = "Name",
                JsonPropertyName = "name",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.FunctionResponse).GetProperty("Name", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(string), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info1);
            properties[1].IsRequired = true;
            properties[1].IsGetNullable = false;
            properties[1].IsSetNullable = false;

            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.FunctionResponsePart>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1Beta.FunctionResponse),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.V1Beta.FunctionResponse)obj).Parts,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?),
                PropertyName = "Parts",
                JsonPropertyName = "parts",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.FunctionResponse).GetProperty("Parts", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.FunctionResponsePart>), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info2);

            var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Text.Json.JsonElement>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1Beta.FunctionResponse),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.V1Beta.FunctionResponse)obj).Response,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default(global::System.Text.Json.Serialization.JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?),
                PropertyName = "Response",
                JsonPropertyName = "response",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.FunctionResponse).GetProperty("Response", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(global::System.Text.Json.JsonElement), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info3);
            properties[3].IsRequired = true;

            var info4 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Nullable<global::GeminiDotnet.V1Beta.FunctionResponseScheduling>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1Beta.FunctionResponse),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.V1Beta.FunctionResponse)obj).Scheduling,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?),
                PropertyName = "Scheduling",
                JsonPropertyName = "scheduling",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.FunctionResponse).GetProperty("Scheduling", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(global::System.Nullable<global::GeminiDotnet.V1Beta.FunctionResponseScheduling>), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[4] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info4);

            var info5 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Nullable<bool>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1Beta.FunctionResponse),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.V1Beta.FunctionResponse)obj).WillContinue,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?),
                PropertyName = "WillContinue",
                JsonPropertyName = "willContinue",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.FunctionResponse).GetProperty("WillContinue", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(global::System.Nullable<bool>), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[5] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info5);

            return properties;
        }

        private void FunctionResponseSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::GeminiDotnet.V1Beta.FunctionResponse value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            if (value.Id != null)
            {
                writer.WriteString(PropName_id, value.Id);
            }

            writer.WriteString(PropName_name, value.Name);

            global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.FunctionResponsePart> __value_Parts = value.Parts;
            if (__value_Parts != null)
            {
                writer.WritePropertyName(PropName_parts);
                IReadOnlyListFunctionResponsePartSerializeHandler(writer, __value_Parts);
            }

            writer.WritePropertyName(PropName_response);
            global::System.Text.Json.JsonSerializer.Serialize(writer, value.Response, JsonElement);

            global::System.Nullable<global::GeminiDotnet.V1Beta.FunctionResponseScheduling> __value_Scheduling = value.Scheduling;
            if (__value_Scheduling.HasValue)
            {
                writer.WritePropertyName(PropName_scheduling);
                global::System.Text.Json.JsonSerializer.Serialize(writer, __value_Scheduling, NullableFunctionResponseScheduling);
            }

            global::System.Nullable<bool> __value_WillContinue = value.WillContinue;
            if (__value_WillContinue.HasValue)
            {
                writer.WritePropertyName(PropName_willContinue);
                global::System.Text.Json.JsonSerializer.Serialize(writer, __value_WillContinue, NullableBoolean);
            }
            writer.WriteEndObject();
        }

        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] FunctionResponseCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
        {
            new()
            {
                Name = "Id",
                ParameterType = typeof(string),
                Position = 0,
                IsNullable = true,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "Name",
                ParameterType = typeof(string),
                Position = 1,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "Parts",
                ParameterType = typeof(global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.FunctionResponsePart>),
                Position = 2,
                IsNullable = true,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "Response",
                ParameterType = typeof(global::System.Text.Json.JsonElement),
                Position = 3,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "Scheduling",
                ParameterType = typeof(global::System.Nullable<global::GeminiDotnet.V1Beta.FunctionResponseScheduling>),
                Position = 4,
                IsNullable = true,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "WillContinue",
                ParameterType = typeof(global::System.Nullable<bool>),
                Position = 5,
                IsNullable = true,
                IsMemberInitializer = true,
            },
        };
        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.FunctionResponseBlob> FunctionResponseBlob
        {
            get => _FunctionResponseBlob ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.FunctionResponseBlob>)Options.GetTypeInfo(typeof(global::GeminiDotnet.V1Beta.FunctionResponseBlob));
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.FunctionResponseBlob> Create_FunctionResponseBlob(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::GeminiDotnet.V1Beta.FunctionResponseBlob>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.FunctionResponseBlob> jsonTypeInfo))
            {
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::GeminiDotnet.V1Beta.FunctionResponseBlob>
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::GeminiDotnet.V1Beta.FunctionResponseBlob(){ Data = (global::System.ReadOnlyMemory<byte>)args[0], MimeType = (string)args[1] },
                    PropertyMetadataInitializer = _ => FunctionResponseBlobPropInit(options),
                    ConstructorParameterMetadataInitializer = FunctionResponseBlobCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.FunctionResponseBlob).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                    SerializeHandler = FunctionResponseBlobSerializeHandler
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::GeminiDotnet.V1Beta.FunctionResponseBlob>(options, objectInfo);
                jsonTypeInfo.NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?);
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
