#nullable enable annotations

using GeminiDotnet.ContentGeneration;
using GeminiDotnet.Embeddings;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Reflection;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using System.Text.Unicode;

namespace GeminiDotnet
{
    internal sealed partial class JsonContext : JsonSerializerContext, IJsonTypeInfoResolver
    {
        private JsonTypeInfo<global::GeminiDotnet.ContentGeneration.LogprobsResult> Create_LogprobsResult(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::GeminiDotnet.ContentGeneration.LogprobsResult>(options, out JsonTypeInfo<global::GeminiDotnet.ContentGeneration.LogprobsResult> jsonTypeInfo))
            {
                JsonObjectInfoValues<global::GeminiDotnet.ContentGeneration.LogprobsResult> objectInfo = new()
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::GeminiDotnet.ContentGeneration.LogprobsResult { TopCandidates = ((global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.ContentGeneration.TopCandidates>)args[0]), ChosenCandidates = ((global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.ContentGeneration.LogprobsCandidate>)args[1]) },
                    PropertyMetadataInitializer = _ => LogprobsResultPropInit(options),
                    ConstructorParameterMetadataInitializer = LogprobsResultCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::GeminiDotnet.ContentGeneration.LogprobsResult).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | (global::System.Reflection.BindingFlags.Instance), null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = LogprobsResultSerializeHandler
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        [global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("AotAnalysis", "IL3050:RequiresDynamicCode", Justification = "Converter will only specify a type argument supported by AOT.")]
        private static JsonPropertyInfo[] LogprobsResultPropInit(JsonSerializerOptions options)
        {
            var properties = new JsonPropertyInfo[2];

            var info0 = new JsonPropertyInfoValues<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.ContentGeneration.TopCandidates>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.ContentGeneration.LogprobsResult),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.ContentGeneration.LogprobsResult)obj).TopCandidates,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "TopCandidates",
                JsonPropertyName = "topCandidates",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.ContentGeneration.LogprobsResult).GetProperty("TopCandidates", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.ContentGeneration.TopCandidates>), global::System.Array.Empty<global::System.Type>(), null),
            };

            var info1 = new JsonPropertyInfoValues<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.ContentGeneration.LogprobsCandidate>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.ContentGeneration.LogprobsResult),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.ContentGeneration.LogprobsResult)obj).ChosenCandidates,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ChosenCandidates",
                JsonPropertyName = "chosenCandidates",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.ContentGeneration.LogprobsResult).GetProperty("ChosenCandidates", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.ContentGeneration.LogprobsCandidate>), global::System.Array.Empty<global::System.Type>(), null),
            };

            properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);
            properties[0].IsRequired = true;
            properties[0].IsGetNullable = false;
            properties[0].IsSetNullable = false;

            properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);
            properties[1].IsRequired = true;
            properties[1].IsGetNullable = false;
            properties[1].IsSetNullable = false;

            return properties;
        }

        private void LogprobsResultSerializeHandler(Utf8JsonWriter writer, global::GeminiDotnet.ContentGeneration.LogprobsResult? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.ContentGeneration.TopCandidates> topCandidatesValue = value.TopCandidates;
            if (topCandidatesValue == null)
            {
                ThrowPropertyNullException("topCandidates");
            }

            writer.WritePropertyName(PropName_topCandidates);
            IReadOnlyListTopCandidatesSerializeHandler(writer, topCandidatesValue);

            global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.ContentGeneration.LogprobsCandidate> chosenCandidatesValue = value.ChosenCandidates;
            if (chosenCandidatesValue == null)
            {
                ThrowPropertyNullException("chosenCandidates");
            }

            writer.WritePropertyName(PropName_chosenCandidates);
            IReadOnlyListLogprobsCandidateSerializeHandler(writer, chosenCandidatesValue);

            writer.WriteEndObject();

            static void ThrowPropertyNullException(string propertyName)
            {
                throw new JsonException(global::System.String.Format(@"The property or field '{0}' on type '{1}' doesn't allow getting null values. Consider updating its nullability annotation.", propertyName, "LogprobsResult"));
            }
        }

        private static JsonParameterInfoValues[] LogprobsResultCtorParamInit() => new JsonParameterInfoValues[]
        {
            new()
            {
                Name = "TopCandidates",
                ParameterType = typeof(global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.ContentGeneration.TopCandidates>),
                Position = 0,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "ChosenCandidates",
                ParameterType = typeof(global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.ContentGeneration.LogprobsCandidate>),
                Position = 1,
                IsNullable = false,
                IsMemberInitializer = true,
            },
        };

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public JsonTypeInfo<global::GeminiDotnet.ContentGeneration.ModalityTokenCount> ModalityTokenCount
        {
            get => _ModalityTokenCount ??= (JsonTypeInfo<global::GeminiDotnet.ContentGeneration.ModalityTokenCount>)Options.GetTypeInfo(typeof(global::GeminiDotnet.ContentGeneration.ModalityTokenCount));
        }

        private JsonTypeInfo<global::GeminiDotnet.ContentGeneration.ModalityTokenCount> Create_ModalityTokenCount(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::GeminiDotnet.ContentGeneration.ModalityTokenCount>(options, out JsonTypeInfo<global::GeminiDotnet.ContentGeneration.ModalityTokenCount> jsonTypeInfo))
            {
                JsonObjectInfoValues<global::GeminiDotnet.ContentGeneration.ModalityTokenCount> objectInfo = new()
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::GeminiDotnet.ContentGeneration.ModalityTokenCount { Modality = ((global::GeminiDotnet.ContentGeneration.ContentPartModality)args[0]), TokenCount = ((int)args[1]) },
                    PropertyMetadataInitializer = _ => ModalityTokenCountPropInit(options),
                    ConstructorParameterMetadataInitializer = ModalityTokenCountCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::GeminiDotnet.ContentGeneration.ModalityTokenCount).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | (global::System.Reflection.BindingFlags.Instance), null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = ModalityTokenCountSerializeHandler
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        [global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("AotAnalysis", "IL3050:RequiresDynamicCode", Justification = "Converter will only specify a type argument supported by AOT.")]
        private static JsonPropertyInfo[] ModalityTokenCountPropInit(JsonSerializerOptions options)
        {
            var properties = new JsonPropertyInfo[2];

            var info0 = new JsonPropertyInfoValues<global::GeminiDotnet.ContentGeneration.ContentPartModality>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.ContentGeneration.ModalityTokenCount),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.ContentGeneration.ModalityTokenCount)obj).Modality,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Modality",
                JsonPropertyName = "modality",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.ContentGeneration.ModalityTokenCount).GetProperty("Modality", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::GeminiDotnet.ContentGeneration.ContentPartModality), global::System.Array.Empty<global::System.Type>(), null),
            };

            var info1 = new JsonPropertyInfoValues<int>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.ContentGeneration.ModalityTokenCount),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.ContentGeneration.ModalityTokenCount)obj).TokenCount,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "TokenCount",
                JsonPropertyName = "tokenCount",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.ContentGeneration.ModalityTokenCount).GetProperty("TokenCount", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(int), global::System.Array.Empty<global::System.Type>(), null),
            };

            properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);

            properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);

            return properties;
        }

        private void ModalityTokenCountSerializeHandler(Utf8JsonWriter writer, global::GeminiDotnet.ContentGeneration.ModalityTokenCount? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            writer.WritePropertyName(PropName_modality);
            JsonSerializer.Serialize(writer, value.Modality, ContentPartModality);


            writer.WriteNumber(PropName_tokenCount, value.TokenCount);

            writer.WriteEndObject();
        }

        private static JsonParameterInfoValues[] ModalityTokenCountCtorParamInit() => new JsonParameterInfoValues[]
        {
            new()
            {
                Name = "Modality",
                ParameterType = typeof(global::GeminiDotnet.ContentGeneration.ContentPartModality),
                Position = 0,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "TokenCount",
                ParameterType = typeof(int),
                Position = 1,
                IsNullable = false,
                IsMemberInitializer = true,
            },
        };

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public JsonTypeInfo<global::GeminiDotnet.ContentGeneration.NumberSchema> NumberSchema
        {
            get => _NumberSchema ??= (JsonTypeInfo<global::GeminiDotnet.ContentGeneration.NumberSchema>)Options.GetTypeInfo(typeof(global::GeminiDotnet.ContentGeneration.NumberSchema));
        }

        private JsonTypeInfo<global::GeminiDotnet.ContentGeneration.NumberSchema> Create_NumberSchema(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::GeminiDotnet.ContentGeneration.NumberSchema>(options, out JsonTypeInfo<global::GeminiDotnet.ContentGeneration.NumberSchema> jsonTypeInfo))
            {
                JsonObjectInfoValues<global::GeminiDotnet.ContentGeneration.NumberSchema> objectInfo = new()
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::GeminiDotnet.ContentGeneration.NumberSchema { Format = ((string?)args[0]), Description = ((string?)args[1]), Nullable = ((bool?)args[2]) },
                    PropertyMetadataInitializer = _ => NumberSchemaPropInit(options),
                    ConstructorParameterMetadataInitializer = NumberSchemaCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::GeminiDotnet.ContentGeneration.NumberSchema).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | (global::System.Reflection.BindingFlags.Instance), null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = NumberSchemaSerializeHandler
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        [global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("AotAnalysis", "IL3050:RequiresDynamicCode", Justification = "Converter will only specify a type argument supported by AOT.")]
        private static JsonPropertyInfo[] NumberSchemaPropInit(JsonSerializerOptions options)
        {
            var properties = new JsonPropertyInfo[3];

            var info0 = new JsonPropertyInfoValues<string?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.ContentGeneration.Schema),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.ContentGeneration.Schema)obj).Format,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Format",
                JsonPropertyName = "format",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.ContentGeneration.Schema).GetProperty("Format", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };

            var info1 = new JsonPropertyInfoValues<string?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.ContentGeneration.Schema),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.ContentGeneration.Schema)obj).Description,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Description",
                JsonPropertyName = "description",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.ContentGeneration.Schema).GetProperty("Description", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };

            var info2 = new JsonPropertyInfoValues<bool?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.ContentGeneration.Schema),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.ContentGeneration.Schema)obj).Nullable,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Nullable",
                JsonPropertyName = "nullable",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.ContentGeneration.Schema).GetProperty("Nullable", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(bool?), global::System.Array.Empty<global::System.Type>(), null),
            };

            properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);

            properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);

            properties[2] = JsonMetadataServices.CreatePropertyInfo(options, info2);

            return properties;
        }

        private void NumberSchemaSerializeHandler(Utf8JsonWriter writer, global::GeminiDotnet.ContentGeneration.NumberSchema? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            string? formatValue = value.Format;
            if (formatValue != null)
            {
                writer.WriteString(PropName_format, formatValue);
            }

            string? descriptionValue = value.Description;
            if (descriptionValue != null)
            {
                writer.WriteString(PropName_description, descriptionValue);
            }

            bool? nullableValue = value.Nullable;
            if (nullableValue.HasValue)
            {
                writer.WritePropertyName(PropName_nullable);
                JsonSerializer.Serialize(writer, nullableValue, NullableBoolean);
            }

            writer.WriteEndObject();
        }

        private static JsonParameterInfoValues[] NumberSchemaCtorParamInit() => new JsonParameterInfoValues[]
        {
            new()
            {
                Name = "Format",
                ParameterType = typeof(string),
                Position = 0,
                IsNullable = true,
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
                Name = "Nullable",
                ParameterType = typeof(bool?),
                Position = 2,
                IsNullable = true,
                IsMemberInitializer = true,
            },
        };

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public JsonTypeInfo<global::GeminiDotnet.ContentGeneration.ObjectSchema> ObjectSchema
        {
            get => _ObjectSchema ??= (JsonTypeInfo<global::GeminiDotnet.ContentGeneration.ObjectSchema>)Options.GetTypeInfo(typeof(global::GeminiDotnet.ContentGeneration.ObjectSchema));
        }
    }
}
