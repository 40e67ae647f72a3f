/*
 * Supplies System.Text.Json source-generation metadata for two V1Beta batch types: the property
 * and constructor-parameter tables for EmbedContentBatchStats, and the cached type-info property
 * and factory for GenerateContentBatch. Both types expose init-only properties, so reading JSON
 * never assigns through property setters. Instead, values are gathered into an argument array and
 * passed to a creator that builds the object with an object initializer, with parameter Position
 * values tying each JSON member to its slot. GenerateContentBatch type info is resolved through
 * Options once and then reused from a backing field.
 */
namespace GeminiDotnet;

using System;
using System.ComponentModel;
using System.Net.Http;
using System.Net.ServerSentEvents;
using System.Reflection;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Converters;
using System.Text.Json.Serialization.Metadata;

internal partial class V1BetaJsonContext : JsonSerializerContext
{
    /// <summary>
    /// Builds one descriptor for each of the four nullable long counts. Each getter reads the live
    /// property, while each setter throws, because these are init-only values that can only be
    /// supplied when the object is created.
    /// </summary>
    private static JsonPropertyInfo[] EmbedContentBatchStatsPropInit(JsonSerializerOptions options)
    {
       // Slots 0 to 3 use the same alphabetical order as Position 0 to 3 in
       // EmbedContentBatchStatsCtorParamInit.
       var properties = new JsonPropertyInfo[4];
       // WhenWritingDefault drops a count only when it is null, the default for long?, so a value
       // of 0 is still written. With WriteAsString a count of 42 is written as "42", and
       // AllowReadingFromString lets a reader accept either 42 or "42".
       properties[0] = JsonMetadataServices.CreatePropertyInfo<long?>(options, new JsonPropertyInfoValues<long?>
       {
           IsProperty = true,
           IsPublic = true,
           IsVirtual = false,
           DeclaringType = typeof(global::GeminiDotnet.V1Beta.Batches.EmbedContentBatchStats),
           Converter = null,
           Getter = static (obj) => ((global::GeminiDotnet.V1Beta.Batches.EmbedContentBatchStats)obj).FailedRequestCount,
           Setter = static (obj, value) => throw new System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
           IgnoreCondition = JsonIgnoreCondition.WhenWritingDefault,
           HasJsonInclude = false,
           IsExtensionData = false,
           NumberHandling = JsonNumberHandling.WriteAsString | JsonNumberHandling.AllowReadingFromString,
           PropertyName = "FailedRequestCount",
           JsonPropertyName = "failedRequestCount",
           AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Batches.EmbedContentBatchStats).GetProperty("FailedRequestCount", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(long?), System.Array.Empty<System.Type>(), null),
       });
       // Uses the same null-skipping and string-number settings as the failed count, so the JSON
       // member is pendingRequestCount.
       properties[1] = JsonMetadataServices.CreatePropertyInfo<long?>(options, new JsonPropertyInfoValues<long?>
       {
           IsProperty = true,
           IsPublic = true,
           IsVirtual = false,
           DeclaringType = typeof(global::GeminiDotnet.V1Beta.Batches.EmbedContentBatchStats),
           Converter = null,
           Getter = static (obj) => ((global::GeminiDotnet.V1Beta.Batches.EmbedContentBatchStats)obj).PendingRequestCount,
           Setter = static (obj, value) => throw new System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
           IgnoreCondition = JsonIgnoreCondition.WhenWritingDefault,
           HasJsonInclude = false,
           IsExtensionData = false,
           NumberHandling = JsonNumberHandling.WriteAsString | JsonNumberHandling.AllowReadingFromString,
           PropertyName = "PendingRequestCount",
           JsonPropertyName = "pendingRequestCount",
           AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Batches.EmbedContentBatchStats).GetProperty("PendingRequestCount", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(long?), System.Array.Empty<System.Type>(), null),
       });
       // Total request count, with the same omission and quoting rules as the other three counts.
       properties[2] = JsonMetadataServices.CreatePropertyInfo<long?>(options, new JsonPropertyInfoValues<long?>
       {
           IsProperty = true,
           IsPublic = true,
           IsVirtual = false,
           DeclaringType = typeof(global::GeminiDotnet.V1Beta.Batches.EmbedContentBatchStats),
           Converter = null,
           Getter = static (obj) => ((global::GeminiDotnet.V1Beta.Batches.EmbedContentBatchStats)obj).RequestCount,
           Setter = static (obj, value) => throw new System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
           IgnoreCondition = JsonIgnoreCondition.WhenWritingDefault,
           HasJsonInclude = false,
           IsExtensionData = false,
           NumberHandling = JsonNumberHandling.WriteAsString | JsonNumberHandling.AllowReadingFromString,
           PropertyName = "RequestCount",
           JsonPropertyName = "requestCount",
           AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Batches.EmbedContentBatchStats).GetProperty("RequestCount", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(long?), System.Array.Empty<System.Type>(), null),
       });
       // Last of the four counts, and the one alphabetically last, matching Position 3 in the
       // parameter table.
       properties[3] = JsonMetadataServices.CreatePropertyInfo<long?>(options, new JsonPropertyInfoValues<long?>
       {
           IsProperty = true,
           IsPublic = true,
           IsVirtual = false,
           DeclaringType = typeof(global::GeminiDotnet.V1Beta.Batches.EmbedContentBatchStats),
           Converter = null,
           Getter = static (obj) => ((global::GeminiDotnet.V1Beta.Batches.EmbedContentBatchStats)obj).SuccessfulRequestCount,
           Setter = static (obj, value) => throw new System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
           IgnoreCondition = JsonIgnoreCondition.WhenWritingDefault,
           HasJsonInclude = false,
           IsExtensionData = false,
           NumberHandling = JsonNumberHandling.WriteAsString | JsonNumberHandling.AllowReadingFromString,
           PropertyName = "SuccessfulRequestCount",
           JsonPropertyName = "successfulRequestCount",
           AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Batches.EmbedContentBatchStats).GetProperty("SuccessfulRequestCount", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(long?), System.Array.Empty<System.Type>(), null),
       });
       // The array is returned complete. Each index is filled exactly once above.
       return properties;
    }
    /// <summary>
    /// Describes four pseudo-parameters marked IsMemberInitializer, so they stand for init-only
    /// properties set after construction rather than real constructor arguments. Position selects
    /// the argument-array slot that holds each value.
    /// </summary>
    private static JsonParameterInfoValues[] EmbedContentBatchStatsCtorParamInit() => new JsonParameterInfoValues[]
    {
       new()
       {
           // Name repeats the CLR PropertyName (FailedRequestCount), not the camelCase JSON name,
           // which links this parameter to properties[0].
           Name = "FailedRequestCount",
           ParameterType = typeof(long?),
           Position = 0,
           IsNullable = true,
           IsMemberInitializer = true,
       },
       new()
       {
           Name = "PendingRequestCount",
           ParameterType = typeof(long?),
           Position = 1,
           IsNullable = true,
           IsMemberInitializer = true,
       },
       new()
       {
           Name = "RequestCount",
           ParameterType = typeof(long?),
           Position = 2,
           IsNullable = true,
           IsMemberInitializer = true,
       },
       new()
       {
           Name = "SuccessfulRequestCount",
           ParameterType = typeof(long?),
           Position = 3,
           IsNullable = true,
           IsMemberInitializer = true,
       },
    };

    /// <summary>
    /// On first access, ??= asks Options for the GenerateContentBatch metadata and stores it in
    /// _GenerateContentBatch, so later reads return the same instance. The cast expects the
    /// resolved info to be for exactly this type.
    /// </summary>
    public JsonTypeInfo<global::GeminiDotnet.V1Beta.Batches.GenerateContentBatch> GenerateContentBatch => _GenerateContentBatch ??= (JsonTypeInfo<global::GeminiDotnet.V1Beta.Batches.GenerateContentBatch>)Options.GetTypeInfo(typeof(global::GeminiDotnet.V1Beta.Batches.GenerateContentBatch));

    /// <remarks>
    /// Custom source generated <see cref="global::System.Text.Json.Serialization.Metadata.JsonTypeInfo" /> factories for the type: <see cref="global::GeminiDotnet.V1Beta.Batches.GenerateContentBatch" />
    /// </remarks>
    private JsonTypeInfo<global::GeminiDotnet.V1Beta.Batches.GenerateContentBatch> Create_GenerateContentBatch(JsonSerializerOptions options)
    {
        // When the options supply a custom converter for this type at runtime, that converter's
        // type info is used, and the object metadata below is not built.
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::GeminiDotnet.V1Beta.Batches.GenerateContentBatch>(options, out JsonTypeInfo<global::GeminiDotnet.V1Beta.Batches.GenerateContentBatch> jsonTypeInfo))
        {
            // The object description pairs the creator with the property and parameter tables,
            // which the initializer delegates supply.
            var objectInfo = new JsonObjectInfoValues<global::GeminiDotnet.V1Beta.Batches.GenerateContentBatch>
            {
                // With no parameterless creator, deserialization fills an 11-slot argument array
                // and calls the creator once. args[0] to args[10] are cast to each property's
                // type, so their order must agree with the Position values from
                // GenerateContentBatchCtorParamInit. A slot holding the wrong type would fail at
                // the cast.
                ObjectCreator = null,
                ObjectWithParameterizedConstructorCreator = static args => new global::GeminiDotnet.V1Beta.Batches.GenerateContentBatch(){ BatchStats = ((global::GeminiDotnet.V1Beta.Batches.BatchStats)args[0]), CreateTime = ((global::System.DateTimeOffset?)args[1]), DisplayName = ((string)args[2]), EndTime = ((global::System.DateTimeOffset?)args[3]), InputConfiguration = ((global::GeminiDotnet.V1Beta.Batches.InputConfiguration)args[4]), Model = ((string)args[5]), Name = ((string)args[6]), Output = ((global::GeminiDotnet.V1Beta.Batches.GenerateContentBatchOutput)args[7]), Priority = ((long?)args[8]), State = ((global::GeminiDotnet.V1Beta.Batches.BatchState?)args[9]), UpdateTime = ((global::System.DateTimeOffset?)args[10])},
                ConstructorAttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Batches.GenerateContentBatch).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, System.Array.Empty<System.Type>(), null),
                SerializeHandler = null,
                PropertyMetadataInitializer = _ => GenerateContentBatchPropInit(options),
                ConstructorParameterMetadataInitializer = GenerateContentBatchCtorParamInit,
            };

            // Builds the type info from the description. The property and parameter initializers
            // are passed as delegates, so they are not run here.
            jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
            // Clears type-level number handling, so only the per-property NumberHandling settings
            // apply.
            jsonTypeInfo.NumberHandling = default;
        }
        // Runs on both paths, so even type info that comes from a custom converter reports this
        // context as the resolver that produced it.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }
}
