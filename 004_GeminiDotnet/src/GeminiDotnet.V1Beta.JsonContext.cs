/*
 * Supplies System.Text.Json metadata and array writers for read-only lists of V1Beta model types,
 * as part of a serializer context that also acts as a type-info resolver. Each list type follows
 * the same pattern: a public property fetches the list's JsonTypeInfo from Options and caches it,
 * a Create_ method builds that metadata for given options, and a SerializeHandler writes the list
 * as a JSON array by serializing each element in turn. Each Create_ method plugs its handler into
 * the collection contract it builds, so the array shape those writers produce is the one
 * serialization emits.
 */
namespace GeminiDotnet;

/// <summary>
/// JSON serializer context for GeminiDotnet.V1Beta generated types.
/// </summary>
internal partial class V1BetaJsonContext : System.Text.Json.Serialization.JsonSerializerContext, System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
{

    /// <summary>
    /// Writes a cached-content list as a JSON array. A null list becomes the JSON literal null
    /// rather than [], and an empty list becomes []. For a two-item list, the output is [, then two
    /// values written by CachedContentSerializeHandler, then ].
    /// </summary>
    private void IReadOnlyListCachedContentSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.CachedContents.CachedContent>? value)
    {
        // The null check has to come before WriteStartArray, because foreach over a null list
        // would throw after the array had already been opened, leaving the writer mid-array.
        if (value == null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartArray();
        foreach (global::GeminiDotnet.V1Beta.CachedContents.CachedContent i in value)
        {
            // Items are written in list order. Utf8JsonWriter inserts the commas between values
            // itself, so the loop only emits each element. Whatever a null element produces is
            // decided by CachedContentSerializeHandler.
            CachedContentSerializeHandler(writer, i);
        }

        // This closes the array opened above. The writer tracks nesting depth, so without it the
        // enclosing object or document could not be completed.
        writer.WriteEndArray();
    }

    /// <summary>
    /// Defines the source generated JSON serialization contract metadata for a given type.
    /// </summary>
    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.CachedContents.FunctionDeclaration>> IReadOnlyListFunctionDeclaration
    {
        // On the first read, Options resolves the metadata for this list type and the result is
        // stored in the field, so later reads return that stored instance without asking Options
        // again. The cast only succeeds if the options resolve this exact type to a matching
        // generic JsonTypeInfo.
        get => _IReadOnlyListFunctionDeclaration ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.CachedContents.FunctionDeclaration>>)Options.GetTypeInfo(typeof(global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.CachedContents.FunctionDeclaration>));
    }

    /// <summary>
    /// Builds the metadata for a function-declaration list under the given options. When
    /// TryGetTypeInfoForRuntimeCustomConverter returns true, the info it outputs is returned
    /// unchanged apart from its resolver mark; otherwise a collection contract is assembled here.
    /// </summary>
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.CachedContents.FunctionDeclaration>> Create_IReadOnlyListFunctionDeclaration(global::System.Text.Json.JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.CachedContents.FunctionDeclaration>>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.CachedContents.FunctionDeclaration>> jsonTypeInfo))
        {
            // ObjectCreator is null, so this contract gives no factory for creating a list
            // instance. SerializeHandler supplies the direct array writer defined below.
            global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.CachedContents.FunctionDeclaration>> collectionInfo = new()
            {
                ObjectCreator = null,
                SerializeHandler = IReadOnlyListFunctionDeclarationSerializeHandler
            };

            // The first generic argument is the list type being described, and the second is its
            // element type. Both are passed together with the options the metadata is bound to.
            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateIEnumerableInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.CachedContents.FunctionDeclaration>, global::GeminiDotnet.V1Beta.CachedContents.FunctionDeclaration>(
                options,
                collectionInfo);
            // A null value means this list type sets no number-handling override of its own, so
            // the setting comes from the options instead.
            jsonTypeInfo.NumberHandling = null;
        }
        // This runs after the if, so it marks both outcomes as produced by this context: the info
        // from the custom-converter path and the contract built above.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Emits null for a null list and otherwise a bracketed array. Each function declaration inside
    /// it is written by FunctionDeclarationSerializeHandler, in list order.
    /// </summary>
    private void IReadOnlyListFunctionDeclarationSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.CachedContents.FunctionDeclaration>? value)
    {
        if (value == null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartArray();
        foreach (global::GeminiDotnet.V1Beta.CachedContents.FunctionDeclaration i in value)
        {
            // Each element is handed to the element-level handler on the same writer. An exception
            // thrown there leaves the array open and propagates to the caller.
            FunctionDeclarationSerializeHandler(writer, i);
        }

        writer.WriteEndArray();
    }

    /// <summary>
    /// Defines the source generated JSON serialization contract metadata for a given type.
    /// </summary>
    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.CachedContents.McpServer>> IReadOnlyListMcpServer
    {
        // This is the same lazy lookup as the other list properties, keyed on the MCP-server list
        // type. A stored non-null value is never replaced, so repeated reads keep returning the
        // same instance.
        get => _IReadOnlyListMcpServer ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.CachedContents.McpServer>>)Options.GetTypeInfo(typeof(global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.CachedContents.McpServer>));
    }

    /// <summary>
    /// This follows the same two-way choice as the other Create_ methods. A true result from the
    /// runtime-converter check wins; otherwise the collection contract below is built with the
    /// MCP-server array writer as its fast path.
    /// </summary>
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.CachedContents.McpServer>> Create_IReadOnlyListMcpServer(global::System.Text.Json.JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.CachedContents.McpServer>>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.CachedContents.McpServer>> jsonTypeInfo))
        {
            global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.CachedContents.McpServer>> collectionInfo = new()
            {
                ObjectCreator = null,
                SerializeHandler = IReadOnlyListMcpServerSerializeHandler
            };

            // The element type given here is McpServer, which matches the items the handler below
            // iterates.
            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateIEnumerableInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.CachedContents.McpServer>, global::GeminiDotnet.V1Beta.CachedContents.McpServer>(
                options,
                collectionInfo);
            jsonTypeInfo.NumberHandling = null;
        }
        // Marking is done on both paths, so callers can tell that this info came from this context
        // whichever branch produced it.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Writes null or a JSON array of MCP servers. An empty list still produces the two bracket
    /// tokens, [].
    /// </summary>
    private void IReadOnlyListMcpServerSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.CachedContents.McpServer>? value)
    {
        if (value == null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartArray();
        foreach (global::GeminiDotnet.V1Beta.CachedContents.McpServer i in value)
        {
            // Each server is written through McpServerSerializeHandler on the same writer, so all
            // items land inside the open array.
            McpServerSerializeHandler(writer, i);
        }

        writer.WriteEndArray();
    }

    /// <summary>
    /// Defines the source generated JSON serialization contract metadata for a given type.
    /// </summary>
    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.CachedContents.Schema>> IReadOnlyListSchema
    {
        // This is the cached lookup for schema lists. Like the others, it relies on Options
        // returning a JsonTypeInfo whose generic type matches the list type exactly.
        get => _IReadOnlyListSchema ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.CachedContents.Schema>>)Options.GetTypeInfo(typeof(global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.CachedContents.Schema>));
    }

    /// <summary>
    /// Builds the schema-list contract. The array writer it installs differs from its siblings in
    /// how each element is written.
    /// </summary>
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.CachedContents.Schema>> Create_IReadOnlyListSchema(global::System.Text.Json.JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.CachedContents.Schema>>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.CachedContents.Schema>> jsonTypeInfo))
        {
            global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.CachedContents.Schema>> collectionInfo = new()
            {
                ObjectCreator = null,
                SerializeHandler = IReadOnlyListSchemaSerializeHandler
            };

            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateIEnumerableInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.CachedContents.Schema>, global::GeminiDotnet.V1Beta.CachedContents.Schema>(
                options,
                collectionInfo);
            jsonTypeInfo.NumberHandling = null;
        }
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Emits null for a null list; otherwise it writes an array whose items are serialized through
    /// the Schema metadata instead of through a direct handler call.
    /// </summary>
    private void IReadOnlyListSchemaSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.CachedContents.Schema>? value)
    {
        if (value == null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartArray();
        foreach (global::GeminiDotnet.V1Beta.CachedContents.Schema i in value)
        {
            // Each schema goes through JsonSerializer.Serialize with the Schema type info from
            // this context, so each element follows whatever contract that property resolves to.
            // The other list writers call an element handler directly.
            global::System.Text.Json.JsonSerializer.Serialize(writer, i, Schema);
        }

        writer.WriteEndArray();
    }

    /// <summary>
    /// Defines the source generated JSON serialization contract metadata for a given type.
    /// </summary>
    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.CachedContents.Tool>> IReadOnlyListTool
    {
        // This is the cached lookup for tool lists. The field is filled on the first read and
        // reused afterwards.
        get => _IReadOnlyListTool ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.CachedContents.Tool>>)Options.GetTypeInfo(typeof(global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.CachedContents.Tool>));
    }

    /// <summary>
    /// Builds the tool-list contract. If the runtime-converter check fails, it creates collection
    /// metadata that uses the tool array writer, with no object creator and no number-handling
    /// override.
    /// </summary>
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.CachedContents.Tool>> Create_IReadOnlyListTool(global::System.Text.Json.JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.CachedContents.Tool>>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.CachedContents.Tool>> jsonTypeInfo))
        {
            global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.CachedContents.Tool>> collectionInfo = new()
            {
                ObjectCreator = null,
                SerializeHandler = IReadOnlyListToolSerializeHandler
            };

            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateIEnumerableInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.CachedContents.Tool>, global::GeminiDotnet.V1Beta.CachedContents.Tool>(
                options,
                collectionInfo);
            jsonTypeInfo.NumberHandling = null;
        }
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Writes a tool list as a JSON array, or as null when the list itself is null. Items keep
    /// their list order.
    /// </summary>
    private void IReadOnlyListToolSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.CachedContents.Tool>? value)
    {
        if (value == null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartArray();
        foreach (global::GeminiDotnet.V1Beta.CachedContents.Tool i in value)
        {
            // ToolSerializeHandler writes each item into the currently open array.
            ToolSerializeHandler(writer, i);
        }

        writer.WriteEndArray();
    }

    /// <summary>
    /// Defines the source generated JSON serialization contract metadata for a given type.
    /// </summary>
    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Content>> IReadOnlyListContent
    {
        // This is the cached lookup for lists of the top-level Content type. Unlike the other list
        // types here, Content sits directly in the V1Beta namespace.
        get => _IReadOnlyListContent ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Content>>)Options.GetTypeInfo(typeof(global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Content>));
    }

    /// <summary>
    /// Builds the content-list contract in the same way as the other Create_ methods, wiring in
    /// IReadOnlyListContentSerializeHandler as its array writer.
    /// </summary>
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Content>> Create_IReadOnlyListContent(global::System.Text.Json.JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Content>>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Content>> jsonTypeInfo))
        {
            global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Content>> collectionInfo = new()
            {
                ObjectCreator = null,
                SerializeHandler = IReadOnlyListContentSerializeHandler
            };

            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateIEnumerableInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Content>, global::GeminiDotnet.V1Beta.Content>(
                options,
                collectionInfo);
            jsonTypeInfo.NumberHandling = null;
        }
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Writes a content list as a JSON array, or as null when the list is null. For example, a list
    /// holding one content item yields [ then that item's JSON, then ].
    /// </summary>
    private void IReadOnlyListContentSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Content>? value)
    {
        if (value == null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartArray();
        foreach (global::GeminiDotnet.V1Beta.Content i in value)
        {
            // Each content item is delegated to ContentSerializeHandler, which writes it into the
            // open array.
            ContentSerializeHandler(writer, i);
        }

        writer.WriteEndArray();
    }

    /// <summary>
    /// Defines the source generated JSON serialization contract metadata for a given type.
    /// </summary>
    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Corpora.Corpus>> IReadOnlyListCorpus
    {
        // This is the cached lookup for corpus lists. Its element type comes from the Corpora
        // namespace.
        get => _IReadOnlyListCorpus ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Corpora.Corpus>>)Options.GetTypeInfo(typeof(global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Corpora.Corpus>));
    }

    /// <summary>
    /// Builds the corpus-list contract. If the runtime-converter check returns true, that metadata
    /// is used; otherwise it creates a collection contract around the corpus array writer.
    /// </summary>
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Corpora.Corpus>> Create_IReadOnlyListCorpus(global::System.Text.Json.JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Corpora.Corpus>>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Corpora.Corpus>> jsonTypeInfo))
        {
            global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Corpora.Corpus>> collectionInfo = new()
            {
                ObjectCreator = null,
                SerializeHandler = IReadOnlyListCorpusSerializeHandler
            };

            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateIEnumerableInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Corpora.Corpus>, global::GeminiDotnet.V1Beta.Corpora.Corpus>(
                options,
                collectionInfo);
            jsonTypeInfo.NumberHandling = null;
        }
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Writes null, or an array of corpora in list order.
    /// </summary>
    private void IReadOnlyListCorpusSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Corpora.Corpus>? value)
    {
        if (value == null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartArray();
        foreach (global::GeminiDotnet.V1Beta.Corpora.Corpus i in value)
        {
            // CorpusSerializeHandler writes each corpus into the open array.
            CorpusSerializeHandler(writer, i);
        }

        writer.WriteEndArray();
    }

    /// <summary>
    /// Defines the source generated JSON serialization contract metadata for a given type.
    /// </summary>
    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Files.File>> IReadOnlyListFile
    {
        // This is the cached lookup for lists of the File model type in the Files namespace. The
        // fully qualified name keeps that type apart from any other type named File.
        get => _IReadOnlyListFile ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Files.File>>)Options.GetTypeInfo(typeof(global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Files.File>));
    }

    /// <summary>
    /// Builds the file-list contract. It follows the same order as the other Create_ methods: it
    /// tries the runtime-converter info first, then builds collection metadata with no object
    /// creator and IReadOnlyListFileSerializeHandler as its writer.
    /// </summary>
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Files.File>> Create_IReadOnlyListFile(global::System.Text.Json.JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Files.File>>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Files.File>> jsonTypeInfo))
        {
            global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Files.File>> collectionInfo = new()
            {
                ObjectCreator = null,
                SerializeHandler = IReadOnlyListFileSerializeHandler
            };

            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateIEnumerableInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Files.File>, global::GeminiDotnet.V1Beta.Files.File>(
                options,
                collectionInfo);
            jsonTypeInfo.NumberHandling = null;
        }
        // The resolver mark is applied whichever branch produced jsonTypeInfo, so the file-list
        // metadata is always tagged with this context before it is returned.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }
}
