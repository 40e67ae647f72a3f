/*
 * Describes to System.Text.Json how to read and write the Gemini v1beta request, response and
 * operation types through precomputed metadata, as one part of the partial V1BetaJsonContext. The
 * class attributes name the root types and fix the options: compact output, and numbers that may
 * also be read from JSON strings. Typed JsonTypeInfo properties expose per-type metadata.
 * ToolPropInit supplies the member list for Tool, with one JsonPropertyInfo per property; each
 * entry carries a getter, a setter that throws, the camelCase wire name and a rule to skip default
 * values on write. Each entry is bound to the options passed into ToolPropInit.
 */
#nullable enable

using System.Text.Json.Serialization;

namespace GeminiDotnet;

// Each JsonSerializable entry registers a root type that the context can handle directly, and
// types reachable through its properties get metadata as well. The Dictionary<string, object>
// entry lets free-form JSON objects through, with their values read as JsonElement. Because of
// AllowReadingFromString, a payload such as {"count":"42"} still fills a numeric property with 42,
// and a bare 42 works too. Writing is unaffected, so the value goes out unquoted. WriteIndented =
// false keeps request bodies on one line with no extra whitespace.
[JsonSerializable(typeof(global::System.Collections.Generic.Dictionary<string, object>))]
[JsonSerializable(typeof(global::GeminiDotnet.ErrorResponse))]
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.ListOperationsResponse))]
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.Operation))]
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.Empty))]
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.Batches.EmbedContentBatch))]
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.Batches.GenerateContentBatch))]
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.CachedContents.ListCachedContentsResponse))]
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.CachedContents.CachedContent))]
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.Corpora.ListCorporaResponse))]
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.Corpora.Corpus))]
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.ListPermissionsResponse))]
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.Permission))]
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.GenerateContentRequest))]
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.GenerateContentResponse))]
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.Files.ListFilesResponse))]
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.Files.CreateFileRequest))]
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.Files.CreateFileResponse))]
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.FilesRegister.RegisterFilesRequest))]
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.FilesRegister.RegisterFilesResponse))]
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.Files.File))]
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.Files.DownloadFileResponse))]
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.FileSearchStores.ListFileSearchStoresResponse))]
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.FileSearchStores.FileSearchStore))]
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.FileSearchStores.ImportFileRequest))]
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.FileSearchStores.ImportFileOperation))]
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.FileSearchStores.UploadToFileSearchStoreRequest))]
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.FileSearchStores.UploadToFileSearchStoreOperation))]
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.FileSearchStores.ListDocumentsResponse))]
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.FileSearchStores.Document))]
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.GeneratedFiles.ListGeneratedFilesResponse))]
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.GeneratedFiles.GeneratedFile))]
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.Models.ListModelsResponse))]
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.Models.Model))]
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.AsyncBatchEmbedContentRequest))]
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.AsyncBatchEmbedContentOperation))]
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.Models.BatchEmbedContentsRequest))]
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.Models.BatchEmbedContentsResponse))]
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.Models.BatchEmbedTextRequest))]
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.Models.BatchEmbedTextResponse))]
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.BatchGenerateContentRequest))]
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.BatchGenerateContentOperation))]
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.Models.CountMessageTokensRequest))]
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.Models.CountMessageTokensResponse))]
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.Models.CountTextTokensRequest))]
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.Models.CountTextTokensResponse))]
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.Models.CountTokensRequest))]
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.Models.CountTokensResponse))]
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.Models.EmbedContentRequest))]
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.Models.EmbedContentResponse))]
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.Models.EmbedTextRequest))]
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.Models.EmbedTextResponse))]
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.Models.GenerateAnswerRequest))]
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.Models.GenerateAnswerResponse))]
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.Models.GenerateMessageRequest))]
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.Models.GenerateMessageResponse))]
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.GenerateTextRequest))]
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.GenerateTextResponse))]
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.Models.PredictRequest))]
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.Models.PredictResponse))]
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.Models.PredictLongRunningRequest))]
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.Models.PredictLongRunningOperation))]
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.TunedModels.ListTunedModelsResponse))]
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.TunedModels.TunedModel))]
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.TunedModels.CreateTunedModelOperation))]
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.TunedModels.TransferOwnershipRequest))]
[JsonSerializable(typeof(global::GeminiDotnet.V1Beta.TunedModels.TransferOwnershipResponse))]
[JsonSourceGenerationOptions(
    WriteIndented = false,
    NumberHandling = JsonNumberHandling.AllowReadingFromString)]
