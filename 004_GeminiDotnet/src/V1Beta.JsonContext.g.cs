#nullable enable
#pragma warning disable CS0219 // default initialization that is never read
#pragma warning disable CS8601 // possible null reference warning

namespace GeminiDotnet
{
    internal partial class V1BetaJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] TuningSnapshotPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[4];

            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Nullable<global::System.DateTimeOffset>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1Beta.TunedModels.TuningSnapshot),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.V1Beta.TunedModels.TuningSnapshot)obj).ComputeTime,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "ComputeTime",
                JsonPropertyName = "computeTime",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.TunedModels.TuningSnapshot).GetProperty("ComputeTime", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.Nullable<global::System.DateTimeOffset>), global::System.Array.Empty<global::System.Type>(), null)
            };

            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Nullable<global::System.DateTimeOffset>>(options, info0);

            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Nullable<int>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1Beta.TunedModels.TuningSnapshot),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.V1Beta.TunedModels.TuningSnapshot)obj).Epoch,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Epoch",
                JsonPropertyName = "epoch",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.TunedModels.TuningSnapshot).GetProperty("Epoch", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.Nullable<int>), global::System.Array.Empty<global::System.Type>(), null)
            };

            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Nullable<int>>(options, info1);

            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Nullable<float>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1Beta.TunedModels.TuningSnapshot),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.V1Beta.TunedModels.TuningSnapshot)obj).MeanLoss,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "MeanLoss",
                JsonPropertyName = "meanLoss",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.TunedModels.TuningSnapshot).GetProperty("MeanLoss", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.Nullable<float>), global::System.Array.Empty<global::System.Type>(), null)
            };

            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Nullable<float>>(options, info2);

            var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Nullable<int>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1Beta.TunedModels.TuningSnapshot),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.V1Beta.TunedModels.TuningSnapshot)obj).Step,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Step",
                JsonPropertyName = "step",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.TunedModels.TuningSnapshot).GetProperty("Step", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.Nullable<int>), global::System.Array.Empty<global::System.Type>(), null)
            };

            properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Nullable<int>>(options, info3);

            return properties;
        }

        private void TuningSnapshotSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::GeminiDotnet.V1Beta.TunedModels.TuningSnapshot? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            global::System.Nullable<global::System.DateTimeOffset> valueComputeTime = value.ComputeTime;
            if (valueComputeTime != null)
            {
                writer.WritePropertyName(PropName_computeTime);
                global::System.Text.Json.JsonSerializer.Serialize(writer, valueComputeTime, NullableDateTimeOffset);
            }

            global::System.Nullable<int> valueEpoch = value.Epoch;
            if (valueEpoch != null)
            {
                writer.WritePropertyName(PropName_epoch);
                global::System.Text.Json.JsonSerializer.Serialize(writer, valueEpoch, NullableInt32);
            }

            global::System.Nullable<float> valueMeanLoss = value.MeanLoss;
            if (valueMeanLoss != null)
            {
                writer.WritePropertyName(PropName_meanLoss);
                global::System.Text.Json.JsonSerializer.Serialize(writer, valueMeanLoss, NullableSingle);
            }

            global::System.Nullable<int> valueStep = value.Step;
            if (valueStep != null)
            {
                writer.WritePropertyName(PropName_step);
                global::System.Text.Json.JsonSerializer.Serialize(writer, valueStep, NullableInt32);
            }

            writer.WriteEndObject();
        }

        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] TuningSnapshotCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
        {
            new()
            {
                Name = "ComputeTime",
                ParameterType = typeof(global::System.Nullable<global::System.DateTimeOffset>),
                Position = 0,
                IsNullable = true,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "Epoch",
                ParameterType = typeof(global::System.Nullable<int>),
                Position = 1,
                IsNullable = true,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "MeanLoss",
                ParameterType = typeof(global::System.Nullable<float>),
                Position = 2,
                IsNullable = true,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "Step",
                ParameterType = typeof(global::System.Nullable<int>),
                Position = 3,
                IsNullable = true,
                IsMemberInitializer = true,
            },
        };

        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.TunedModels.TuningTask> TuningTask => _TuningTask ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.TunedModels.TuningTask>)Options.GetTypeInfo(typeof(global::GeminiDotnet.V1Beta.TunedModels.TuningTask));

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.TunedModels.TuningTask> Create_TuningTask(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::GeminiDotnet.V1Beta.TunedModels.TuningTask>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.TunedModels.TuningTask> jsonTypeInfo))
            {
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::GeminiDotnet.V1Beta.TunedModels.TuningTask>
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::GeminiDotnet.V1Beta.TunedModels.TuningTask()
                    {
                        CompleteTime = ((global::System.Nullable<global::System.DateTimeOffset>)args[0]),
                        Hyperparameters = ((global::GeminiDotnet.V1Beta.TunedModels.Hyperparameters)args[1]),
                        Snapshots = ((global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.TunedModels.TuningSnapshot>)args[2]),
                        StartTime = ((global::System.Nullable<global::System.DateTimeOffset>)args[3]),
                        TrainingData = ((global::GeminiDotnet.V1Beta.TunedModels.Dataset)args[4]),
                    },
                    PropertyMetadataInitializer = _ => TuningTaskPropInit(options),
                    ConstructorParameterMetadataInitializer = TuningTaskCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.TunedModels.TuningTask).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = TuningTaskSerializeHandler,
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::GeminiDotnet.V1Beta.TunedModels.TuningTask>(options, objectInfo);
                jsonTypeInfo.NumberHandling = default;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
