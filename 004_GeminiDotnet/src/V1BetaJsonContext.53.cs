/*
 * Builds the System.Text.Json metadata and write paths for three models (GroundingPassages,
 * GroundingSupport and the HarmCategory enum) and exposes a cached type-info property for Image.
 * The public type-info properties resolve through Options.GetTypeInfo, which reaches the Create_
 * methods. Those methods bundle property metadata (the PropInit methods), constructor-parameter
 * metadata (the CtorParamInit methods) and a fast write handler (the SerializeHandler methods).
 * Reads build an object from a positional argument array. Writes skip null or default members, so
 * the array indices, parameter positions and omission rules must stay in step across all three
 * pieces.
 */
namespace GeminiDotnet;

#nullable enable annotations
#nullable disable warnings

// Suppress warnings about [Obsolete] member usage in generated code.
#pragma warning disable CS0612, CS0618

internal partial class V1BetaJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
{
    /// <summary>
    /// Writes a GroundingPassages straight to the writer, bypassing converters; a null instance
    /// becomes a JSON null literal rather than an empty object.
    /// </summary>
    private void GroundingPassagesSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::GeminiDotnet.V1Beta.Models.GroundingPassages? value)
    {
        // The early return keeps WriteStartObject from running, so a null never produces a
        // half-open object.
        if (value == null)
        {
            writer.WriteNullValue();
            return;
        }

        // The object is always opened and closed, so an instance whose Passages is null serializes
        // as {} with no passages key.
        writer.WriteStartObject();
        // The property is read once into a local so the null check and the nested write see the
        // same reference.
        global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Models.GroundingPassage> __value_Passages = value.Passages;
        // Omitting the key when the list is null matches the WhenWritingDefault ignore condition
        // declared in GroundingPassagesPropInit; an empty but non-null list is still written.
        if (__value_Passages != null)
        {
            writer.WritePropertyName(PropName_passages);
            this.IReadOnlyListGroundingPassageSerializeHandler(writer, __value_Passages);
        }

        writer.WriteEndObject();
    }

    /// <summary>
    /// Describes the single serializable member of GroundingPassages; the array length must equal
    /// the number of entries filled in below.
    /// </summary>
    private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] GroundingPassagesPropInit(global::System.Text.Json.JsonSerializerOptions options)
    {
        var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[1];

        // Reads use the getter and the constructor-parameter path, not a setter, because the
        // member is init-only.
        var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Models.GroundingPassage>>
        {
            // The setter delegate throws if invoked, so any change that makes the serializer
            // assign this property after construction will fail at run time.
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::GeminiDotnet.V1Beta.Models.GroundingPassages),
            Converter = null,
            Getter = static obj => ((global::GeminiDotnet.V1Beta.Models.GroundingPassages)obj).Passages,
            Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "Passages",
            JsonPropertyName = "passages",
            AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Models.GroundingPassages).GetProperty("Passages", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Models.GroundingPassage>), global::System.Array.Empty<global::System.Type>(), null),
        };
        // The slot index here is this property's order within the metadata array returned to the
        // serializer.
        properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Models.GroundingPassage>>(options, info0);

        return properties;
    }

    /// <summary>
    /// Declares one member-initializer argument at position 0; the matching creator delegate lives
    /// elsewhere and must read Passages from that same index.
    /// </summary>
    private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] GroundingPassagesCtorParamInit()
    {
        return new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
        {
            new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
            {
                // IsNullable is true because the list is a reference type, so a JSON null for
                // passages is accepted.
                Name = "Passages",
                ParameterType = typeof(global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Models.GroundingPassage>),
                Position = 0,
                IsNullable = true,
                IsMemberInitializer = true,
            },
        };
    }
    /// <summary>
    /// The <see cref="System.Text.Json.Serialization.Metadata.JsonTypeInfo{T}"/> for <see cref="global::GeminiDotnet.V1Beta.Models.GroundingSupport"/>.
    /// </summary>
    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Models.GroundingSupport> GroundingSupport
    {
        // The first access asks Options for the metadata and stores the cast result; later
        // accesses return the stored instance without another lookup.
        get => _GroundingSupport ?? (_GroundingSupport = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Models.GroundingSupport>)Options.GetTypeInfo(typeof(global::GeminiDotnet.V1Beta.Models.GroundingSupport)));
    }

    /// <summary>
    /// Produces the metadata for GroundingSupport, or defers to a converter found at run time in
    /// the options.
    /// </summary>
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Models.GroundingSupport> Create_GroundingSupport(global::System.Text.Json.JsonSerializerOptions options)
    {
        // When the options already provide a runtime converter for GroundingSupport, the out value
        // comes from that lookup and everything inside this block is skipped.
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::GeminiDotnet.V1Beta.Models.GroundingSupport>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Models.GroundingSupport> jsonTypeInfo))
        {
            // ObjectCreator is null, so there is no parameterless creation path; deserialization
            // always goes through the argument-array creator below.
            var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::GeminiDotnet.V1Beta.Models.GroundingSupport>
            {
                ObjectCreator = null,
                ObjectWithParameterizedConstructorCreator = static args => new global::GeminiDotnet.V1Beta.Models.GroundingSupport()
                {
                    // args indices 0 to 3 must line up with the Position values in
                    // GroundingSupportCtorParamInit and with the casts' target types; swapping two
                    // positions would cast a ReadOnlyMemory<int> into the wrong member or throw
                    // InvalidCastException for Segment.
                    ConfidenceScores = (global::System.ReadOnlyMemory<float>)args[0],
                    GroundingChunkIndices = (global::System.ReadOnlyMemory<int>)args[1],
                    RenderedParts = (global::System.ReadOnlyMemory<int>)args[2],
                    Segment = (global::GeminiDotnet.V1Beta.Models.Segment)args[3]
                },
                PropertyMetadataInitializer = _ => GroundingSupportPropInit(options),
                ConstructorParameterMetadataInitializer = GroundingSupportCtorParamInit,
                ConstructorAttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Models.GroundingSupport).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Array.Empty<global::System.Type>(), null),
                SerializeHandler = GroundingSupportSerializeHandler
            };

            // Property metadata and constructor-parameter metadata are supplied as callbacks, so
            // GroundingSupportPropInit and GroundingSupportCtorParamInit run only when the
            // serializer asks for them.
            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::GeminiDotnet.V1Beta.Models.GroundingSupport>(options, objectInfo);
            // Leaves number handling at its default for the type as a whole; the per-property
            // NumberHandling values are also default.
            jsonTypeInfo.NumberHandling = default;
        }

        // Both the runtime-converter branch and the built-metadata branch tag this context as the
        // resolver that produced the result.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Builds four property descriptors whose array order matches the ctor argument positions and
    /// the write order in GroundingSupportSerializeHandler.
    /// </summary>
    private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] GroundingSupportPropInit(global::System.Text.Json.JsonSerializerOptions options)
    {
        // Four slots: confidenceScores, groundingChunkIndices, renderedParts and segment.
        var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[4];

        var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.ReadOnlyMemory<float>>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::GeminiDotnet.V1Beta.Models.GroundingSupport),
            Converter = null,
            Getter = static obj => ((global::GeminiDotnet.V1Beta.Models.GroundingSupport)obj).ConfidenceScores,
            Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "ConfidenceScores",
            JsonPropertyName = "confidenceScores",
            AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Models.GroundingSupport).GetProperty("ConfidenceScores", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.ReadOnlyMemory<float>), global::System.Array.Empty<global::System.Type>(), null),
        };
        // ReadOnlyMemory<float> is a struct, so WhenWritingDefault compares against
        // default(ReadOnlyMemory<float>) rather than against null.
        properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.ReadOnlyMemory<float>>(options, info0);

        var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.ReadOnlyMemory<int>>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::GeminiDotnet.V1Beta.Models.GroundingSupport),
            Converter = null,
            Getter = static obj => ((global::GeminiDotnet.V1Beta.Models.GroundingSupport)obj).GroundingChunkIndices,
            Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "GroundingChunkIndices",
            JsonPropertyName = "groundingChunkIndices",
            AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Models.GroundingSupport).GetProperty("GroundingChunkIndices", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.ReadOnlyMemory<int>), global::System.Array.Empty<global::System.Type>(), null),
        };
        // GroundingChunkIndices and RenderedParts share the ReadOnlyMemory<int> property type but
        // are separate descriptors with their own getters and JSON names.
        properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.ReadOnlyMemory<int>>(options, info1);

        var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.ReadOnlyMemory<int>>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::GeminiDotnet.V1Beta.Models.GroundingSupport),
            Converter = null,
            Getter = static obj => ((global::GeminiDotnet.V1Beta.Models.GroundingSupport)obj).RenderedParts,
            Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "RenderedParts",
            JsonPropertyName = "renderedParts",
            AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Models.GroundingSupport).GetProperty("RenderedParts", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.ReadOnlyMemory<int>), global::System.Array.Empty<global::System.Type>(), null),
        };
        // Slot 2 holds renderedParts; the JSON name is the camel-case form given in
        // JsonPropertyName, not the CLR name.
        properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.ReadOnlyMemory<int>>(options, info2);

        var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::GeminiDotnet.V1Beta.Models.Segment>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::GeminiDotnet.V1Beta.Models.GroundingSupport),
            Converter = null,
            Getter = static obj => ((global::GeminiDotnet.V1Beta.Models.GroundingSupport)obj).Segment,
            Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "Segment",
            JsonPropertyName = "segment",
            AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Models.GroundingSupport).GetProperty("Segment", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::GeminiDotnet.V1Beta.Models.Segment), global::System.Array.Empty<global::System.Type>(), null),
        };
        // Segment is the only reference-typed member of GroundingSupport, so it alone can be
        // omitted for being null.
        properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::GeminiDotnet.V1Beta.Models.Segment>(options, info3);

        return properties;
    }

    /// <summary>
    /// Writes a GroundingSupport directly, member by member, in the same order as the property
    /// metadata; null members and default memories are left out.
    /// </summary>
    private void GroundingSupportSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::GeminiDotnet.V1Beta.Models.GroundingSupport? value)
    {
        // A null GroundingSupport is written as the JSON null literal and nothing else.
        if (value == null)
        {
            writer.WriteNullValue();
            return;
        }

        // Example: ConfidenceScores holding one float, both int memories left unset and Segment
        // null yields an object with only a confidenceScores key, whose value is written by
        // ReadOnlyMemorySingleSerializeHandler.
        writer.WriteStartObject();
        global::System.ReadOnlyMemory<float> __value_ConfidenceScores = value.ConfidenceScores;
        // ReadOnlyMemory equality compares the backing object, start and length, so only an unset
        // memory equals default; a zero-length memory over an allocated array is not default and
        // is still written.
        if (!global::System.Collections.Generic.EqualityComparer<global::System.ReadOnlyMemory<float>>.Default.Equals(default, __value_ConfidenceScores))
        {
            writer.WritePropertyName(PropName_confidenceScores);
            this.ReadOnlyMemorySingleSerializeHandler(writer, __value_ConfidenceScores);
        }

        global::System.ReadOnlyMemory<int> __value_GroundingChunkIndices = value.GroundingChunkIndices;
        // The same default check as for ConfidenceScores, here applied to the int memory of chunk
        // indices.
        if (!global::System.Collections.Generic.EqualityComparer<global::System.ReadOnlyMemory<int>>.Default.Equals(default, __value_GroundingChunkIndices))
        {
            writer.WritePropertyName(PropName_groundingChunkIndices);
            this.ReadOnlyMemoryInt32SerializeHandler(writer, __value_GroundingChunkIndices);
        }

        global::System.ReadOnlyMemory<int> __value_RenderedParts = value.RenderedParts;
        // RenderedParts reuses the int-memory write handler shared with GroundingChunkIndices.
        if (!global::System.Collections.Generic.EqualityComparer<global::System.ReadOnlyMemory<int>>.Default.Equals(default, __value_RenderedParts))
        {
            writer.WritePropertyName(PropName_renderedParts);
            this.ReadOnlyMemoryInt32SerializeHandler(writer, __value_RenderedParts);
        }

        global::GeminiDotnet.V1Beta.Models.Segment? __value_Segment = value.Segment;
        // Segment uses a plain null check instead of an equality comparer because it is a
        // reference type.
        if (__value_Segment != null)
        {
            writer.WritePropertyName(PropName_segment);
            this.SegmentSerializeHandler(writer, __value_Segment);
        }

        writer.WriteEndObject();
    }

    /// <summary>
    /// Declares the four member-initializer arguments consumed by the creator in
    /// Create_GroundingSupport; positions 0 to 3 must match its args indices.
    /// </summary>
    private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] GroundingSupportCtorParamInit()
    {
        return new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
        {
            new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
            {
                // IsNullable is false for the three ReadOnlyMemory parameters because they are
                // value types, so a JSON null cannot be assigned to them.
                Name = "ConfidenceScores",
                ParameterType = typeof(global::System.ReadOnlyMemory<float>),
                Position = 0,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
            {
                Name = "GroundingChunkIndices",
                ParameterType = typeof(global::System.ReadOnlyMemory<int>),
                Position = 1,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
            {
                Name = "RenderedParts",
                ParameterType = typeof(global::System.ReadOnlyMemory<int>),
                Position = 2,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
            {
                // Segment at position 3 is the one nullable argument, matching its reference type.
                Name = "Segment",
                ParameterType = typeof(global::GeminiDotnet.V1Beta.Models.Segment),
                Position = 3,
                IsNullable = true,
                IsMemberInitializer = true,
            },
        };
    }

    /// <summary>
    /// The <see cref="System.Text.Json.Serialization.Metadata.JsonTypeInfo{T}"/> for <see cref="global::GeminiDotnet.V1Beta.Models.HarmCategory"/>.
    /// </summary>
    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Models.HarmCategory> HarmCategory
    {
        // Cached like the other type-info properties; the first call resolves through
        // Options.GetTypeInfo.
        get => _HarmCategory ?? (_HarmCategory = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Models.HarmCategory>)Options.GetTypeInfo(typeof(global::GeminiDotnet.V1Beta.Models.HarmCategory)));
    }

    /// <summary>
    /// Creates value-style metadata for the HarmCategory enum, handled by a converter instead of
    /// per-property metadata.
    /// </summary>
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Models.HarmCategory> Create_HarmCategory(global::System.Text.Json.JsonSerializerOptions options)
    {
        // A converter registered in the options at run time takes precedence; only without one is
        // the string-enum converter below used.
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::GeminiDotnet.V1Beta.Models.HarmCategory>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Models.HarmCategory> jsonTypeInfo))
        {
            // JsonStringEnumConverter makes HarmCategory read and write as enum member names
            // instead of numbers; the result passes through ExpandConverter with the options
            // before use.
            global::System.Text.Json.Serialization.JsonConverter? customConverter = ExpandConverter(typeof(global::GeminiDotnet.V1Beta.Models.HarmCategory), new global::System.Text.Json.Serialization.JsonStringEnumConverter<global::GeminiDotnet.V1Beta.Models.HarmCategory>(), options, true);
            // CreateValueInfo wraps that converter, so no property or constructor metadata is
            // built for the enum.
            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::GeminiDotnet.V1Beta.Models.HarmCategory>(options, customConverter);
        }

        // As with GroundingSupport, this context is recorded as the originating resolver whichever
        // branch ran.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// The <see cref="System.Text.Json.Serialization.Metadata.JsonTypeInfo{T}"/> for <see cref="global::GeminiDotnet.V1Beta.Models.Image"/>.
    /// </summary>
    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Models.Image> Image
    {
        // Follows the same lazy cache-on-first-access pattern as the GroundingSupport and
        // HarmCategory properties.
        get => _Image ?? (_Image = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Models.Image>)Options.GetTypeInfo(typeof(global::GeminiDotnet.V1Beta.Models.Image)));
    }
}
