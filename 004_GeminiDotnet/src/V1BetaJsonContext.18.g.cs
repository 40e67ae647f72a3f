#nullable enable
#pragma warning disable CS0618 // Suppress warnings about obsolete members
using System;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
namespace GeminiDotnet
{
    internal partial class V1BetaJsonContext : JsonSerializerContext, IJsonTypeInfoResolver
    {
        private static JsonPropertyInfo[] TuningExamplePropInit(JsonSerializerOptions options)
        {
            var props = new JsonPropertyInfo[2];
            var info0 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1Beta.TunedModels.TuningExample),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.V1Beta.TunedModels.TuningExample)obj).Output,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Output",
                JsonPropertyName = "output",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.TunedModels.TuningExample).GetProperty("Output", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(string), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            props[0] = JsonMetadataServices.CreatePropertyInfo<string>(options, info0);
            props[0].IsRequired = true;
            props[0].IsGetNullable = false;
            props[0].IsSetNullable = false;

            var info1 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1Beta.TunedModels.TuningExample),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.V1Beta.TunedModels.TuningExample)obj).TextInput,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "TextInput",
                JsonPropertyName = "textInput",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.TunedModels.TuningExample).GetProperty("TextInput", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(string), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            props[1] = JsonMetadataServices.CreatePropertyInfo<string>(options, info1);
            return props;
        }

        private void TuningExampleSerializeHandler(Utf8JsonWriter writer, global::GeminiDotnet.V1Beta.TunedModels.TuningExample? value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            writer.WriteString(PropName_output, value.Output);
            {
                string? tempValue = value.TextInput;
                if (tempValue is not null)
                {
                    writer.WriteString(PropName_textInput, tempValue);
                }
            }

            writer.WriteEndObject();
        }

        private static JsonParameterInfoValues[] TuningExampleCtorParamInit() => new JsonParameterInfoValues[]
        {
            new()
            {
                Name = "Output",
                ParameterType = typeof(string),
                Position = 0,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "TextInput",
                ParameterType = typeof(string),
                Position = 1,
                IsNullable = true,
                IsMemberInitializer = true,
            },
        };
        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public JsonTypeInfo<global::GeminiDotnet.V1Beta.TunedModels.TuningExamples> TuningExamples
        {
            get => _TuningExamples ??= (JsonTypeInfo<global::GeminiDotnet.V1Beta.TunedModels.TuningExamples>)Options.GetTypeInfo(typeof(global::GeminiDotnet.V1Beta.TunedModels.TuningExamples))!;
        }

        private JsonTypeInfo<global::GeminiDotnet.V1Beta.TunedModels.TuningExamples> Create_TuningExamples(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::GeminiDotnet.V1Beta.TunedModels.TuningExamples>(options, out JsonTypeInfo<global::GeminiDotnet.V1Beta.TunedModels.TuningExamples> jsonTypeInfo))
            {
                var objectInfo = new JsonObjectInfoValues<global::GeminiDotnet.V1Beta.TunedModels.TuningExamples>
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::GeminiDotnet.V1Beta.TunedModels.TuningExamples(){ Examples = (global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.TunedModels.TuningExample>)args[0] },
                    PropertyMetadataInitializer = _ => TuningExamplesPropInit(options),
                    ConstructorParameterMetadataInitializer = TuningExamplesCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.TunedModels.TuningExamples).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                    SerializeHandler = TuningExamplesSerializeHandler
                };
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::GeminiDotnet.V1Beta.TunedModels.TuningExamples>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        private static JsonPropertyInfo[] TuningExamplesPropInit(JsonSerializerOptions options)
        {
            var props = new JsonPropertyInfo[1];
            var info0 = new JsonPropertyInfoValues<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.TunedModels.TuningExample>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1Beta.TunedModels.TuningExamples),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.V1Beta.TunedModels.TuningExamples)obj).Examples,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Examples",
                JsonPropertyName = "examples",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.TunedModels.TuningExamples).GetProperty("Examples", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.TunedModels.TuningExample>), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            props[0] = JsonMetadataServices.CreatePropertyInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.TunedModels.TuningExample>>(options, info0);
            return props;
        }

        private void TuningExamplesSerializeHandler(Utf8JsonWriter writer, global::GeminiDotnet.V1Beta.TunedModels.TuningExamples? value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            {
                global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.TunedModels.TuningExample>? tempValue = value.Examples;
                if (tempValue is not null)
                {
                    writer.WritePropertyName(PropName_examples);
                    IReadOnlyListTuningExampleSerializeHandler(writer, tempValue);
                }
            }

            writer.WriteEndObject();
        }

        private static JsonParameterInfoValues[] TuningExamplesCtorParamInit() => new JsonParameterInfoValues[]
        {
            new()
            {
                Name = "Examples",
                ParameterType = typeof(global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.TunedModels.TuningExample>),
                Position = 0,
                IsNullable = true,
                IsMemberInitializer = true,
            },
        };
        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public JsonTypeInfo<global::GeminiDotnet.V1Beta.TunedModels.TuningSnapshot> TuningSnapshot
        {
            get => _TuningSnapshot ??= (JsonTypeInfo<global::GeminiDotnet.V1Beta.TunedModels.TuningSnapshot>)Options.GetTypeInfo(typeof(global::GeminiDotnet.V1Beta.TunedModels.TuningSnapshot))!;
        }

        private JsonTypeInfo<global::GeminiDotnet.V1Beta.TunedModels.TuningSnapshot> Create_TuningSnapshot(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::GeminiDotnet.V1Beta.TunedModels.TuningSnapshot>(options, out JsonTypeInfo<global::GeminiDotnet.V1Beta.TunedModels.TuningSnapshot> jsonTypeInfo))
            {
                var objectInfo = new JsonObjectInfoValues<global::GeminiDotnet.V1Beta.TunedModels.TuningSnapshot>
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::GeminiDotnet.V1Beta.TunedModels.TuningSnapshot(){ ComputeTime = (global::System.Nullable<global::System.DateTimeOffset>)args[0], Epoch = (global::System.Nullable<int>)args[1], MeanLoss = (global::System.Nullable<float>)args[2], Step = (global::System.Nullable<int>)args[3] },
                    PropertyMetadataInitializer = _ => TuningSnapshotPropInit(options),
                    ConstructorParameterMetadataInitializer = TuningSnapshotCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.TunedModels.TuningSnapshot).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                    SerializeHandler = TuningSnapshotSerializeHandler
                };
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::GeminiDotnet.V1Beta.TunedModels.TuningSnapshot>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
#pragma warning restore CS0618
