/*
 * Supplies System.Text.Json source-generation metadata and fast-path writers for Message and
 * MessagePrompt, so these types serialize from precomputed delegates instead of reflection-based
 * discovery. For each type, a property initializer builds JsonPropertyInfo entries (getter, JSON
 * name, ignore condition, required flag). A constructor-parameter initializer lists the init
 * members the deserializer collects into an argument array, and a serialize handler writes the
 * object straight to a Utf8JsonWriter. Create_MessagePrompt bundles these delegates into a
 * JsonObjectInfoValues for JsonMetadataServices. The public JsonTypeInfo properties cache what
 * Options.GetTypeInfo returns on first access, and nested values go to sibling handlers such as
 * CitationMetadataSerializeHandler and the list handlers.
 */
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

namespace GeminiDotnet;

internal partial class V1BetaJsonContext : JsonSerializerContext, IJsonTypeInfoResolver
{
    /// <summary>
    /// Builds Message's three property descriptors in the order Author, CitationMetadata, Content,
    /// matching the Position values declared in MessageCtorParamInit.
    /// </summary>
    private static JsonPropertyInfo[] MessagePropInit(JsonSerializerOptions options)
    {
        // Fixed at three slots; every index is assigned before the array is returned.
        var properties = new JsonPropertyInfo[3];
        // Author is optional: with WhenWritingDefault on a reference type the default is null, so
        // a null Author is left out of the output, matching the null check in
        // MessageSerializeHandler.
        var info0 = new JsonPropertyInfoValues<string?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(GeminiDotnet.V1Beta.Models.Message),
            Converter = null,
            Getter = static obj => ((GeminiDotnet.V1Beta.Models.Message)obj).Author,
            Setter = static (obj, value) => throw new System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = JsonIgnoreCondition.WhenWritingDefault,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Author",
            JsonPropertyName = "author",
            AttributeProviderFactory = static () => typeof(GeminiDotnet.V1Beta.Models.Message).GetProperty("Author", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(string), [], null),
        };
        properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);

        // CitationMetadata follows the same optional pattern as Author: omitted when null,
        // read-only through this descriptor.
        var info1 = new JsonPropertyInfoValues<GeminiDotnet.V1Beta.Models.CitationMetadata?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(GeminiDotnet.V1Beta.Models.Message),
            Converter = null,
            Getter = static obj => ((GeminiDotnet.V1Beta.Models.Message)obj).CitationMetadata,
            Setter = static (obj, value) => throw new System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = JsonIgnoreCondition.WhenWritingDefault,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "CitationMetadata",
            JsonPropertyName = "citationMetadata",
            AttributeProviderFactory = static () => typeof(GeminiDotnet.V1Beta.Models.Message).GetProperty("CitationMetadata", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(GeminiDotnet.V1Beta.Models.CitationMetadata), [], null),
        };
        properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);

        // Content has no ignore condition, so it is always written, even when empty.
        var info2 = new JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(GeminiDotnet.V1Beta.Models.Message),
            Converter = null,
            Getter = static obj => ((GeminiDotnet.V1Beta.Models.Message)obj).Content,
            Setter = static (obj, value) => throw new System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Content",
            JsonPropertyName = "content",
            AttributeProviderFactory = static () => typeof(GeminiDotnet.V1Beta.Models.Message).GetProperty("Content", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(string), [], null),
        };
        var property2 = JsonMetadataServices.CreatePropertyInfo(options, info2);
        // Marking Content required makes deserialization fail with a JsonException when the
        // "content" key is absent. The two nullability flags let null be rejected on read and
        // write when the options enforce nullable annotations.
        property2.IsRequired = true;
        property2.IsGetNullable = false;
        property2.IsSetNullable = false;
        properties[2] = property2;
        return properties;
    }
    /// <summary>
    /// Fast-path writer that must agree with the metadata above: optional members are skipped when
    /// null and Content is always emitted. Example: Author null, CitationMetadata null, Content
    /// "hi" produces {"content":"hi"}; Author "user" as well produces
    /// {"author":"user","content":"hi"}.
    /// </summary>
    private void MessageSerializeHandler(Utf8JsonWriter writer, GeminiDotnet.V1Beta.Models.Message? value)
    {
        // A null Message is written as a JSON null literal instead of an object, so callers can
        // pass null values found inside lists.
        if (value == null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartObject();

        var propValue0 = value.Author;
        if (propValue0 != null)
        {
            writer.WriteString(PropName_author, propValue0);
        }

        var propValue1 = value.CitationMetadata;
        if (propValue1 != null)
        {
            // The property name must be written before delegating, because
            // CitationMetadataSerializeHandler writes only the value (its own object or null).
            writer.WritePropertyName(PropName_citationMetadata);
            CitationMetadataSerializeHandler(writer, propValue1);
        }
        // Written unconditionally; if Content is null at runtime, WriteString emits "content":null
        // rather than skipping the key.
        writer.WriteString(PropName_content, value.Content);

        writer.WriteEndObject();
    }

    /// <summary>
    /// Describes the three init members the deserializer gathers before creating a Message.
    /// IsMemberInitializer means they are assigned through an object initializer, not passed to a
    /// real constructor, and only Content is marked non-nullable.
    /// </summary>
    private static JsonParameterInfoValues[] MessageCtorParamInit() => new JsonParameterInfoValues[]
    {
        new JsonParameterInfoValues
        {
            Name = "Author",
            ParameterType = typeof(string),
            Position = 0,
            IsNullable = true,
            IsMemberInitializer = true,
        },
        new JsonParameterInfoValues
        {
            Name = "CitationMetadata",
            ParameterType = typeof(GeminiDotnet.V1Beta.Models.CitationMetadata),
            Position = 1,
            IsNullable = true,
            IsMemberInitializer = true,
        },
        new JsonParameterInfoValues
        {
            Name = "Content",
            ParameterType = typeof(string),
            Position = 2,
            IsNullable = false,
            IsMemberInitializer = true,
        },
    };
    /// <summary>
    /// Lazily resolves MessagePrompt metadata once through Options and caches it, so later accesses
    /// skip the lookup.
    /// </summary>
    public JsonTypeInfo<GeminiDotnet.V1Beta.Models.MessagePrompt> MessagePrompt
        => _MessagePrompt ??= (JsonTypeInfo<GeminiDotnet.V1Beta.Models.MessagePrompt>)Options.GetTypeInfo(typeof(GeminiDotnet.V1Beta.Models.MessagePrompt));

    private JsonTypeInfo<GeminiDotnet.V1Beta.Models.MessagePrompt> Create_MessagePrompt(JsonSerializerOptions options)
    {
        // If the options register a custom converter for MessagePrompt at runtime, the type info
        // built around that converter is used and all of the generated metadata below is bypassed.
        if (!TryGetTypeInfoForRuntimeCustomConverter<GeminiDotnet.V1Beta.Models.MessagePrompt>(options, out JsonTypeInfo<GeminiDotnet.V1Beta.Models.MessagePrompt> jsonTypeInfo))
        {
            var objectInfo = new JsonObjectInfoValues<GeminiDotnet.V1Beta.Models.MessagePrompt>
            {
                ObjectCreator = null,
                ObjectWithParameterizedConstructorCreator = static args => new GeminiDotnet.V1Beta.Models.MessagePrompt { Context = (string?)args[0], Examples = (System.Collections.Generic.IReadOnlyList<GeminiDotnet.V1Beta.Models.Example>?)args[1], Messages = (System.Collections.Generic.IReadOnlyList<GeminiDotnet.V1Beta.Models.Message>)args[2] },
                PropertyMetadataInitializer = _ => MessagePromptPropInit(options),
                ConstructorParameterMetadataInitializer = MessagePromptCtorParamInit,
                ConstructorAttributeProviderFactory = static () => typeof(GeminiDotnet.V1Beta.Models.MessagePrompt).GetConstructor(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, [], null),
                SerializeHandler = MessagePromptSerializeHandler
            };

            jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<GeminiDotnet.V1Beta.Models.MessagePrompt>(options, objectInfo);
            jsonTypeInfo.NumberHandling = null;
        }

        // Set on both branches, including the custom-converter one, so the returned metadata is
        // always tied to this context as its resolver.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }
    /// <summary>
    /// Same three-slot pattern as MessagePropInit: Context and Examples are optional, and Messages
    /// is required and non-nullable.
    /// </summary>
    private static JsonPropertyInfo[] MessagePromptPropInit(JsonSerializerOptions options)
    {
        var properties = new JsonPropertyInfo[3];
        var info0 = new JsonPropertyInfoValues<string?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(GeminiDotnet.V1Beta.Models.MessagePrompt),
            Converter = null,
            Getter = static obj => ((GeminiDotnet.V1Beta.Models.MessagePrompt)obj).Context,
            Setter = static (obj, value) => throw new System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = JsonIgnoreCondition.WhenWritingDefault,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Context",
            JsonPropertyName = "context",
            AttributeProviderFactory = static () => typeof(GeminiDotnet.V1Beta.Models.MessagePrompt).GetProperty("Context", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(string), [], null),
        };
        properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);

        // Examples is omitted on write when the list reference is null. An empty list is not null,
        // so it is still written as [].
        var info1 = new JsonPropertyInfoValues<System.Collections.Generic.IReadOnlyList<GeminiDotnet.V1Beta.Models.Example>?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(GeminiDotnet.V1Beta.Models.MessagePrompt),
            Converter = null,
            Getter = static obj => ((GeminiDotnet.V1Beta.Models.MessagePrompt)obj).Examples,
            Setter = static (obj, value) => throw new System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = JsonIgnoreCondition.WhenWritingDefault,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Examples",
            JsonPropertyName = "examples",
            AttributeProviderFactory = static () => typeof(GeminiDotnet.V1Beta.Models.MessagePrompt).GetProperty("Examples", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(System.Collections.Generic.IReadOnlyList<GeminiDotnet.V1Beta.Models.Example>), [], null),
        };
        properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);

        var info2 = new JsonPropertyInfoValues<System.Collections.Generic.IReadOnlyList<GeminiDotnet.V1Beta.Models.Message>>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(GeminiDotnet.V1Beta.Models.MessagePrompt),
            Converter = null,
            Getter = static obj => ((GeminiDotnet.V1Beta.Models.MessagePrompt)obj).Messages,
            Setter = static (obj, value) => throw new System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Messages",
            JsonPropertyName = "messages",
            AttributeProviderFactory = static () => typeof(GeminiDotnet.V1Beta.Models.MessagePrompt).GetProperty("Messages", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(System.Collections.Generic.IReadOnlyList<GeminiDotnet.V1Beta.Models.Message>), [], null),
        };
        var property2 = JsonMetadataServices.CreatePropertyInfo(options, info2);
        // A payload without a "messages" key fails deserialization instead of producing a
        // MessagePrompt with a null list.
        property2.IsRequired = true;
        property2.IsGetNullable = false;
        property2.IsSetNullable = false;
        properties[2] = property2;
        return properties;
    }
    /// <summary>
    /// Example trace: Context "c", Examples null, Messages an empty list produces
    /// {"context":"c","messages":[]}. With Context null as well, the output is {"messages":[]}.
    /// </summary>
    private void MessagePromptSerializeHandler(Utf8JsonWriter writer, GeminiDotnet.V1Beta.Models.MessagePrompt? value)
    {
        if (value == null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartObject();

        var propValue0 = value.Context;
        if (propValue0 != null)
        {
            writer.WriteString(PropName_context, propValue0);
        }

        var propValue1 = value.Examples;
        if (propValue1 != null)
        {
            writer.WritePropertyName(PropName_examples);
            // List writing is delegated to a dedicated handler that writes the array value after
            // the name written just above.
            IReadOnlyListExampleSerializeHandler(writer, propValue1);
        }
        writer.WritePropertyName(PropName_messages);
        // Messages is passed without a null check, matching its required, non-nullable metadata.
        IReadOnlyListMessageSerializeHandler(writer, value.Messages);

        writer.WriteEndObject();
    }

    /// <summary>
    /// Positions 0 to 2 here are the argument-array indices read by
    /// ObjectWithParameterizedConstructorCreator in Create_MessagePrompt; reordering one side
    /// without the other would cast the wrong value.
    /// </summary>
    private static JsonParameterInfoValues[] MessagePromptCtorParamInit() => new JsonParameterInfoValues[]
    {
        new JsonParameterInfoValues
        {
            Name = "Context",
            ParameterType = typeof(string),
            Position = 0,
            IsNullable = true,
            IsMemberInitializer = true,
        },
        new JsonParameterInfoValues
        {
            Name = "Examples",
            ParameterType = typeof(System.Collections.Generic.IReadOnlyList<GeminiDotnet.V1Beta.Models.Example>),
            Position = 1,
            IsNullable = true,
            IsMemberInitializer = true,
        },
        new JsonParameterInfoValues
        {
            Name = "Messages",
            ParameterType = typeof(System.Collections.Generic.IReadOnlyList<GeminiDotnet.V1Beta.Models.Message>),
            Position = 2,
            IsNullable = false,
            IsMemberInitializer = true,
        },
    };
    /// <summary>
    /// Same lazy, cached lookup as MessagePrompt: the first access resolves MetadataFilter metadata
    /// through Options, and later accesses reuse the stored instance.
    /// </summary>
    public JsonTypeInfo<GeminiDotnet.V1Beta.Models.MetadataFilter> MetadataFilter
        => _MetadataFilter ??= (JsonTypeInfo<GeminiDotnet.V1Beta.Models.MetadataFilter>)Options.GetTypeInfo(typeof(GeminiDotnet.V1Beta.Models.MetadataFilter));

}
