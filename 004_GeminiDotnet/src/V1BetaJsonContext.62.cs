/*
 * Supplies System.Text.Json contracts for a few V1Beta model types on a partial serializer
 * context: an object contract for SemanticRetrieverConfiguration, a string-based contract for the
 * TaskType enum, its nullable form, and cached accessors for TaskType, NullableTaskType and
 * TextPrompt. Each Create_ method first asks TryGetTypeInfoForRuntimeCustomConverter whether the
 * options carry a custom converter for the type, builds its own contract only when they do not,
 * and on both paths marks this context as the originating resolver. The object contract joins four
 * parts: a creator lambda that fills init-only properties from an argument array, a property
 * table, a constructor-parameter table and a direct serialize handler. The positions used by the
 * first three must stay in step.
 */
namespace GeminiDotnet;
#pragma warning disable IDE0130 // Namespace does not match folder structure
internal partial class V1BetaJsonContext : System.Text.Json.Serialization.JsonSerializerContext, System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
{
    /// <summary>
    /// Lazily resolves the TaskType contract through Options.GetTypeInfo on first read and keeps it
    /// in _TaskType. Later reads return the stored instance without asking the options again.
    /// </summary>
    public System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Models.TaskType> TaskType
    {
        get => _TaskType ?? (_TaskType = (System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Models.TaskType>)Options.GetTypeInfo(typeof(global::GeminiDotnet.V1Beta.Models.TaskType)));
    }