[global::System.CodeDom.Compiler.GeneratedCode("System.Text.Json.SourceGeneration", "10.0.14.21808")]
internal partial class V1BetaJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext
{
    /// <summary>
    /// Metadata for type <see cref="global::GeminiDotnet.V1Beta.CachedContents.CodeExecution"/>.
    /// </summary>
    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.CachedContents.CodeExecution> CodeExecution { get; }

    /// <summary>
    /// Metadata for type <see cref="global::GeminiDotnet.V1Beta.CachedContents.ComputerUse"/>.
    /// </summary>
    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.CachedContents.ComputerUse> ComputerUse { get; }

    /// <summary>
    /// Metadata for type <see cref="global::GeminiDotnet.V1Beta.CachedContents.FileSearch"/>.
    /// </summary>
    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.CachedContents.FileSearch> FileSearch { get; }

    /// <summary>
    /// Metadata for type <see cref="global::GeminiDotnet.V1Beta.CachedContents.FunctionDeclaration"/>.
    /// </summary>
    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.CachedContents.FunctionDeclaration> FunctionDeclaration { get; }

    /// <summary>
    /// Metadata for type <see cref="global::GeminiDotnet.V1Beta.CachedContents.GoogleMaps"/>.
    /// </summary>
    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.CachedContents.GoogleMaps> GoogleMaps { get; }

    /// <summary>
    /// Metadata for type <see cref="global::GeminiDotnet.V1Beta.CachedContents.GoogleSearch"/>.
    /// </summary>
    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.CachedContents.GoogleSearch> GoogleSearch { get; }

    /// <summary>
    /// Metadata for type <see cref="global::GeminiDotnet.V1Beta.CachedContents.GoogleSearchRetrieval"/>.
    /// </summary>
    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.CachedContents.GoogleSearchRetrieval> GoogleSearchRetrieval { get; }

    /// <summary>
    /// Metadata for type <see cref="global::GeminiDotnet.V1Beta.CachedContents.McpServer"/>.
    /// </summary>
    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.CachedContents.McpServer> McpServer { get; }

    /// <summary>
    /// Metadata for type <see cref="global::GeminiDotnet.V1Beta.CachedContents.Tool"/>.
    /// </summary>
    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.CachedContents.Tool> Tool { get; }

    /// <summary>
    /// Metadata for type <see cref="global::GeminiDotnet.V1Beta.CachedContents.Type"/>.
    /// </summary>
    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.CachedContents.Type> Type { get; }

    /// <summary>
    /// Metadata for type <see cref="global::GeminiDotnet.V1Beta.CachedContents.UrlContext"/>.
    /// </summary>
    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.CachedContents.UrlContext> UrlContext { get; }

    /// <summary>
    /// Metadata for type <see cref="global::GeminiDotnet.V1Beta.Empty"/>.
    /// </summary>
    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Empty> Empty { get; }

