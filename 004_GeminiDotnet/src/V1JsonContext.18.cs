/*
 * Supplies System.Text.Json metadata for five V1 types: the SafetyRatingProbability and
 * SafetySettingThreshold enums, and the SafetySetting, SearchEntryPoint and Segment classes, whose
 * properties are init-only. Each enum gets value metadata around JsonStringEnumConverter. Each
 * class gets object metadata made of a creator delegate fed by position, property descriptors,
 * constructor-parameter descriptors and a serialize handler that writes JSON directly. Public
 * properties cache the JsonTypeInfo they get from Options.GetTypeInfo in backing fields, while the
 * Create_ methods build metadata for given options. Every Create_ method first defers to a runtime
 * custom converter in options, and then marks this context as the OriginatingResolver of whatever
 * it returns.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text.Json.Serialization;
using global::GeminiDotnet.V1;
using global::GeminiDotnet.V1.Batches;
using global::GeminiDotnet.V1.Models;
using global::GeminiDotnet.V1.TunedModels;
namespace GeminiDotnet
{
    internal partial class V1JsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        /// <summary>
        /// Builds value metadata for the SafetyRatingProbability enum. Unless options carry their
        /// own converter for it, JsonStringEnumConverter is used with no naming policy, so member
        /// names are written as declared. Because allowIntegerValues is true, reading also accepts
        /// numeric values. ExpandConverter is told the type is a non-nullable struct.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1.SafetyRatingProbability> Create_SafetyRatingProbability(global::System.Text.Json.JsonSerializerOptions options)
        {
            // If a converter registered in options at runtime covers this type, its type info is
            // used, and the string enum converter below is never created.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::GeminiDotnet.V1.SafetyRatingProbability>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1.SafetyRatingProbability> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.JsonConverter converter = ExpandConverter(typeof(global::GeminiDotnet.V1.SafetyRatingProbability), new global::System.Text.Json.Serialization.JsonStringEnumConverter<global::GeminiDotnet.V1.SafetyRatingProbability>(namingPolicy: null, allowIntegerValues: true),
                    options, isNonNullableStruct: true);
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::GeminiDotnet.V1.SafetyRatingProbability>(options, converter);
            }

            // This runs on both branches, so the info records this context as its source even when
            // it came from a runtime converter.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        
        /// <summary>
        /// The first read asks Options.GetTypeInfo for SafetySetting and stores the cast result in
        /// _SafetySetting. Later reads return the stored field without another lookup.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1.SafetySetting?> SafetySetting
        {
            get => _SafetySetting ?? (_SafetySetting = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1.SafetySetting?>)Options.GetTypeInfo(typeof(global::GeminiDotnet.V1.SafetySetting)));
        }
        
        /// <summary>
        /// Builds object metadata for SafetySetting. Its properties are init-only and cannot be set
        /// after construction, so reading collects the values first. The parameterized creator then
        /// receives them in an args array, ordered as in SafetySettingCtorParamInit, and assigns
        /// them in an object initializer.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1.SafetySetting?> Create_SafetySetting(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::GeminiDotnet.V1.SafetySetting?>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1.SafetySetting?> jsonTypeInfo))
            {
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::GeminiDotnet.V1.SafetySetting?>
                {
                    // ObjectCreator is null, so deserialization always goes through the
                    // parameterized creator. The attribute provider is a delegate, so its
                    // reflection lookup of the parameterless constructor runs only if something
                    // invokes it.
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::GeminiDotnet.V1.SafetySetting()
                    {
                        // args[0] and args[1] are filled by Position 0 and 1 in
                        // SafetySettingCtorParamInit, then unboxed to the two enum types.
                        Category = ((global::GeminiDotnet.V1.HarmCategory)args[0]!),
                        Threshold = ((global::GeminiDotnet.V1.SafetySettingThreshold)args[1]!),
                    },
                    PropertyMetadataInitializer = _ => SafetySettingPropInit(options),
                    ConstructorParameterMetadataInitializer = SafetySettingCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1.SafetySetting).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                    SerializeHandler = SafetySettingSerializeHandler
                };

                // CreateObjectInfo combines the creator, the lazy property and parameter
                // initializers and the serialize handler into one JsonTypeInfo for these options.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::GeminiDotnet.V1.SafetySetting?>(options, objectInfo);            
                // Null means the type sets no number handling of its own, so the setting in
                // options applies.
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        
        /// <summary>
        /// Describes the two JSON properties of SafetySetting. Each has a getter used for writing
        /// and a setter that throws, because init-only values can only come in through the creator
        /// delegate. Neither has an ignore condition, and both are marked required, so reading an
        /// object that lacks category or threshold fails instead of leaving the enum at zero.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] SafetySettingPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            var props = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[2];
            // Category maps to the JSON name category. Converter is null, so the converter comes
            // from the options' metadata for HarmCategory.
            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::GeminiDotnet.V1.HarmCategory>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1.SafetySetting),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.V1.SafetySetting)obj).Category,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Category",
                JsonPropertyName = "category",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1.SafetySetting).GetProperty("Category", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(global::GeminiDotnet.V1.HarmCategory), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            props[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::GeminiDotnet.V1.HarmCategory>(options, info0);
            // IsRequired turns a missing category into a deserialization error rather than a
            // silent zero default.
            props[0].IsRequired = true;

            // Threshold is set up the same way under the JSON name threshold, including the
            // throwing setter.
            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::GeminiDotnet.V1.SafetySettingThreshold>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1.SafetySetting),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.V1.SafetySetting)obj).Threshold,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Threshold",
                JsonPropertyName = "threshold",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1.SafetySetting).GetProperty("Threshold", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(global::GeminiDotnet.V1.SafetySettingThreshold), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            props[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::GeminiDotnet.V1.SafetySettingThreshold>(options, info1);
            // An object that has only category therefore fails to read as well.
            props[1].IsRequired = true;

            return props;
        }

        /// <summary>
        /// Writes a SafetySetting directly, without walking the property metadata. Null becomes a
        /// JSON null. Otherwise both properties are always written, even when an enum holds its
        /// default value, because neither has an ignore condition. For example, a setting with both
        /// enums set yields an object with category first, then threshold, and each value is
        /// formatted by that enum's cached type info.
        /// </summary>
        private void SafetySettingSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::GeminiDotnet.V1.SafetySetting? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            // PropName_category and PropName_threshold are name fields shared across this context.
            // The order of these calls fixes the output order.
            writer.WritePropertyName(PropName_category);
            // Passing the HarmCategory info means whatever converter that info holds, including a
            // runtime custom one, formats the value.
            global::System.Text.Json.JsonSerializer.Serialize(writer, value.Category, HarmCategory);
            writer.WritePropertyName(PropName_threshold);
            global::System.Text.Json.JsonSerializer.Serialize(writer, value.Threshold, SafetySettingThreshold);
            writer.WriteEndObject();
        }
        
        /// <summary>
        /// Lists the values the parameterized creator expects. IsMemberInitializer marks them as
        /// init-only properties set in an object initializer, not real constructor parameters.
        /// Position gives each value's slot in args, and Name matches the PropertyName used in
        /// SafetySettingPropInit.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] SafetySettingCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
        {
            new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
            {
                Name = "Category",
                ParameterType = typeof(global::GeminiDotnet.V1.HarmCategory),
                Position = 0,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
            {
                Name = "Threshold",
                ParameterType = typeof(global::GeminiDotnet.V1.SafetySettingThreshold),
                Position = 1,
                IsNullable = false,
                IsMemberInitializer = true,
            },
        };


        /// <summary>
        /// Cached SafetySettingThreshold info, filled on first read from Options.GetTypeInfo.
        /// SafetySettingSerializeHandler also uses it to format the threshold value.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1.SafetySettingThreshold> SafetySettingThreshold
        {
            get => _SafetySettingThreshold ?? (_SafetySettingThreshold = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1.SafetySettingThreshold>)Options.GetTypeInfo(typeof(global::GeminiDotnet.V1.SafetySettingThreshold)));
        }
        
        /// <summary>
        /// Follows the same pattern as Create_SafetyRatingProbability: a string enum converter with
        /// no naming policy that also reads integers, unless options supply a custom converter for
        /// this type.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1.SafetySettingThreshold> Create_SafetySettingThreshold(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::GeminiDotnet.V1.SafetySettingThreshold>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1.SafetySettingThreshold> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.JsonConverter converter = ExpandConverter(typeof(global::GeminiDotnet.V1.SafetySettingThreshold), new global::System.Text.Json.Serialization.JsonStringEnumConverter<global::GeminiDotnet.V1.SafetySettingThreshold>(namingPolicy: null, allowIntegerValues: true),
                    options, isNonNullableStruct: true);
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::GeminiDotnet.V1.SafetySettingThreshold>(options, converter);
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        
        /// <summary>
        /// Cached SearchEntryPoint info, looked up once through Options.GetTypeInfo and then kept
        /// in _SearchEntryPoint.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1.SearchEntryPoint?> SearchEntryPoint
        {
            get => _SearchEntryPoint ?? (_SearchEntryPoint = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1.SearchEntryPoint?>)Options.GetTypeInfo(typeof(global::GeminiDotnet.V1.SearchEntryPoint)));
        }
        
        /// <summary>
        /// Builds object metadata for SearchEntryPoint the same way as for SafetySetting. The
        /// init-only RenderedContent and SdkBlob are handed by position to the parameterized
        /// creator.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1.SearchEntryPoint?> Create_SearchEntryPoint(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::GeminiDotnet.V1.SearchEntryPoint?>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1.SearchEntryPoint?> jsonTypeInfo))
            {
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::GeminiDotnet.V1.SearchEntryPoint?>
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::GeminiDotnet.V1.SearchEntryPoint()
                    {
                        // RenderedContent is cast with no null-forgiving operator because it may
                        // be null. SdkBlob is unboxed to ReadOnlyMemory<byte>.
                        RenderedContent = ((string?)args[0]),
                        SdkBlob = ((global::System.ReadOnlyMemory<byte>)args[1]!),
                    },
                    PropertyMetadataInitializer = _ => SearchEntryPointPropInit(options),
                    ConstructorParameterMetadataInitializer = SearchEntryPointCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1.SearchEntryPoint).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                    SerializeHandler = SearchEntryPointSerializeHandler
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::GeminiDotnet.V1.SearchEntryPoint?>(options, objectInfo);            
                // As with SafetySetting, the type sets no number handling of its own.
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        
        /// <summary>
        /// Unlike SafetySetting, neither property here is required, so a missing member on read
        /// leaves its creator slot at the default. Both use WhenWritingDefault, so a null string or
        /// a default ReadOnlyMemory is dropped when writing through this metadata.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] SearchEntryPointPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            var props = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[2];
            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1.SearchEntryPoint),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.V1.SearchEntryPoint)obj).RenderedContent,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "RenderedContent",
                JsonPropertyName = "renderedContent",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1.SearchEntryPoint).GetProperty("RenderedContent", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(string), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            // No IsRequired flag is set, so renderedContent may be absent from the input.
            props[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string?>(options, info0);

            // SdkBlob has Converter null, so its JSON form comes from the options' metadata for
            // ReadOnlyMemory<byte>.
            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.ReadOnlyMemory<byte>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1.SearchEntryPoint),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.V1.SearchEntryPoint)obj).SdkBlob,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "SdkBlob",
                JsonPropertyName = "sdkBlob",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1.SearchEntryPoint).GetProperty("SdkBlob", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(global::System.ReadOnlyMemory<byte>), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            props[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.ReadOnlyMemory<byte>>(options, info1);

            return props;
        }

        /// <summary>
        /// Applies the WhenWritingDefault rule by hand: each property is written only if it differs
        /// from its default. An entry point with neither value set becomes {}, and null becomes a
        /// JSON null.
        /// </summary>
        private void SearchEntryPointSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::GeminiDotnet.V1.SearchEntryPoint? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            {
                string? __value_RenderedContent = value.RenderedContent;
                {
                    // Only null is skipped; an empty string is still written as renderedContent.
                    if (__value_RenderedContent != null)
                    {
                        writer.WriteString(PropName_renderedContent, __value_RenderedContent);
                    }
                }
            }

            {
                global::System.ReadOnlyMemory<byte> __value_SdkBlob = value.SdkBlob;
                {
                    // Compares against default(ReadOnlyMemory<byte>) with the default equality
                    // comparer. ReadOnlyMemory equality compares the backing object, offset and
                    // length, not the bytes. So an empty slice of a real array does not equal
                    // default and is still written.
                    if (!global::System.Collections.Generic.EqualityComparer<global::System.ReadOnlyMemory<byte>>.Default.Equals(default, __value_SdkBlob))
                    {
                        writer.WritePropertyName(PropName_sdkBlob);
                        // The blob goes through this context's ReadOnlyMemoryByte info, so its
                        // converter decides the JSON form.
                        global::System.Text.Json.JsonSerializer.Serialize(writer, __value_SdkBlob, ReadOnlyMemoryByte);
                    }
                }
            }

            writer.WriteEndObject();
        }
        
        /// <summary>
        /// RenderedContent is nullable and SdkBlob is not, which matches the casts in the creator
        /// delegate. Positions 0 and 1 index the args array.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] SearchEntryPointCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
        {
            new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
            {
                Name = "RenderedContent",
                ParameterType = typeof(string),
                Position = 0,
                IsNullable = true,
                IsMemberInitializer = true,
            },
            new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
            {
                Name = "SdkBlob",
                ParameterType = typeof(global::System.ReadOnlyMemory<byte>),
                Position = 1,
                IsNullable = false,
                IsMemberInitializer = true,
            },
        };


        /// <summary>
        /// Cached Segment info, looked up once through Options.GetTypeInfo and then kept in
        /// _Segment.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1.Segment?> Segment
        {
            get => _Segment ?? (_Segment = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1.Segment?>)Options.GetTypeInfo(typeof(global::GeminiDotnet.V1.Segment)));
        }
        
        /// <summary>
        /// Builds object metadata for Segment, whose four init-only members arrive by position:
        /// EndIndex 0, PartIndex 1, StartIndex 2 and Text 3. The remaining steps follow the same
        /// pattern as the other classes.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1.Segment?> Create_Segment(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::GeminiDotnet.V1.Segment?>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1.Segment?> jsonTypeInfo))
            {
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::GeminiDotnet.V1.Segment?>
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::GeminiDotnet.V1.Segment()
                    {
                        // The indices are nullable ints, so an index left out of the input stays
                        // null instead of becoming 0.
                        EndIndex = ((int?)args[0]),
                        PartIndex = ((int?)args[1]),
                        StartIndex = ((int?)args[2]),
                        Text = ((string?)args[3]),
                    },
                    PropertyMetadataInitializer = _ => SegmentPropInit(options),
                    ConstructorParameterMetadataInitializer = SegmentCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1.Segment).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                    SerializeHandler = SegmentSerializeHandler
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::GeminiDotnet.V1.Segment?>(options, objectInfo);            
                jsonTypeInfo.NumberHandling = null;
            }

            // Set on both branches, as in the other Create_ methods, so runtime converter infos
            // are also marked with this context.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
