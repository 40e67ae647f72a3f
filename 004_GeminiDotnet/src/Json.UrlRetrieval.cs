/*
 * Supplies System.Text.Json metadata that lets the partial JsonContext read and write
 * UsageMetadata and UrlRetrievalMetadata without discovering their members at run time. The
 * UsageMetadata property fetches its type info once through Options and caches it.
 * Create_UsageMetadata builds that info from a property initializer, a constructor-parameter
 * initializer and a direct serialize handler, unless a runtime converter takes precedence. The two
 * PropInit methods each return one descriptor per JSON member.
 * UrlRetrievalMetadataSerializeHandler writes UrlRetrievalMetadata by hand and refuses a null
 * context list.
 */
using GeminiDotnet.ContentGeneration;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

namespace GeminiDotnet;

partial class JsonContext
{
    /// <summary>
    /// The first read calls Options.GetTypeInfo, which resolves through the options' resolver
    /// chain, and stores the result in _UsageMetadata. Later reads return the cached instance
    /// without another lookup. The cast assumes the resolver returns the generic JsonTypeInfo for
    /// exactly this type.
    /// </summary>
    public JsonTypeInfo<global::GeminiDotnet.ContentGeneration.UsageMetadata> UsageMetadata => _UsageMetadata ??=
        (JsonTypeInfo<global::GeminiDotnet.ContentGeneration.UsageMetadata>)Options.GetTypeInfo(typeof(global::GeminiDotnet.ContentGeneration.UsageMetadata));
    /// <summary>
    /// Builds the type info for UsageMetadata. If TryGetTypeInfoForRuntimeCustomConverter succeeds,
    /// the info it returns is used as is and the object metadata below is never built. In either
    /// case the result is stamped with this context as its originating resolver.
    /// </summary>
    private JsonTypeInfo<global::GeminiDotnet.ContentGeneration.UsageMetadata> Create_UsageMetadata(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::GeminiDotnet.ContentGeneration.UsageMetadata>(options, out JsonTypeInfo<global::GeminiDotnet.ContentGeneration.UsageMetadata>? jsonTypeInfo))
        {
            // ObjectCreator is null, so instances are only made through the parameterized creator.
            // That creator receives a ten-slot args array and assigns every init-only property in
            // one object initializer, because the property setters below always throw. Slot 2 is
            // unboxed as int? and may hold null. The other count slots are unboxed as int, so they
            // must hold boxed ints. The slot order matches the order of the properties array built
            // in UsageMetadataPropInit.
            JsonObjectInfoValues<global::GeminiDotnet.ContentGeneration.UsageMetadata> objectInfo = new()
            {
                ObjectCreator = null,
                ObjectWithParameterizedConstructorCreator = static args => new global::GeminiDotnet.ContentGeneration.UsageMetadata { PromptTokenCount = ((global::System.Int32)args[0]), CachedContentTokenCount = ((global::System.Int32)args[1]), CandidatesTokenCount = ((global::System.Int32?)args[2]), ToolUsePromptTokenCount = ((global::System.Int32)args[3]), ThoughtsTokenCount = ((global::System.Int32)args[4]), TotalTokenCount = ((global::System.Int32)args[5]), PromptTokenDetails = ((global::System.Collections.Generic.IList<global::GeminiDotnet.ContentGeneration.ModalityTokenCount>)args[6]), CacheTokenDetails = ((global::System.Collections.Generic.IList<global::GeminiDotnet.ContentGeneration.ModalityTokenCount>)args[7]), CandidateTokenDetails = ((global::System.Collections.Generic.IList<global::GeminiDotnet.ContentGeneration.ModalityTokenCount>)args[8]), ToolUsePromptTokenDetails = ((global::System.Collections.Generic.IList<global::GeminiDotnet.ContentGeneration.ModalityTokenCount>)args[9]) },
                PropertyMetadataInitializer = _ => UsageMetadataPropInit(options),
                ConstructorParameterMetadataInitializer = UsageMetadataCtorParamInit,
                ConstructorAttributeProviderFactory = static () => typeof(global::GeminiDotnet.ContentGeneration.UsageMetadata).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                SerializeHandler = UsageMetadataSerializeHandler
            };
            // Combines the creator, the initializers and the serialize handler into a single
            // JsonTypeInfo bound to these options.
            jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
            // A null NumberHandling leaves the type without its own number-handling override.
            jsonTypeInfo.NumberHandling = null;
        }
        // Set on both branches, so the converter-based info also records this context as its
        // source.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }
    /// <summary>
    /// Returns ten descriptors in a fixed order, slots 0 to 9, matching the args indices used by
    /// the creator in Create_UsageMetadata. Inserting or reordering a member here means changing
    /// those indices too. Only slots 0 and 5 are marked required.
    /// </summary>
    private static JsonPropertyInfo[] UsageMetadataPropInit(JsonSerializerOptions options)
    {
        JsonPropertyInfo[] properties = new JsonPropertyInfo[10];

        // promptTokenCount has no ignore condition of its own, so it follows the options' default
        // and is written even when it is 0. The setter throws, so a value can only arrive through
        // the creator.
        JsonPropertyInfoValues<global::System.Int32> propInfo1 = new()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::GeminiDotnet.ContentGeneration.UsageMetadata),
            Converter = null,
            Getter = static obj => ((global::GeminiDotnet.ContentGeneration.UsageMetadata)obj).PromptTokenCount,
            Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "PromptTokenCount",
            JsonPropertyName = "promptTokenCount",
            AttributeProviderFactory = static () => typeof(global::GeminiDotnet.ContentGeneration.UsageMetadata).GetProperty("PromptTokenCount", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, typeof(global::System.Int32), global::System.Array.Empty<global::System.Type>(), modifiers: null),
        };
        properties[0] = JsonMetadataServices.CreatePropertyInfo(options, propInfo1);
        // Makes promptTokenCount required: JSON read with this metadata that lacks the member
        // fails with a JsonException instead of defaulting to 0.
        properties[0].IsRequired = true;

        // WhenWritingDefault omits cachedContentTokenCount when its value is 0, the default for
        // int. It is not marked required, so a missing member is read as 0.
        JsonPropertyInfoValues<global::System.Int32> propInfo2 = new()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::GeminiDotnet.ContentGeneration.UsageMetadata),
            Converter = null,
            Getter = static obj => ((global::GeminiDotnet.ContentGeneration.UsageMetadata)obj).CachedContentTokenCount,
            Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = JsonIgnoreCondition.WhenWritingDefault,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "CachedContentTokenCount",
            JsonPropertyName = "cachedContentTokenCount",
            AttributeProviderFactory = static () => typeof(global::GeminiDotnet.ContentGeneration.UsageMetadata).GetProperty("CachedContentTokenCount", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, typeof(global::System.Int32), global::System.Array.Empty<global::System.Type>(), modifiers: null),
        };
        properties[1] = JsonMetadataServices.CreatePropertyInfo(options, propInfo2);

        // The one nullable count. With a null ignore condition, a null value falls back to the
        // options' default ignore rule. Under default options that means it is written as JSON
        // null rather than left out.
        JsonPropertyInfoValues<global::System.Int32?> propInfo3 = new()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::GeminiDotnet.ContentGeneration.UsageMetadata),
            Converter = null,
            Getter = static obj => ((global::GeminiDotnet.ContentGeneration.UsageMetadata)obj).CandidatesTokenCount,
            Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "CandidatesTokenCount",
            JsonPropertyName = "candidatesTokenCount",
            AttributeProviderFactory = static () => typeof(global::GeminiDotnet.ContentGeneration.UsageMetadata).GetProperty("CandidatesTokenCount", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, typeof(global::System.Int32?), global::System.Array.Empty<global::System.Type>(), modifiers: null),
        };
        properties[2] = JsonMetadataServices.CreatePropertyInfo(options, propInfo3);

        // Like cachedContentTokenCount: toolUsePromptTokenCount is left out when it is 0 and is
        // optional on read.
        JsonPropertyInfoValues<global::System.Int32> propInfo4 = new()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::GeminiDotnet.ContentGeneration.UsageMetadata),
            Converter = null,
            Getter = static obj => ((global::GeminiDotnet.ContentGeneration.UsageMetadata)obj).ToolUsePromptTokenCount,
            Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = JsonIgnoreCondition.WhenWritingDefault,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "ToolUsePromptTokenCount",
            JsonPropertyName = "toolUsePromptTokenCount",
            AttributeProviderFactory = static () => typeof(global::GeminiDotnet.ContentGeneration.UsageMetadata).GetProperty("ToolUsePromptTokenCount", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, typeof(global::System.Int32), global::System.Array.Empty<global::System.Type>(), modifiers: null),
        };
        properties[3] = JsonMetadataServices.CreatePropertyInfo(options, propInfo4);

        // thoughtsTokenCount follows the same rules: it is omitted at 0 and optional on read.
        JsonPropertyInfoValues<global::System.Int32> propInfo5 = new()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::GeminiDotnet.ContentGeneration.UsageMetadata),
            Converter = null,
            Getter = static obj => ((global::GeminiDotnet.ContentGeneration.UsageMetadata)obj).ThoughtsTokenCount,
            Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = JsonIgnoreCondition.WhenWritingDefault,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "ThoughtsTokenCount",
            JsonPropertyName = "thoughtsTokenCount",
            AttributeProviderFactory = static () => typeof(global::GeminiDotnet.ContentGeneration.UsageMetadata).GetProperty("ThoughtsTokenCount", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, typeof(global::System.Int32), global::System.Array.Empty<global::System.Type>(), modifiers: null),
        };
        properties[4] = JsonMetadataServices.CreatePropertyInfo(options, propInfo5);

        // totalTokenCount is also omitted when it is 0, yet it is the second member marked
        // required below.
        JsonPropertyInfoValues<global::System.Int32> propInfo6 = new()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::GeminiDotnet.ContentGeneration.UsageMetadata),
            Converter = null,
            Getter = static obj => ((global::GeminiDotnet.ContentGeneration.UsageMetadata)obj).TotalTokenCount,
            Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = JsonIgnoreCondition.WhenWritingDefault,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "TotalTokenCount",
            JsonPropertyName = "totalTokenCount",
            AttributeProviderFactory = static () => typeof(global::GeminiDotnet.ContentGeneration.UsageMetadata).GetProperty("TotalTokenCount", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, typeof(global::System.Int32), global::System.Array.Empty<global::System.Type>(), modifiers: null),
        };
        properties[5] = JsonMetadataServices.CreatePropertyInfo(options, propInfo6);
        // Required on read. With the WhenWritingDefault condition above, a total of 0 is skipped
        // on write while a JSON object without totalTokenCount is rejected on read.
        properties[5].IsRequired = true;

        // The JSON name is promptTokensDetails, with "Tokens", while the C# name is
        // PromptTokenDetails. Renaming either side changes the wire format. The list is omitted
        // when null, the default for a reference type.
        JsonPropertyInfoValues<global::System.Collections.Generic.IList<global::GeminiDotnet.ContentGeneration.ModalityTokenCount>> propInfo7 = new()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::GeminiDotnet.ContentGeneration.UsageMetadata),
            Converter = null,
            Getter = static obj => ((global::GeminiDotnet.ContentGeneration.UsageMetadata)obj).PromptTokenDetails,
            Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = JsonIgnoreCondition.WhenWritingDefault,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "PromptTokenDetails",
            JsonPropertyName = "promptTokensDetails",
            AttributeProviderFactory = static () => typeof(global::GeminiDotnet.ContentGeneration.UsageMetadata).GetProperty("PromptTokenDetails", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, typeof(global::System.Collections.Generic.IList<global::GeminiDotnet.ContentGeneration.ModalityTokenCount>), global::System.Array.Empty<global::System.Type>(), modifiers: null),
        };
        properties[6] = JsonMetadataServices.CreatePropertyInfo(options, propInfo7);

        // Maps CacheTokenDetails to cacheTokensDetails. It is omitted when null and optional on
        // read.
        JsonPropertyInfoValues<global::System.Collections.Generic.IList<global::GeminiDotnet.ContentGeneration.ModalityTokenCount>> propInfo8 = new()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::GeminiDotnet.ContentGeneration.UsageMetadata),
            Converter = null,
            Getter = static obj => ((global::GeminiDotnet.ContentGeneration.UsageMetadata)obj).CacheTokenDetails,
            Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = JsonIgnoreCondition.WhenWritingDefault,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "CacheTokenDetails",
            JsonPropertyName = "cacheTokensDetails",
            AttributeProviderFactory = static () => typeof(global::GeminiDotnet.ContentGeneration.UsageMetadata).GetProperty("CacheTokenDetails", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, typeof(global::System.Collections.Generic.IList<global::GeminiDotnet.ContentGeneration.ModalityTokenCount>), global::System.Array.Empty<global::System.Type>(), modifiers: null),
        };
        properties[7] = JsonMetadataServices.CreatePropertyInfo(options, propInfo8);

        // Maps CandidateTokenDetails to candidatesTokensDetails, the plural form in both words. It
        // is omitted when null.
        JsonPropertyInfoValues<global::System.Collections.Generic.IList<global::GeminiDotnet.ContentGeneration.ModalityTokenCount>> propInfo9 = new()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::GeminiDotnet.ContentGeneration.UsageMetadata),
            Converter = null,
            Getter = static obj => ((global::GeminiDotnet.ContentGeneration.UsageMetadata)obj).CandidateTokenDetails,
            Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = JsonIgnoreCondition.WhenWritingDefault,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "CandidateTokenDetails",
            JsonPropertyName = "candidatesTokensDetails",
            AttributeProviderFactory = static () => typeof(global::GeminiDotnet.ContentGeneration.UsageMetadata).GetProperty("CandidateTokenDetails", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, typeof(global::System.Collections.Generic.IList<global::GeminiDotnet.ContentGeneration.ModalityTokenCount>), global::System.Array.Empty<global::System.Type>(), modifiers: null),
        };
        properties[8] = JsonMetadataServices.CreatePropertyInfo(options, propInfo9);

        // Maps ToolUsePromptTokenDetails to toolUsePromptTokensDetails. It is omitted when null.
        JsonPropertyInfoValues<global::System.Collections.Generic.IList<global::GeminiDotnet.ContentGeneration.ModalityTokenCount>> propInfo10 = new()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::GeminiDotnet.ContentGeneration.UsageMetadata),
            Converter = null,
            Getter = static obj => ((global::GeminiDotnet.ContentGeneration.UsageMetadata)obj).ToolUsePromptTokenDetails,
            Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = JsonIgnoreCondition.WhenWritingDefault,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "ToolUsePromptTokenDetails",
            JsonPropertyName = "toolUsePromptTokensDetails",
            AttributeProviderFactory = static () => typeof(global::GeminiDotnet.ContentGeneration.UsageMetadata).GetProperty("ToolUsePromptTokenDetails", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, typeof(global::System.Collections.Generic.IList<global::GeminiDotnet.ContentGeneration.ModalityTokenCount>), global::System.Array.Empty<global::System.Type>(), modifiers: null),
        };
        // The last slot, index 9. It matches args[9] in the creator.
        properties[9] = JsonMetadataServices.CreatePropertyInfo(options, propInfo10);

        return properties;
    }

    /// <summary>
    /// Describes the single urlRetrievalContexts member of UrlRetrievalMetadata. It pairs with
    /// UrlRetrievalMetadataCtorParamInit, which declares the same member as a position-0
    /// initializer value.
    /// </summary>
    private static JsonPropertyInfo[] UrlRetrievalMetadataPropInit(JsonSerializerOptions options)
    {
        JsonPropertyInfo[] properties = new JsonPropertyInfo[1];

        // No ignore condition is set, so the list is always considered for writing. The throwing
        // setter means deserialization can only supply it through the creator path.
        JsonPropertyInfoValues<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.ContentGeneration.UrlRetrievalContext>> propInfo1 = new()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::GeminiDotnet.ContentGeneration.UrlRetrievalMetadata),
            Converter = null,
            Getter = static obj => ((global::GeminiDotnet.ContentGeneration.UrlRetrievalMetadata)obj).UrlRetrievalContexts,
            Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "UrlRetrievalContexts",
            JsonPropertyName = "urlRetrievalContexts",
            AttributeProviderFactory = static () => typeof(global::GeminiDotnet.ContentGeneration.UrlRetrievalMetadata).GetProperty("UrlRetrievalContexts", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, typeof(global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.ContentGeneration.UrlRetrievalContext>), global::System.Array.Empty<global::System.Type>(), modifiers: null),
        };
        properties[0] = JsonMetadataServices.CreatePropertyInfo(options, propInfo1);
        // Required: a JSON object without urlRetrievalContexts fails to deserialize with a
        // JsonException.
        properties[0].IsRequired = true;
        // Both flags declare the member non-nullable. When the options respect nullable
        // annotations, the serializer can reject a null read from or written to this member.
        properties[0].IsGetNullable = false;
        properties[0].IsSetNullable = false;

        return properties;
    }

    /// <summary>
    /// Writes UrlRetrievalMetadata directly with the Utf8JsonWriter, producing an object of the
    /// shape {"urlRetrievalContexts":[...]}. The array itself is written by
    /// IReadOnlyListUrlRetrievalContextSerializeHandler.
    /// </summary>
    private void UrlRetrievalMetadataSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::GeminiDotnet.ContentGeneration.UrlRetrievalMetadata? value)
    {
        // A null instance becomes the JSON literal null and no object is opened.
        if (value is null)
        {
            writer.WriteNullValue();
            return;
        }

        // The object is opened before the null check on the list. If that check throws, the writer
        // has already emitted the opening brace.
        writer.WriteStartObject();

        var readOnlyListUrlRetrievalContext = value.UrlRetrievalContexts;
        // Enforces the non-null rule declared in UrlRetrievalMetadataPropInit on the write side. A
        // null list throws a JsonException naming the JSON member and the type.
        if (readOnlyListUrlRetrievalContext is null)
        {
            ThrowPropertyNullException("urlRetrievalContexts");
        }

        // The name comes from the PropName_urlRetrievalContexts member rather than a string
        // literal. The list is written right after it, so the two calls must stay in this order.
        writer.WritePropertyName(PropName_urlRetrievalContexts);
        IReadOnlyListUrlRetrievalContextSerializeHandler(writer, readOnlyListUrlRetrievalContext);

        // Closes the object opened above. It is reached only when the list was non-null.
        writer.WriteEndObject();

        // Builds the message with the JSON name passed in and a fixed type name. Because the
        // method always throws, the caller needs no return after it.
        void ThrowPropertyNullException(string propertyName) => throw new JsonException(global::System.String.Format("The property or field '{0}' on type '{1}' doesn't allow getting null values. Consider updating its nullability annotation.", propertyName, "UrlRetrievalMetadata"));
    }

    /// <summary>
    /// Declares one creator parameter at position 0 for UrlRetrievalContexts. IsMemberInitializer
    /// marks it as filled through the init-only property rather than a real constructor argument.
    /// Its Name is the C# property name, not the camel-case JSON name. IsNullable false matches the
    /// non-null flags on the property descriptor.
    /// </summary>
    private static JsonParameterInfoValues[] UrlRetrievalMetadataCtorParamInit() => new JsonParameterInfoValues[]
    {
        new()
        {
            Name = "UrlRetrievalContexts",
            ParameterType = typeof(global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.ContentGeneration.UrlRetrievalContext>),
            Position = 0,
            IsNullable = false,
            IsMemberInitializer = true
        }
    };
}
