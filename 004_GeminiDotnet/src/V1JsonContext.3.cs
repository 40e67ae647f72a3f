/*
 * Supplies System.Text.Json metadata for three batch result types: EmbedContentBatchOutput,
 * GenerateContentBatch and EmbedContentBatchStats. Each Create_ method first lets a converter
 * registered in the options take over the type. Otherwise it builds object metadata whose creator
 * lambda fills init-only properties from an argument array. The array's indices must line up with
 * the Position values in the matching CtorParamInit method. EmbedContentBatchOutput also gets a
 * direct serialize handler that writes only non-null members. Public accessors such as
 * EmbedContentBatchStats resolve their type info once through Options and cache it.
 */
#pragma warning disable
namespace GeminiDotnet
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Text.Json;
    using global::System.Text.Json.Serialization;
    using global::System.Text.Json.Serialization.Metadata;

    internal partial class V1JsonContext : JsonSerializerContext, IJsonTypeInfoResolver
    {
        /// <summary>
        /// Builds the type info for EmbedContentBatchOutput. If the options carry a converter for
        /// the type, that converter's info is used as is; otherwise object metadata is assembled
        /// here. Both paths end by tagging the result with this context.
        /// </summary>
        private JsonTypeInfo<global::GeminiDotnet.V1.Batches.EmbedContentBatchOutput> Create_EmbedContentBatchOutput(JsonSerializerOptions options)
        {
            // Returns true when the options hold a converter for this type, and then the whole
            // metadata block below is skipped.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::GeminiDotnet.V1.Batches.EmbedContentBatchOutput>(options, out JsonTypeInfo<global::GeminiDotnet.V1.Batches.EmbedContentBatchOutput> jsonTypeInfo))
            {
                // ObjectCreator is null, so there is no parameterless path. Deserialization
                // gathers values per parameter and then calls the parameterized creator, because
                // the properties are init-only and can only be set inside an object initializer.
                JsonObjectInfoValues<global::GeminiDotnet.V1.Batches.EmbedContentBatchOutput> objectInfo = new()
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => 
new global::GeminiDotnet.V1.Batches.EmbedContentBatchOutput 
{ 
// args[0] and args[1] correspond to Position 0 and 1 in EmbedContentBatchOutputCtorParamInit, so
// reordering one side without the other would swap the values. A JSON property that is absent
// leaves its slot at default, which here is null.
InlinedResponses = ((global::GeminiDotnet.V1.Batches.InlinedEmbedContentResponses?)args[0]), 
ResponsesFile = ((global::System.String?)args[1]) 
}

,
                    PropertyMetadataInitializer = _ => EmbedContentBatchOutputPropInit(options),
                    ConstructorParameterMetadataInitializer = EmbedContentBatchOutputCtorParamInit,
                    ConstructorAttributeProviderFactory = () => typeof(GeminiDotnet.V1.Batches.EmbedContentBatchOutput).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                    SerializeHandler = EmbedContentBatchOutputSerializeHandler
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::GeminiDotnet.V1.Batches.EmbedContentBatchOutput>(options, objectInfo);
                // Null here means no type-level number handling, so the options' setting applies;
                // per-property NumberHandling values still override it.
                jsonTypeInfo.NumberHandling = null;
            }

            // Set on both the converter path and the metadata path, so every type info returned
            // from here reports this context as its resolver.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        /// <summary>
        /// Produces one JsonPropertyInfo per serialized member, in array order, for metadata-driven
        /// reading and writing of EmbedContentBatchOutput.
        /// </summary>
        private static JsonPropertyInfo[] EmbedContentBatchOutputPropInit(JsonSerializerOptions options)
        {
            var properties = new JsonPropertyInfo[2];
            var info0 = new JsonPropertyInfoValues<global::GeminiDotnet.V1.Batches.InlinedEmbedContentResponses?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(GeminiDotnet.V1.Batches.EmbedContentBatchOutput),
                Converter = null,
                Getter = static (obj) => ((global::GeminiDotnet.V1.Batches.EmbedContentBatchOutput)obj).InlinedResponses,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "InlinedResponses",
                JsonPropertyName = "inlinedResponses",
                AttributeProviderFactory = () => typeof(GeminiDotnet.V1.Batches.EmbedContentBatchOutput).GetProperty("InlinedResponses", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(global::GeminiDotnet.V1.Batches.InlinedEmbedContentResponses), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);
            var info1 = new JsonPropertyInfoValues<global::System.String?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(GeminiDotnet.V1.Batches.EmbedContentBatchOutput),
                Converter = null,
                Getter = static (obj) => ((global::GeminiDotnet.V1.Batches.EmbedContentBatchOutput)obj).ResponsesFile,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ResponsesFile",
                JsonPropertyName = "responsesFile",
                AttributeProviderFactory = () => typeof(GeminiDotnet.V1.Batches.EmbedContentBatchOutput).GetProperty("ResponsesFile", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(global::System.String), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            // The same pattern for ResponsesFile: a string property that is omitted when null and
            // cannot be set after construction.
            properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);

            return properties;
        }
        /// <summary>
        /// A null instance becomes a JSON null. Otherwise it writes an object holding only the
        /// non-null members. Example: InlinedResponses null and ResponsesFile "a" produce
        /// {"responsesFile":"a"}, and with both null the result is {}.
        /// </summary>
        private void EmbedContentBatchOutputSerializeHandler(Utf8JsonWriter writer, global::GeminiDotnet.V1.Batches.EmbedContentBatchOutput? value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            // The property is read once into a local so that the null test and the write see the
            // same value.
            var __value_InlinedResponses = value.InlinedResponses;
            if (__value_InlinedResponses != null)
            {
                writer.WritePropertyName(PropName_inlinedResponses);
                // The nested object is written on the same writer by its own handler, directly
                // after the property name.
                InlinedEmbedContentResponsesSerializeHandler(writer, __value_InlinedResponses);
            }

            var __value_ResponsesFile = value.ResponsesFile;
            if (__value_ResponsesFile != null)
            {
                // WriteString emits the property name and the string value in a single call.
                writer.WriteString(PropName_responsesFile, __value_ResponsesFile);
            }

            // Every WriteStartObject above is closed here, whichever members were skipped.
            writer.WriteEndObject();
        }
        /// <summary>
        /// Describes the creator's arguments to the serializer. IsMemberInitializer marks them as
        /// init-property assignments rather than real constructor parameters, and IsNullable lets a
        /// JSON null be accepted for each one.
        /// </summary>
        private static JsonParameterInfoValues[] EmbedContentBatchOutputCtorParamInit() => new JsonParameterInfoValues[]
        {
            new()
            {
                // Name matches the property name and Position matches the args index used by the
                // creator lambda in Create_EmbedContentBatchOutput.
                Name = "InlinedResponses",
                ParameterType = typeof(global::GeminiDotnet.V1.Batches.InlinedEmbedContentResponses),
                Position = 0,
                IsNullable = true,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "ResponsesFile",
                ParameterType = typeof(global::System.String),
                Position = 1,
                IsNullable = true,
                IsMemberInitializer = true,
            },
        };
        /// <summary>
        /// On first access this asks Options for the type info, casts it and stores it in the field
        /// through ??=. Later calls return the cached field without resolving again.
        /// </summary>
        public JsonTypeInfo<global::GeminiDotnet.V1.Batches.EmbedContentBatchStats> EmbedContentBatchStats => _EmbedContentBatchStats ??= (JsonTypeInfo<global::GeminiDotnet.V1.Batches.EmbedContentBatchStats>)Options.GetTypeInfo(typeof(global::GeminiDotnet.V1.Batches.EmbedContentBatchStats));
        /// <summary>
        /// The same lazy caching for GenerateContentBatch, backed by the _GenerateContentBatch
        /// field.
        /// </summary>
        public JsonTypeInfo<global::GeminiDotnet.V1.Batches.GenerateContentBatch> GenerateContentBatch => _GenerateContentBatch ??= (JsonTypeInfo<global::GeminiDotnet.V1.Batches.GenerateContentBatch>)Options.GetTypeInfo(typeof(global::GeminiDotnet.V1.Batches.GenerateContentBatch));
        /// <summary>
        /// Builds the type info for GenerateContentBatch in the same way, with eleven creator
        /// arguments. No direct serialize handler is provided, so writing goes through the property
        /// metadata from GenerateContentBatchPropInit.
        /// </summary>
        private JsonTypeInfo<global::GeminiDotnet.V1.Batches.GenerateContentBatch> Create_GenerateContentBatch(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::GeminiDotnet.V1.Batches.GenerateContentBatch>(options, out JsonTypeInfo<global::GeminiDotnet.V1.Batches.GenerateContentBatch> jsonTypeInfo))
            {
                JsonObjectInfoValues<global::GeminiDotnet.V1.Batches.GenerateContentBatch> objectInfo = new()
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => 
new global::GeminiDotnet.V1.Batches.GenerateContentBatch 
{ 
// The indices 0 to 10 must match the Position values in GenerateContentBatchCtorParamInit. Each
// cast targets a nullable type, so a slot left at null yields a null property; for example, a
// missing createTime leaves CreateTime null.
BatchStats = ((global::GeminiDotnet.V1.Batches.BatchStats?)args[0]), 
CreateTime = ((global::System.DateTimeOffset?)args[1]), 
DisplayName = ((global::System.String?)args[2]), 
EndTime = ((global::System.DateTimeOffset?)args[3]), 
InputConfiguration = ((global::GeminiDotnet.V1.Batches.InputConfiguration?)args[4]), 
Model = ((global::System.String?)args[5]), 
Name = ((global::System.String?)args[6]), 
Output = ((global::GeminiDotnet.V1.Batches.GenerateContentBatchOutput?)args[7]), 
Priority = ((global::System.Int64?)args[8]), 
State = ((global::GeminiDotnet.V1.Batches.BatchState?)args[9]), 
UpdateTime = ((global::System.DateTimeOffset?)args[10]) 
}

,
                    PropertyMetadataInitializer = _ => GenerateContentBatchPropInit(options),
                    ConstructorParameterMetadataInitializer = GenerateContentBatchCtorParamInit,
                    ConstructorAttributeProviderFactory = () => typeof(GeminiDotnet.V1.Batches.GenerateContentBatch).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                    SerializeHandler = null
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::GeminiDotnet.V1.Batches.GenerateContentBatch>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        /// <summary>
        /// Builds the type info for EmbedContentBatchStats, whose four nullable 64-bit counts are
        /// set through a parameterized creator in the same pattern as the other types.
        /// </summary>
        private JsonTypeInfo<global::GeminiDotnet.V1.Batches.EmbedContentBatchStats> Create_EmbedContentBatchStats(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::GeminiDotnet.V1.Batches.EmbedContentBatchStats>(options, out JsonTypeInfo<global::GeminiDotnet.V1.Batches.EmbedContentBatchStats> jsonTypeInfo))
            {
                JsonObjectInfoValues<global::GeminiDotnet.V1.Batches.EmbedContentBatchStats> objectInfo = new()
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => 
new global::GeminiDotnet.V1.Batches.EmbedContentBatchStats 
{ 
// args[0] to args[3] follow Positions 0 to 3 in EmbedContentBatchStatsCtorParamInit, in the order
// failed, pending, total and successful.
FailedRequestCount = ((global::System.Int64?)args[0]), 
PendingRequestCount = ((global::System.Int64?)args[1]), 
RequestCount = ((global::System.Int64?)args[2]), 
SuccessfulRequestCount = ((global::System.Int64?)args[3]) 
}

,
                    PropertyMetadataInitializer = _ => EmbedContentBatchStatsPropInit(options),
                    ConstructorParameterMetadataInitializer = EmbedContentBatchStatsCtorParamInit,
                    ConstructorAttributeProviderFactory = () => typeof(GeminiDotnet.V1.Batches.EmbedContentBatchStats).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                    SerializeHandler = null
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::GeminiDotnet.V1.Batches.EmbedContentBatchStats>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        /// <summary>
        /// Builds metadata for the four count properties, each a long? with identical settings
        /// apart from its name and getter.
        /// </summary>
        private static JsonPropertyInfo[] EmbedContentBatchStatsPropInit(JsonSerializerOptions options)
        {
            // The array size must equal the number of info entries assigned below; a fifth entry
            // would overflow it.
            var properties = new JsonPropertyInfo[4];
            var info0 = new JsonPropertyInfoValues<global::System.Nullable<global::System.Int64>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(GeminiDotnet.V1.Batches.EmbedContentBatchStats),
                Converter = null,
                Getter = static (obj) => ((global::GeminiDotnet.V1.Batches.EmbedContentBatchStats)obj).FailedRequestCount,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = JsonNumberHandling.AllowReadingFromString | JsonNumberHandling.WriteAsString,
                PropertyName = "FailedRequestCount",
                JsonPropertyName = "failedRequestCount",
                AttributeProviderFactory = () => typeof(GeminiDotnet.V1.Batches.EmbedContentBatchStats).GetProperty("FailedRequestCount", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(global::System.Nullable<global::System.Int64>), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);
            var info1 = new JsonPropertyInfoValues<global::System.Nullable<global::System.Int64>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(GeminiDotnet.V1.Batches.EmbedContentBatchStats),
                Converter = null,
                Getter = static (obj) => ((global::GeminiDotnet.V1.Batches.EmbedContentBatchStats)obj).PendingRequestCount,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = JsonNumberHandling.AllowReadingFromString | JsonNumberHandling.WriteAsString,
                PropertyName = "PendingRequestCount",
                JsonPropertyName = "pendingRequestCount",
                AttributeProviderFactory = () => typeof(GeminiDotnet.V1.Batches.EmbedContentBatchStats).GetProperty("PendingRequestCount", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(global::System.Nullable<global::System.Int64>), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);
            var info2 = new JsonPropertyInfoValues<global::System.Nullable<global::System.Int64>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(GeminiDotnet.V1.Batches.EmbedContentBatchStats),
                Converter = null,
                Getter = static (obj) => ((global::GeminiDotnet.V1.Batches.EmbedContentBatchStats)obj).RequestCount,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = JsonNumberHandling.AllowReadingFromString | JsonNumberHandling.WriteAsString,
                PropertyName = "RequestCount",
                JsonPropertyName = "requestCount",
                AttributeProviderFactory = () => typeof(GeminiDotnet.V1.Batches.EmbedContentBatchStats).GetProperty("RequestCount", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(global::System.Nullable<global::System.Int64>), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[2] = JsonMetadataServices.CreatePropertyInfo(options, info2);
            var info3 = new JsonPropertyInfoValues<global::System.Nullable<global::System.Int64>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(GeminiDotnet.V1.Batches.EmbedContentBatchStats),
                Converter = null,
                Getter = static (obj) => ((global::GeminiDotnet.V1.Batches.EmbedContentBatchStats)obj).SuccessfulRequestCount,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = JsonNumberHandling.AllowReadingFromString | JsonNumberHandling.WriteAsString,
                PropertyName = "SuccessfulRequestCount",
                JsonPropertyName = "successfulRequestCount",
                AttributeProviderFactory = () => typeof(GeminiDotnet.V1.Batches.EmbedContentBatchStats).GetProperty("SuccessfulRequestCount", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(global::System.Nullable<global::System.Int64>), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[3] = JsonMetadataServices.CreatePropertyInfo(options, info3);

            // The entries are in the same order as the creator's arguments, which keeps the
            // metadata consistent with the constructor parameter list.
            return properties;
        }
        /// <summary>
        /// Declares the four creator arguments for EmbedContentBatchStats as nullable longs filled
        /// through init properties, so any count missing from the JSON stays null.
        /// </summary>
        private static JsonParameterInfoValues[] EmbedContentBatchStatsCtorParamInit() => new JsonParameterInfoValues[]
        {
            new()
            {
                // Position 0 feeds args[0], FailedRequestCount, in the creator lambda of
                // Create_EmbedContentBatchStats.
                Name = "FailedRequestCount",
                ParameterType = typeof(global::System.Nullable<global::System.Int64>),
                Position = 0,
                IsNullable = true,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "PendingRequestCount",
                ParameterType = typeof(global::System.Nullable<global::System.Int64>),
                Position = 1,
                IsNullable = true,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "RequestCount",
                ParameterType = typeof(global::System.Nullable<global::System.Int64>),
                Position = 2,
                IsNullable = true,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "SuccessfulRequestCount",
                ParameterType = typeof(global::System.Nullable<global::System.Int64>),
                Position = 3,
                IsNullable = true,
                IsMemberInitializer = true,
            },
        };
    }
}
