/*
 * Describes how the 13 public properties of the tuned-model type map to JSON, so System.Text.Json
 * can read and write that type through this context without reflecting over its members. The one
 * method builds one property descriptor per C# property, giving each a typed getter, a setter that
 * always throws, a fixed camelCase JSON name and a rule for skipping default values. Every
 * property except the tuning task is left out on write when it holds its default, while the tuning
 * task is marked required and non-nullable.
 */
#pragma warning disable CS1591
using System;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using GeminiDotnet.V1Beta;
using GeminiDotnet.V1Beta.CachedContents;
using GeminiDotnet.V1Beta.Corpora;
using GeminiDotnet.V1Beta.Files;
using GeminiDotnet.V1Beta.FileSearchStores;
using GeminiDotnet.V1Beta.FilesRegister;
using GeminiDotnet.V1Beta.Models;
using GeminiDotnet.V1Beta.TunedModels;
using GeminiDotnet.V1Beta.GeneratedFiles;
using GeminiDotnet.V1Beta.Batches;

namespace GeminiDotnet;

internal partial class V1BetaJsonContext : JsonSerializerContext
{
    /// <summary>
    /// Returns a fresh array on each call, bound to the given options; the serializer stores these
    /// descriptors in the tuned-model type's metadata and uses their getters, names and ignore
    /// rules to write that type.
    /// </summary>
    private static JsonPropertyInfo[] TunedModelPropInit(JsonSerializerOptions options)
    {
        // Slots 0 to 12 each get exactly one assignment, so the size must change together with any
        // added or removed property. The slots run in alphabetical order of the C# property names,
        // and that is the order in which the properties are listed.
        var properties = new JsonPropertyInfo[13];
        // Each getter casts the boxed instance to the tuned-model type and reads one property
        // directly, so the descriptor works without reflection. Each setter throws
        // InvalidOperationException, so these descriptors can never assign these init-only
        // properties.
        properties[0] = JsonMetadataServices.CreatePropertyInfo<string>(options, new JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(V1Beta.TunedModels.TunedModel),
            Converter = null,
            Getter = static obj => ((V1Beta.TunedModels.TunedModel)obj).BaseModel,
            Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = JsonIgnoreCondition.WhenWritingDefault,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "BaseModel",
            JsonPropertyName = "baseModel",
            AttributeProviderFactory = static () => typeof(V1Beta.TunedModels.TunedModel).GetProperty("BaseModel", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
        });
        // WhenWritingDefault compares against the default of DateTimeOffset?, which is null, so a
        // missing creation time is left out. Any real timestamp, even DateTimeOffset.MinValue, is
        // written, using the built-in DateTimeOffset converter because Converter is null.
        properties[1] = JsonMetadataServices.CreatePropertyInfo<DateTimeOffset?>(options, new JsonPropertyInfoValues<DateTimeOffset?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(V1Beta.TunedModels.TunedModel),
            Converter = null,
            Getter = static obj => ((V1Beta.TunedModels.TunedModel)obj).CreateTime,
            Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = JsonIgnoreCondition.WhenWritingDefault,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "CreateTime",
            JsonPropertyName = "createTime",
            AttributeProviderFactory = static () => typeof(V1Beta.TunedModels.TunedModel).GetProperty("CreateTime", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(DateTimeOffset?), global::System.Array.Empty<global::System.Type>(), null),
        });
        // The JSON name is given explicitly, so "description" is used as is and a naming policy
        // set on the options does not rename it. A null string is left out on write, but an empty
        // string is not null and is written as "".
        properties[2] = JsonMetadataServices.CreatePropertyInfo<string>(options, new JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(V1Beta.TunedModels.TunedModel),
            Converter = null,
            Getter = static obj => ((V1Beta.TunedModels.TunedModel)obj).Description,
            Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = JsonIgnoreCondition.WhenWritingDefault,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "Description",
            JsonPropertyName = "description",
            AttributeProviderFactory = static () => typeof(V1Beta.TunedModels.TunedModel).GetProperty("Description", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
        });
        // Like every descriptor here, NumberHandling is left at its default, so the options alone
        // decide how number values are read and written. IsExtensionData is false, so unknown JSON
        // members are never collected into this property.
        properties[3] = JsonMetadataServices.CreatePropertyInfo<string>(options, new JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(V1Beta.TunedModels.TunedModel),
            Converter = null,
            Getter = static obj => ((V1Beta.TunedModels.TunedModel)obj).DisplayName,
            Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = JsonIgnoreCondition.WhenWritingDefault,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "DisplayName",
            JsonPropertyName = "displayName",
            AttributeProviderFactory = static () => typeof(V1Beta.TunedModels.TunedModel).GetProperty("DisplayName", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
        });
        // The AttributeProviderFactory lambda is a delegate that runs only when something asks for
        // the property's custom attributes. It then looks up the property by name, with public or
        // non-public instance binding, the exact property type and no index parameters.
        properties[4] = JsonMetadataServices.CreatePropertyInfo<string>(options, new JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(V1Beta.TunedModels.TunedModel),
            Converter = null,
            Getter = static obj => ((V1Beta.TunedModels.TunedModel)obj).Name,
            Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = JsonIgnoreCondition.WhenWritingDefault,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "Name",
            JsonPropertyName = "name",
            AttributeProviderFactory = static () => typeof(V1Beta.TunedModels.TunedModel).GetProperty("Name", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
        });
        // The JSON value is handled as an array of longs by the converter the options supply for
        // ReadOnlyMemory<long>. On write the property is left out only when it equals
        // default(ReadOnlyMemory<long>). A memory over a zero-length array is a different value,
        // so it may still be written as [].
        properties[5] = JsonMetadataServices.CreatePropertyInfo<ReadOnlyMemory<long>>(options, new JsonPropertyInfoValues<ReadOnlyMemory<long>>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(V1Beta.TunedModels.TunedModel),
            Converter = null,
            Getter = static obj => ((V1Beta.TunedModels.TunedModel)obj).ReaderProjectNumbers,
            Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = JsonIgnoreCondition.WhenWritingDefault,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "ReaderProjectNumbers",
            JsonPropertyName = "readerProjectNumbers",
            AttributeProviderFactory = static () => typeof(V1Beta.TunedModels.TunedModel).GetProperty("ReaderProjectNumbers", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(ReadOnlyMemory<long>), global::System.Array.Empty<global::System.Type>(), null),
        });
        // The nullable enum is left out when null. How a present state appears in JSON depends on
        // the converter resolved for TunedModelState? from the options or the context, because
        // this descriptor supplies none.
        properties[6] = JsonMetadataServices.CreatePropertyInfo<TunedModelState?>(options, new JsonPropertyInfoValues<TunedModelState?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(V1Beta.TunedModels.TunedModel),
            Converter = null,
            Getter = static obj => ((V1Beta.TunedModels.TunedModel)obj).State,
            Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = JsonIgnoreCondition.WhenWritingDefault,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "State",
            JsonPropertyName = "state",
            AttributeProviderFactory = static () => typeof(V1Beta.TunedModels.TunedModel).GetProperty("State", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(TunedModelState?), global::System.Array.Empty<global::System.Type>(), null),
        });
        // Default for float? is null, not 0. A temperature of 0.0 is therefore written as
        // "temperature": 0, and only an unset temperature is left out.
        properties[7] = JsonMetadataServices.CreatePropertyInfo<float?>(options, new JsonPropertyInfoValues<float?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(V1Beta.TunedModels.TunedModel),
            Converter = null,
            Getter = static obj => ((V1Beta.TunedModels.TunedModel)obj).Temperature,
            Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = JsonIgnoreCondition.WhenWritingDefault,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "Temperature",
            JsonPropertyName = "temperature",
            AttributeProviderFactory = static () => typeof(V1Beta.TunedModels.TunedModel).GetProperty("Temperature", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(float?), global::System.Array.Empty<global::System.Type>(), null),
        });
        // Example: TopK = 0 is written as "topK": 0 because 0 differs from the null default of
        // int?. TopK = null produces no "topK" member at all.
        properties[8] = JsonMetadataServices.CreatePropertyInfo<int?>(options, new JsonPropertyInfoValues<int?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(V1Beta.TunedModels.TunedModel),
            Converter = null,
            Getter = static obj => ((V1Beta.TunedModels.TunedModel)obj).TopK,
            Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = JsonIgnoreCondition.WhenWritingDefault,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "TopK",
            JsonPropertyName = "topK",
            AttributeProviderFactory = static () => typeof(V1Beta.TunedModels.TunedModel).GetProperty("TopK", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(int?), global::System.Array.Empty<global::System.Type>(), null),
        });
        // Same rule as the other nullable numbers: null is left out, and any value including 0 or
        // NaN goes through the float converter chosen by the options.
        properties[9] = JsonMetadataServices.CreatePropertyInfo<float?>(options, new JsonPropertyInfoValues<float?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(V1Beta.TunedModels.TunedModel),
            Converter = null,
            Getter = static obj => ((V1Beta.TunedModels.TunedModel)obj).TopP,
            Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = JsonIgnoreCondition.WhenWritingDefault,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "TopP",
            JsonPropertyName = "topP",
            AttributeProviderFactory = static () => typeof(V1Beta.TunedModels.TunedModel).GetProperty("TopP", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(float?), global::System.Array.Empty<global::System.Type>(), null),
        });
        // No IgnoreCondition override beyond WhenWritingDefault, so the property is left out
        // whenever it equals the default of TunedModelSource. For a reference type that default is
        // null.
        properties[10] = JsonMetadataServices.CreatePropertyInfo<TunedModelSource>(options, new JsonPropertyInfoValues<TunedModelSource>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(V1Beta.TunedModels.TunedModel),
            Converter = null,
            Getter = static obj => ((V1Beta.TunedModels.TunedModel)obj).TunedModelSource,
            Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = JsonIgnoreCondition.WhenWritingDefault,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "TunedModelSource",
            JsonPropertyName = "tunedModelSource",
            AttributeProviderFactory = static () => typeof(V1Beta.TunedModels.TunedModel).GetProperty("TunedModelSource", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(TunedModelSource), global::System.Array.Empty<global::System.Type>(), null),
        });
        // IgnoreCondition is null here rather than WhenWritingDefault, so whether a null tuning
        // task is skipped on write follows the options' DefaultIgnoreCondition instead of a rule
        // fixed by this property.
        properties[11] = JsonMetadataServices.CreatePropertyInfo<TuningTask>(options, new JsonPropertyInfoValues<TuningTask>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(V1Beta.TunedModels.TunedModel),
            Converter = null,
            Getter = static obj => ((V1Beta.TunedModels.TunedModel)obj).TuningTask,
            Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "TuningTask",
            JsonPropertyName = "tuningTask",
            AttributeProviderFactory = static () => typeof(V1Beta.TunedModels.TunedModel).GetProperty("TuningTask", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(TuningTask), global::System.Array.Empty<global::System.Type>(), null),
        });
        // Marking the property required makes deserialization throw a JsonException when the
        // payload has no "tuningTask" member, whatever the options say.
        properties[11].IsRequired = true;
        // Declaring the getter and setter non-nullable matters when the options enable
        // RespectNullableAnnotations. Then writing an instance whose tuning task is null, or
        // reading "tuningTask": null, throws instead of passing the null through.
        properties[11].IsGetNullable = false;
        properties[11].IsSetNullable = false;
        // The update time follows the same rule as the creation time in slot 1: null is left out
        // and any other value is written in the built-in DateTimeOffset format.
        properties[12] = JsonMetadataServices.CreatePropertyInfo<DateTimeOffset?>(options, new JsonPropertyInfoValues<DateTimeOffset?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(V1Beta.TunedModels.TunedModel),
            Converter = null,
            Getter = static obj => ((V1Beta.TunedModels.TunedModel)obj).UpdateTime,
            Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = JsonIgnoreCondition.WhenWritingDefault,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "UpdateTime",
            JsonPropertyName = "updateTime",
            AttributeProviderFactory = static () => typeof(V1Beta.TunedModels.TunedModel).GetProperty("UpdateTime", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(DateTimeOffset?), global::System.Array.Empty<global::System.Type>(), null),
        });
        // The caller receives all 13 descriptors, with no null slots, in the alphabetical order
        // set above.
        return properties;
    }
}