    /// <summary>
    /// Builds the contract for SemanticRetrieverConfiguration. Reading goes through the
    /// parameterized creator and the two tables below, while writing goes through
    /// SemanticRetrieverConfigurationSerializeHandler.
    /// </summary>
    private System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Models.SemanticRetrieverConfiguration> Create_SemanticRetrieverConfiguration(System.Text.Json.JsonSerializerOptions options)
    {
        // When the options hold a custom converter for this type, jsonTypeInfo comes from that
        // converter and none of the object metadata below is built.
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::GeminiDotnet.V1Beta.Models.SemanticRetrieverConfiguration>(options, out System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Models.SemanticRetrieverConfiguration>? jsonTypeInfo))
        {
            // ObjectCreator is null, so reading always uses the parameterized creator. That
            // creator receives the values gathered from the JSON in constructor-parameter order (0
            // MaxChunksCount, 1 MetadataFilters, 2 MinimumRelevanceScore, 3 Query, 4 Source) and
            // casts each slot back into an object initializer. Reordering one list without the
            // others would put values in the wrong properties. The attribute provider looks up the
            // parameterless instance constructor that new() uses.
            System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::GeminiDotnet.V1Beta.Models.SemanticRetrieverConfiguration> objectInfo = new()
            {
                ObjectCreator = null,
                ObjectWithParameterizedConstructorCreator = static args => new global::GeminiDotnet.V1Beta.Models.SemanticRetrieverConfiguration() { MaxChunksCount = (global::System.Nullable<int>)args[0], MetadataFilters = (global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Models.MetadataFilter>)args[1], MinimumRelevanceScore = (global::System.Nullable<float>)args[2], Query = (global::GeminiDotnet.V1Beta.Content)args[3], Source = (string)args[4] },
                PropertyMetadataInitializer = _ => SemanticRetrieverConfigurationPropInit(options),
                ConstructorParameterMetadataInitializer = SemanticRetrieverConfigurationCtorParamInit,
                ConstructorAttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Models.SemanticRetrieverConfiguration).GetConstructor(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, global::System.Array.Empty<global::System.Type>(), null),
                SerializeHandler = SemanticRetrieverConfigurationSerializeHandler,
            };
            // Combines the options with these values into the final object contract. The property
            // and parameter initializers are passed as delegates rather than being run here.
            jsonTypeInfo = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo(options, objectInfo);
            // A null NumberHandling leaves number handling to whatever the options specify.
            jsonTypeInfo.NumberHandling = null;
        }

        // Set on both paths, so a contract obtained from a custom converter also reports this
        // context as its source.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Builds the five property descriptors in the same order as the constructor-parameter
    /// positions. Index 3 (Query) and index 4 (Source) are then marked required and non-nullable.
    /// </summary>
    private static System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] SemanticRetrieverConfigurationPropInit(System.Text.Json.JsonSerializerOptions options)
    {
        System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] properties = new System.Text.Json.Serialization.Metadata.JsonPropertyInfo[5];

        // Every setter in this table throws InvalidOperationException because the properties are
        // init-only, so reading has to fill them through the parameterized creator instead.
        // WhenWritingDefault drops MaxChunksCount from the output when it is null. PropertyName is
        // the C# member name and JsonPropertyName is the camel-case key used in the JSON.
        var info0 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Nullable<int>>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::GeminiDotnet.V1Beta.Models.SemanticRetrieverConfiguration),
            Converter = null,
            Getter = static obj => ((global::GeminiDotnet.V1Beta.Models.SemanticRetrieverConfiguration)obj).MaxChunksCount,
            Setter = static (obj, value) => throw new System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "MaxChunksCount",
            JsonPropertyName = "maxChunksCount",
            AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Models.SemanticRetrieverConfiguration).GetProperty("MaxChunksCount", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.Nullable<int>), global::System.Array.Empty<global::System.Type>(), null),
        };
        // Turns the descriptor into a JsonPropertyInfo bound to these options and stores it in
        // slot 0.
        properties[0] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Nullable<int>>(options, info0);
        // MetadataFilters follows the same rules as MaxChunksCount. A null list is omitted on
        // write because null is the default for a reference type.
        var info1 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Models.MetadataFilter>>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::GeminiDotnet.V1Beta.Models.SemanticRetrieverConfiguration),
            Converter = null,
            Getter = static obj => ((global::GeminiDotnet.V1Beta.Models.SemanticRetrieverConfiguration)obj).MetadataFilters,
            Setter = static (obj, value) => throw new System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "MetadataFilters",
            JsonPropertyName = "metadataFilters",
            AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Models.SemanticRetrieverConfiguration).GetProperty("MetadataFilters", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Models.MetadataFilter>), global::System.Array.Empty<global::System.Type>(), null),
        };
        properties[1] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Models.MetadataFilter>>(options, info1);
        // MinimumRelevanceScore is a nullable float. Like the two before it, it is left out of the
        // JSON when it is null.
        var info2 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Nullable<float>>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::GeminiDotnet.V1Beta.Models.SemanticRetrieverConfiguration),
            Converter = null,
            Getter = static obj => ((global::GeminiDotnet.V1Beta.Models.SemanticRetrieverConfiguration)obj).MinimumRelevanceScore,
            Setter = static (obj, value) => throw new System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "MinimumRelevanceScore",
            JsonPropertyName = "minimumRelevanceScore",
            AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Models.SemanticRetrieverConfiguration).GetProperty("MinimumRelevanceScore", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.Nullable<float>), global::System.Array.Empty<global::System.Type>(), null),
        };
        properties[2] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Nullable<float>>(options, info2);
        // Query has no ignore condition of its own, so whether it is skipped is left to the
        // options' default ignore setting.
        var info3 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::GeminiDotnet.V1Beta.Content>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::GeminiDotnet.V1Beta.Models.SemanticRetrieverConfiguration),
            Converter = null,
            Getter = static obj => ((global::GeminiDotnet.V1Beta.Models.SemanticRetrieverConfiguration)obj).Query,
            Setter = static (obj, value) => throw new System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Query",
            JsonPropertyName = "query",
            AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Models.SemanticRetrieverConfiguration).GetProperty("Query", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::GeminiDotnet.V1Beta.Content), global::System.Array.Empty<global::System.Type>(), null),
        };
        properties[3] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::GeminiDotnet.V1Beta.Content>(options, info3);
        // A required property makes reading fail when the JSON object has no "query" key. The two
        // nullability flags mark it as non-nullable, so a null here is rejected only if the
        // options enforce nullable annotations.
        properties[3].IsRequired = true;
        properties[3].IsGetNullable = false;
        properties[3].IsSetNullable = false;

        // Source is set up like Query: it is a plain string with no ignore condition of its own,
        // and it is later marked required and non-nullable.
        var info4 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::GeminiDotnet.V1Beta.Models.SemanticRetrieverConfiguration),
            Converter = null,
            Getter = static obj => ((global::GeminiDotnet.V1Beta.Models.SemanticRetrieverConfiguration)obj).Source,
            Setter = static (obj, value) => throw new System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Source",
            JsonPropertyName = "source",
            AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Models.SemanticRetrieverConfiguration).GetProperty("Source", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
        };
        properties[4] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info4);
        // Reading likewise fails when the "source" key is missing.
        properties[4].IsRequired = true;
        properties[4].IsGetNullable = false;
        properties[4].IsSetNullable = false;

        return properties;
    }

    /// <summary>
    /// Writes the object straight to the Utf8JsonWriter without walking the property table. A null
    /// instance is written as the JSON literal null.
    /// </summary>
    private void SemanticRetrieverConfigurationSerializeHandler(System.Text.Json.Utf8JsonWriter writer, global::GeminiDotnet.V1Beta.Models.SemanticRetrieverConfiguration? value)
    {
        if (value is null)
        {
            writer.WriteNullValue();
            return;
        }

        // The three optional members are written only when they are non-null, which matches their
        // WhenWritingDefault rule. For example, MaxChunksCount = 5 with the other optional members
        // null gives {"maxChunksCount":5,"query":…,"source":…}.
        writer.WriteStartObject();
        global::System.Nullable<int> __value_MaxChunksCount = value.MaxChunksCount;
        if (__value_MaxChunksCount is not null)
        {
            writer.WritePropertyName(PropName_maxChunksCount);
            // The int? is written through the context's NullableInt32 contract, so any number
            // handling set in the options applies to it.
            global::System.Text.Json.JsonSerializer.Serialize(writer, __value_MaxChunksCount, NullableInt32);
        }
        global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Models.MetadataFilter> __value_MetadataFilters = value.MetadataFilters;
        if (__value_MetadataFilters is not null)
        {
            writer.WritePropertyName(PropName_metadataFilters);
            // The list is handed to the context's list handler, which writes the array of
            // MetadataFilter items.
            IReadOnlyListMetadataFilterSerializeHandler(writer, __value_MetadataFilters);
        }
        global::System.Nullable<float> __value_MinimumRelevanceScore = value.MinimumRelevanceScore;
        if (__value_MinimumRelevanceScore is not null)
        {
            writer.WritePropertyName(PropName_minimumRelevanceScore);
            global::System.Text.Json.JsonSerializer.Serialize(writer, __value_MinimumRelevanceScore, NullableSingle);
        }

        // Query and Source are written with no null check, so both keys always appear in the
        // output. A null Source passed to WriteString is written as JSON null.
        writer.WritePropertyName(PropName_query);
        ContentSerializeHandler(writer, value.Query);
        writer.WriteString(PropName_source, value.Source);

        writer.WriteEndObject();
    }

    /// <summary>
    /// Describes the five values the creator lambda reads from its argument array.
    /// IsMemberInitializer marks them as init members set through the object initializer rather
    /// than real constructor arguments. Position must equal the args index used in the creator, and
    /// IsNullable is false only for Query and Source.
    /// </summary>
    private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] SemanticRetrieverConfigurationCtorParamInit() => [
        new()
        {
            Name = "MaxChunksCount",
            ParameterType = typeof(global::System.Nullable<int>),
            Position = 0,
            IsNullable = true,
            IsMemberInitializer = true,
        },
        new()
        {
            Name = "MetadataFilters",
            ParameterType = typeof(global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Models.MetadataFilter>),
            Position = 1,
            IsNullable = true,
            IsMemberInitializer = true,
        },
        new()
        {
            Name = "MinimumRelevanceScore",
            ParameterType = typeof(global::System.Nullable<float>),
            Position = 2,
            IsNullable = true,
            IsMemberInitializer = true,
        },
        new()
        {
            Name = "Query",
            ParameterType = typeof(global::GeminiDotnet.V1Beta.Content),
            Position = 3,
            IsNullable = false,
            IsMemberInitializer = true,
        },
        new()
        {
            Name = "Source",
            ParameterType = typeof(string),
            Position = 4,
            IsNullable = false,
            IsMemberInitializer = true,
        },
    ];

    /// <summary>
    /// Builds the TaskType contract as a plain value with no property table.
    /// JsonStringEnumConverter&lt;TaskType&gt; reads and writes the enum members as strings instead
    /// of numbers, and ExpandConverter resolves that converter against these options before it is
    /// wrapped by CreateValueInfo.
    /// </summary>
    private System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Models.TaskType> Create_TaskType(System.Text.Json.JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::GeminiDotnet.V1Beta.Models.TaskType>(options, out System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Models.TaskType>? jsonTypeInfo))
        {
            System.Text.Json.Serialization.JsonConverter converter = ExpandConverter(typeof(global::GeminiDotnet.V1Beta.Models.TaskType), new System.Text.Json.Serialization.JsonStringEnumConverter<global::GeminiDotnet.V1Beta.Models.TaskType>(), options, true);
            jsonTypeInfo = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::GeminiDotnet.V1Beta.Models.TaskType>(options, converter);
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }
    /// <summary>
    /// Lazily resolves and caches the contract for TaskType?, the same way the TaskType accessor
    /// does.
    /// </summary>
    public System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Nullable<global::GeminiDotnet.V1Beta.Models.TaskType>> NullableTaskType
    {
        get => _NullableTaskType ?? (_NullableTaskType = (System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Nullable<global::GeminiDotnet.V1Beta.Models.TaskType>>)Options.GetTypeInfo(typeof(global::System.Nullable<global::GeminiDotnet.V1Beta.Models.TaskType>)));
    }
    /// <summary>
    /// Builds the contract for TaskType? as a value contract. The path is the same as for TaskType
    /// except for how the converter is obtained.
    /// </summary>
    private System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Nullable<global::GeminiDotnet.V1Beta.Models.TaskType>> Create_NullableTaskType(System.Text.Json.JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Nullable<global::GeminiDotnet.V1Beta.Models.TaskType>>(options, out System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Nullable<global::GeminiDotnet.V1Beta.Models.TaskType>>? jsonTypeInfo))
        {
            // GetNullableConverter wraps the TaskType converter taken from the options. A null
            // value maps to JSON null, and a non-null value uses the same string form as TaskType.
            System.Text.Json.Serialization.JsonConverter converter = System.Text.Json.Serialization.Metadata.JsonMetadataServices.GetNullableConverter<global::GeminiDotnet.V1Beta.Models.TaskType>(options);
            jsonTypeInfo = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::System.Nullable<global::GeminiDotnet.V1Beta.Models.TaskType>>(options, converter);
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Lazily resolves the TextPrompt contract through Options.GetTypeInfo and caches it in
    /// _TextPrompt for later reads.
    /// </summary>
    public System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Models.TextPrompt> TextPrompt { get => _TextPrompt ?? (_TextPrompt = (System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Models.TextPrompt>)Options.GetTypeInfo(typeof(global::GeminiDotnet.V1Beta.Models.TextPrompt))); }
}
#pragma warning restore IDE0130 // Namespace does not match folder structure