    // Builds the member metadata for Tool against the options it is given. There are nine fixed
    // slots, one per public property, filled in alphabetical order of the C# names. Unless an
    // explicit order attribute changes it, this array order is the order in which members are
    // written. Adding a property to Tool takes three steps: grow the array, add a matching block,
    // and give it an unused index. Reusing an index silently replaces the earlier entry and leaves
    // another slot null.
    private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] ToolPropInit(global::System.Text.Json.JsonSerializerOptions options)
    {
        // The length must equal the number of blocks below, which is nine. A larger array leaves
        // trailing null entries, and a smaller one throws IndexOutOfRangeException at the first
        // index past its end.
        var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[9];

        // Describes Tool.CodeExecution. Reads go through the getter lambda rather than reflection.
        // The getter casts the untyped object back to Tool, so passing any other instance raises
        // InvalidCastException.
        var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::GeminiDotnet.V1Beta.CachedContents.CodeExecution>
        {
            // These three flags mark a public, non-virtual property rather than a field. With
            // Converter left null, the converter for CodeExecution is resolved from the options
            // and this context, not fixed here.
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::GeminiDotnet.V1Beta.CachedContents.Tool),
            Converter = null,
            Getter = static obj => ((global::GeminiDotnet.V1Beta.CachedContents.Tool)obj).CodeExecution,
            Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "CodeExecution",
            JsonPropertyName = "codeExecution",
            AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.CachedContents.Tool).GetProperty("CodeExecution", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::GeminiDotnet.V1Beta.CachedContents.CodeExecution), global::System.Array.Empty<global::System.Type>(), null),
        };
        // CreatePropertyInfo combines the static description with the options passed in. The
        // resulting entry therefore follows those options, for example their naming and
        // case-sensitivity settings, and is not shared across option sets.
        properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::GeminiDotnet.V1Beta.CachedContents.CodeExecution>(options, info0);

        // Describes Tool.ComputerUse. Like every block here, its setter only throws
        // InvalidOperationException, because the property is init-only. Filling this member when
        // reading JSON therefore cannot go through this setter.
        var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::GeminiDotnet.V1Beta.CachedContents.ComputerUse>
        {
            // WhenWritingDefault skips the member on write when its value equals the default for
            // its type, which is null for a reference type. A Tool with only GoogleSearch set
            // would serialize as {"googleSearch":{...}}, leaving out the other eight keys.
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::GeminiDotnet.V1Beta.CachedContents.Tool),
            Converter = null,
            Getter = static obj => ((global::GeminiDotnet.V1Beta.CachedContents.Tool)obj).ComputerUse,
            Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "ComputerUse",
            JsonPropertyName = "computerUse",
            AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.CachedContents.Tool).GetProperty("ComputerUse", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::GeminiDotnet.V1Beta.CachedContents.ComputerUse), global::System.Array.Empty<global::System.Type>(), null),
        };
        // Slot 1 follows slot 0 alphabetically: ComputerUse comes after CodeExecution.
        properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::GeminiDotnet.V1Beta.CachedContents.ComputerUse>(options, info1);

        // Describes Tool.FileSearch. PropertyName is the C# name used for the reflection lookup.
        // JsonPropertyName, "fileSearch", is the key on the wire. Matching on read is
        // case-sensitive unless the options enable case-insensitive matching, so by default a key
        // "FileSearch" would not bind here.
        var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::GeminiDotnet.V1Beta.CachedContents.FileSearch>
        {
            // NumberHandling = default sets no per-member rule, so the context-wide
            // AllowReadingFromString from the class attribute applies to any numbers inside
            // FileSearch.
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::GeminiDotnet.V1Beta.CachedContents.Tool),
            Converter = null,
            Getter = static obj => ((global::GeminiDotnet.V1Beta.CachedContents.Tool)obj).FileSearch,
            Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "FileSearch",
            JsonPropertyName = "fileSearch",
            AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.CachedContents.Tool).GetProperty("FileSearch", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::GeminiDotnet.V1Beta.CachedContents.FileSearch), global::System.Array.Empty<global::System.Type>(), null),
        };
        // Slot 2 holds FileSearch. Output order depends on these indexes, not on the order of the
        // blocks in the source.
        properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::GeminiDotnet.V1Beta.CachedContents.FileSearch>(options, info2);

        // Describes Tool.FunctionDeclarations, typed as IReadOnlyList<FunctionDeclaration>, so it
        // is written as a JSON array. When reading into this interface type, System.Text.Json
        // builds a List<FunctionDeclaration> behind it.
        var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.CachedContents.FunctionDeclaration>>
        {
            // For a list, the default value is null. A null list is therefore omitted, while an
            // empty list is not the default and is written as "functionDeclarations":[].
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::GeminiDotnet.V1Beta.CachedContents.Tool),
            Converter = null,
            Getter = static obj => ((global::GeminiDotnet.V1Beta.CachedContents.Tool)obj).FunctionDeclarations,
            Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "FunctionDeclarations",
            JsonPropertyName = "functionDeclarations",
            AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.CachedContents.Tool).GetProperty("FunctionDeclarations", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.CachedContents.FunctionDeclaration>), global::System.Array.Empty<global::System.Type>(), null),
        };
        // The type argument here must match the list type in info3 exactly. A mismatch would bind
        // the wrong converter or fail when the entry is created.
        properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.CachedContents.FunctionDeclaration>>(options, info3);

        // Describes Tool.GoogleMaps. AttributeProviderFactory looks the property up by name, by
        // type GoogleMaps and with no index parameters, and only when attributes are requested.
        // Renaming the property or changing its type without updating this call makes the lookup
        // return null.
        var info4 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::GeminiDotnet.V1Beta.CachedContents.GoogleMaps>
        {
            // HasJsonInclude and IsExtensionData are false. This member is an ordinary mapped
            // property, not a catch-all for unknown keys, so extra keys in a Tool object are
            // skipped under default options.
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::GeminiDotnet.V1Beta.CachedContents.Tool),
            Converter = null,
            Getter = static obj => ((global::GeminiDotnet.V1Beta.CachedContents.Tool)obj).GoogleMaps,
            Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "GoogleMaps",
            JsonPropertyName = "googleMaps",
            AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.CachedContents.Tool).GetProperty("GoogleMaps", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::GeminiDotnet.V1Beta.CachedContents.GoogleMaps), global::System.Array.Empty<global::System.Type>(), null),
        };
        // Slot 4 holds GoogleMaps.
        properties[4] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::GeminiDotnet.V1Beta.CachedContents.GoogleMaps>(options, info4);

        // Describes Tool.GoogleSearch. It is a separate key from googleSearchRetrieval in slot 6,
        // and nothing here stops both from being set and written together.
        var info5 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::GeminiDotnet.V1Beta.CachedContents.GoogleSearch>
        {
            // The getters are static lambdas that capture nothing, so one delegate per member
            // serves every Tool instance.
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::GeminiDotnet.V1Beta.CachedContents.Tool),
            Converter = null,
            Getter = static obj => ((global::GeminiDotnet.V1Beta.CachedContents.Tool)obj).GoogleSearch,
            Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "GoogleSearch",
            JsonPropertyName = "googleSearch",
            AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.CachedContents.Tool).GetProperty("GoogleSearch", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::GeminiDotnet.V1Beta.CachedContents.GoogleSearch), global::System.Array.Empty<global::System.Type>(), null),
        };
        // Slot 5 holds GoogleSearch, placed just before GoogleSearchRetrieval because the slots
        // follow C# name order.
        properties[5] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::GeminiDotnet.V1Beta.CachedContents.GoogleSearch>(options, info5);

        // Describes Tool.GoogleSearchRetrieval. Key matching is exact, not by prefix:
        // "googleSearch" binds only to slot 5 and "googleSearchRetrieval" only here.
        var info6 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::GeminiDotnet.V1Beta.CachedContents.GoogleSearchRetrieval>
        {
            // Both the getter cast and the reflection lookup assume the declaring type is Tool,
            // which is why DeclaringType names it in every block.
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::GeminiDotnet.V1Beta.CachedContents.Tool),
            Converter = null,
            Getter = static obj => ((global::GeminiDotnet.V1Beta.CachedContents.Tool)obj).GoogleSearchRetrieval,
            Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "GoogleSearchRetrieval",
            JsonPropertyName = "googleSearchRetrieval",
            AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.CachedContents.Tool).GetProperty("GoogleSearchRetrieval", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::GeminiDotnet.V1Beta.CachedContents.GoogleSearchRetrieval), global::System.Array.Empty<global::System.Type>(), null),
        };
        // Slot 6 holds GoogleSearchRetrieval.
        properties[6] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::GeminiDotnet.V1Beta.CachedContents.GoogleSearchRetrieval>(options, info6);

        // Describes Tool.McpServers, a list of McpServer written under the key "mcpServers". That
        // key starts with a lowercase m, so under case-sensitive matching an input key
        // "McpServers" is not bound.
        var info7 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.CachedContents.McpServer>>
        {
            // On write, Tool { McpServers = [] } produces "mcpServers":[], while a null list
            // leaves the key out. A round trip therefore keeps the difference between empty and
            // absent.
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::GeminiDotnet.V1Beta.CachedContents.Tool),
            Converter = null,
            Getter = static obj => ((global::GeminiDotnet.V1Beta.CachedContents.Tool)obj).McpServers,
            Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "McpServers",
            JsonPropertyName = "mcpServers",
            AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.CachedContents.Tool).GetProperty("McpServers", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.CachedContents.McpServer>), global::System.Array.Empty<global::System.Type>(), null),
        };
        // Slot 7 holds the McpServer list; its type argument matches info7.
        properties[7] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.CachedContents.McpServer>>(options, info7);

        // Describes Tool.UrlContext, the last member alphabetically, so it lands in the final
        // slot, index 8.
        var info8 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::GeminiDotnet.V1Beta.CachedContents.UrlContext>
        {
            // It uses the same flag set as the other eight blocks: a public, non-virtual,
            // init-only property skipped on write when null.
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::GeminiDotnet.V1Beta.CachedContents.Tool),
            Converter = null,
            Getter = static obj => ((global::GeminiDotnet.V1Beta.CachedContents.Tool)obj).UrlContext,
            Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "UrlContext",
            JsonPropertyName = "urlContext",
            AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.CachedContents.Tool).GetProperty("UrlContext", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::GeminiDotnet.V1Beta.CachedContents.UrlContext), global::System.Array.Empty<global::System.Type>(), null),
        };
        // Index 8 is the highest valid index for a nine-entry array. A tenth property would need
        // the array length raised first.
        properties[8] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::GeminiDotnet.V1Beta.CachedContents.UrlContext>(options, info8);

        // Once all nine assignments have run, the array has no null slots. Each entry is already
        // bound to the options passed in.
        return properties;
    }
}
