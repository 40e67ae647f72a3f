/*
 * Provides System.Text.Json contract metadata for the V1Beta Files types, as one part of the
 * shared V1BetaJsonContext. Each public JsonTypeInfo property builds its metadata lazily by asking
 * Options.GetTypeInfo, then caches the result in a backing field. The matching Create_ method
 * builds the contract. It first checks for a converter supplied at runtime, and only falls back to
 * its own converter or object description when none is found. The enum types FileSource and
 * FileState are handled as strings, along with their nullable forms. ListFilesResponse and
 * VideoFileMetadata are built through an argument-array creator, and ListFilesResponse also gets a
 * direct-write serializer.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using global::GeminiDotnet.V1Beta;
using global::GeminiDotnet.V1Beta.Batches;
using global::GeminiDotnet.V1Beta.CachedContents;
using global::GeminiDotnet.V1Beta.Corpora;
using global::GeminiDotnet.V1Beta.Files;
using global::GeminiDotnet.V1Beta.FilesRegister;
using global::GeminiDotnet.V1Beta.FileSearchStores;
using global::GeminiDotnet.V1Beta.GeneratedFiles;
using global::GeminiDotnet.V1Beta.Models;
using global::GeminiDotnet.V1Beta.TunedModels;

#nullable enable annotations

#pragma warning disable CS0618 // Type or member is obsolete

#pragma warning disable CS0612 // Type or member is obsolete

#pragma warning disable CA1861 // Avoid constant arrays as arguments
#pragma warning disable SA1202 // Elements should be ordered by access
#pragma warning disable SA1402 // File may only contain a single type

namespace GeminiDotnet;

/// <summary>
/// Used to serialize and deserialize types in the V1Beta namespace with System.Text.Json
/// </summary>
internal partial class V1BetaJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
{
    /// <summary>
    /// Describes the members that deserialization fills on a File, in the order of their Position
    /// values 0 through 13. Each entry is marked IsMemberInitializer, so the values are assigned as
    /// init members after construction rather than passed to a real constructor. The Position
    /// values must match the args indexes that the File creator delegate reads. Shifting one entry
    /// would put a value into the wrong member, or make a cast fail.
    /// </summary>
    private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] FileCtorParamInit()
    {
        // Sha256Hash is the only entry with IsNullable false, because ReadOnlyMemory<byte> is a
        // struct. A missing hash therefore yields default(ReadOnlyMemory<byte>), an empty buffer,
        // rather than null.
        return new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
        {
            new()
            {
                // Name must equal the CLR member name exactly, including case, for the metadata to
                // tie this parameter to its property.
                Name = "CreateTime",
                ParameterType = typeof(global::System.DateTimeOffset?),
                Position = 0,
                IsNullable = true,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "DisplayName",
                ParameterType = typeof(string),
                Position = 1,
                IsNullable = true,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "DownloadUri",
                ParameterType = typeof(string),
                Position = 2,
                IsNullable = true,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "Error",
                ParameterType = typeof(global::GeminiDotnet.V1Beta.Status),
                Position = 3,
                IsNullable = true,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "ExpirationTime",
                ParameterType = typeof(global::System.DateTimeOffset?),
                Position = 4,
                IsNullable = true,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "MimeType",
                ParameterType = typeof(string),
                Position = 5,
                IsNullable = true,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "Name",
                ParameterType = typeof(string),
                Position = 6,
                IsNullable = true,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "Sha256Hash",
                ParameterType = typeof(global::System.ReadOnlyMemory<byte>),
                Position = 7,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "SizeBytes",
                ParameterType = typeof(long?),
                Position = 8,
                IsNullable = true,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "Source",
                ParameterType = typeof(global::GeminiDotnet.V1Beta.Files.FileSource?),
                Position = 9,
                IsNullable = true,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "State",
                ParameterType = typeof(global::GeminiDotnet.V1Beta.Files.FileState?),
                Position = 10,
                IsNullable = true,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "UpdateTime",
                ParameterType = typeof(global::System.DateTimeOffset?),
                Position = 11,
                IsNullable = true,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "Uri",
                ParameterType = typeof(string),
                Position = 12,
                IsNullable = true,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "VideoMetadata",
                ParameterType = typeof(global::GeminiDotnet.V1Beta.Files.VideoFileMetadata),
                Position = 13,
                IsNullable = true,
                IsMemberInitializer = true,
            },
        };
    }

    /// <summary>
    /// Defines the source generated JSON serialization contract metadata for a given type.
    /// </summary>
    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Files.FileSource> FileSource
    {
        // The first read resolves the contract through Options.GetTypeInfo, which leads back into
        // this context and its Create_FileSource. Later reads return the cached instance. The cast
        // succeeds only if the resolver returns a JsonTypeInfo<FileSource>.
        get => _FileSource ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Files.FileSource>)Options.GetTypeInfo(typeof(global::GeminiDotnet.V1Beta.Files.FileSource));
    }

    /// <summary>
    /// Builds the contract for the FileSource enum. JSON values are read and written as member
    /// names rather than numbers, unless a runtime converter takes over.
    /// </summary>
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Files.FileSource> Create_FileSource(global::System.Text.Json.JsonSerializerOptions options)
    {
        // When this check yields a type info, it is kept as is, and the string enum converter
        // below is never built.
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::GeminiDotnet.V1Beta.Files.FileSource>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Files.FileSource> jsonTypeInfo))
        {
            // Wraps a JsonStringEnumConverter<FileSource> through ExpandConverter, flagged as a
            // non-nullable string converter. With this converter the enum appears in JSON as its
            // name instead of its underlying integer.
            global::System.Text.Json.Serialization.JsonConverter converter = ExpandConverter(typeof(global::GeminiDotnet.V1Beta.Files.FileSource), new global::System.Text.Json.Serialization.JsonStringEnumConverter<global::GeminiDotnet.V1Beta.Files.FileSource>(), options, isNonNullableStringConverter: true);
            // A value info carries no property list. Reading and writing of FileSource rest
            // entirely on the converter chosen above.
            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::GeminiDotnet.V1Beta.Files.FileSource>(options, converter);
        }

        // Set on both branches, so every contract handed out names this context as the resolver
        // that produced it.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Defines the source generated JSON serialization contract metadata for a given type.
    /// </summary>
    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Nullable<global::GeminiDotnet.V1Beta.Files.FileSource>> NullableFileSource
    {
        // Same lazy caching as FileSource, but for FileSource?. It lets properties such as
        // File.Source be read and written as nullable values.
        get => _NullableFileSource ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Nullable<global::GeminiDotnet.V1Beta.Files.FileSource>>)Options.GetTypeInfo(typeof(global::System.Nullable<global::GeminiDotnet.V1Beta.Files.FileSource>));
    }

    /// <summary>
    /// Builds the contract for FileSource? by pairing a nullable wrapper with the non-nullable enum
    /// contract.
    /// </summary>
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Nullable<global::GeminiDotnet.V1Beta.Files.FileSource>> Create_NullableFileSource(global::System.Text.Json.JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Nullable<global::GeminiDotnet.V1Beta.Files.FileSource>>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Nullable<global::GeminiDotnet.V1Beta.Files.FileSource>> jsonTypeInfo))
        {
            // GetNullableConverter takes the FileSource converter from the options and wraps it.
            // JSON null maps to a null FileSource?, and any other token is passed to the string
            // enum handling. For example, a string that names a member becomes that member.
            global::System.Text.Json.Serialization.JsonConverter converter = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.GetNullableConverter<global::GeminiDotnet.V1Beta.Files.FileSource>(options);
            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::System.Nullable<global::GeminiDotnet.V1Beta.Files.FileSource>>(options, converter);
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Defines the source generated JSON serialization contract metadata for a given type.
    /// </summary>
    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Files.FileState> FileState
    {
        // Lazily resolves and caches the FileState contract in the same way as FileSource.
        get => _FileState ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Files.FileState>)Options.GetTypeInfo(typeof(global::GeminiDotnet.V1Beta.Files.FileState));
    }

    /// <summary>
    /// Builds the FileState enum contract with the same steps as Create_FileSource: the runtime
    /// converter check first, then the string enum converter.
    /// </summary>
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Files.FileState> Create_FileState(global::System.Text.Json.JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::GeminiDotnet.V1Beta.Files.FileState>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Files.FileState> jsonTypeInfo))
        {
            // The string enum converter writes FileState values by name. Changing this would turn
            // them into integers in every JSON payload that holds a file state.
            global::System.Text.Json.Serialization.JsonConverter converter = ExpandConverter(typeof(global::GeminiDotnet.V1Beta.Files.FileState), new global::System.Text.Json.Serialization.JsonStringEnumConverter<global::GeminiDotnet.V1Beta.Files.FileState>(), options, isNonNullableStringConverter: true);
            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::GeminiDotnet.V1Beta.Files.FileState>(options, converter);
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Defines the source generated JSON serialization contract metadata for a given type.
    /// </summary>
    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Nullable<global::GeminiDotnet.V1Beta.Files.FileState>> NullableFileState
    {
        // Lazily resolves and caches the contract for FileState?, which File.State uses.
        get => _NullableFileState ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Nullable<global::GeminiDotnet.V1Beta.Files.FileState>>)Options.GetTypeInfo(typeof(global::System.Nullable<global::GeminiDotnet.V1Beta.Files.FileState>));
    }

    /// <summary>
    /// Builds FileState? as a nullable wrapper around the FileState converter. JSON null yields
    /// null, and other tokens go to the enum converter.
    /// </summary>
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Nullable<global::GeminiDotnet.V1Beta.Files.FileState>> Create_NullableFileState(global::System.Text.Json.JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Nullable<global::GeminiDotnet.V1Beta.Files.FileState>>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Nullable<global::GeminiDotnet.V1Beta.Files.FileState>> jsonTypeInfo))
        {
            global::System.Text.Json.Serialization.JsonConverter converter = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.GetNullableConverter<global::GeminiDotnet.V1Beta.Files.FileState>(options);
            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::System.Nullable<global::GeminiDotnet.V1Beta.Files.FileState>>(options, converter);
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Defines the source generated JSON serialization contract metadata for a given type.
    /// </summary>
    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Files.ListFilesResponse> ListFilesResponse
    {
        // Lazily resolves and caches the ListFilesResponse contract through Options.GetTypeInfo.
        get => _ListFilesResponse ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Files.ListFilesResponse>)Options.GetTypeInfo(typeof(global::GeminiDotnet.V1Beta.Files.ListFilesResponse));
    }

    /// <summary>
    /// Builds the object contract for a page of files. It wires together the creator, the property
    /// list, the parameter list and the direct-write handler defined below.
    /// </summary>
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Files.ListFilesResponse> Create_ListFilesResponse(global::System.Text.Json.JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::GeminiDotnet.V1Beta.Files.ListFilesResponse>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Files.ListFilesResponse> jsonTypeInfo))
        {
            // ObjectCreator is left null, so deserialization cannot start with an empty object and
            // set properties one by one. Values are first collected into an args array and then
            // handed to the parameterized creator.
            var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::GeminiDotnet.V1Beta.Files.ListFilesResponse>
            {
                // With no parameterless creator available, every ListFilesResponse built from JSON
                // goes through the args-based lambda on the next line.
                ObjectCreator = null,
                ObjectWithParameterizedConstructorCreator = static args => new global::GeminiDotnet.V1Beta.Files.ListFilesResponse
                {
                    // args[0] and args[1] follow the Position values in
                    // ListFilesResponseCtorParamInit. A property missing from the JSON leaves its
                    // slot at the parameter's default, so absent "files" produces Files = null.
                    Files = (global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Files.File>)args[0],
                    NextPageToken = (string?)args[1],
                },
                PropertyMetadataInitializer = _ => ListFilesResponsePropInit(options),
                ConstructorParameterMetadataInitializer = ListFilesResponseCtorParamInit,
                ConstructorAttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Files.ListFilesResponse).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                SerializeHandler = ListFilesResponseSerializeHandler,
            };

            // CreateObjectInfo combines the creator, the lazily run property and parameter
            // initializers, and the serialize handler into one contract tied to these options.
            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::GeminiDotnet.V1Beta.Files.ListFilesResponse>(options, objectInfo);
            // Null means this type sets no number handling of its own, so any number handling
            // comes from the options.
            jsonTypeInfo.NumberHandling = null;
        }

        // Marks this context as the origin of the ListFilesResponse contract, whether it was built
        // here or supplied by a runtime converter.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Returns the property metadata in a fixed order, Files at index 0 and NextPageToken at index
    /// 1. The JSON names are "files" and "nextPageToken".
    /// </summary>
    private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] ListFilesResponsePropInit(global::System.Text.Json.JsonSerializerOptions options)
    {
        // The array size must equal the number of properties filled below. An extra slot would
        // stay null, and a missing one would fail on assignment.
        var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[2];

        // Both properties are init-only. The setters throw, so values can only arrive through the
        // parameterized creator. WhenWritingDefault drops a null list from the output.
        var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Files.File>>
        {
            // IsProperty, IsPublic and IsVirtual describe the CLR member so that the serializer
            // treats it as a public, non-virtual property.
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::GeminiDotnet.V1Beta.Files.ListFilesResponse),
            Converter = null,
            Getter = static obj => ((global::GeminiDotnet.V1Beta.Files.ListFilesResponse)obj).Files,
            Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Files",
            JsonPropertyName = "files",
            AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Files.ListFilesResponse).GetProperty("Files", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, returnType: typeof(global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Files.File>), global::System.Array.Empty<global::System.Type>(), modifiers: null),
        };
        // CreatePropertyInfo binds this description to the options, which supply the converter for
        // IReadOnlyList<File> because Converter is null.
        properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Files.File>>(options, info0);

        // Describes NextPageToken as a nullable string. Like Files, it is omitted on write when
        // null and cannot be set after construction.
        var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string?>
        {
            // Same member flags as Files. Only the getter is usable, and it reads NextPageToken
            // from the instance.
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::GeminiDotnet.V1Beta.Files.ListFilesResponse),
            Converter = null,
            Getter = static obj => ((global::GeminiDotnet.V1Beta.Files.ListFilesResponse)obj).NextPageToken,
            Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "NextPageToken",
            JsonPropertyName = "nextPageToken",
            AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Files.ListFilesResponse).GetProperty("NextPageToken", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, returnType: typeof(string), global::System.Array.Empty<global::System.Type>(), modifiers: null),
        };
        // Stores the second property. Its index 1 matches its place in the serialize handler and
        // its parameter Position.
        properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string?>(options, info1);

        // The returned order decides the property order in the contract, so it must stay aligned
        // with the parameter positions used by the creator.
        return properties;
    }

    /// <summary>
    /// Writes a ListFilesResponse straight to the writer without going through the property list.
    /// It leaves out null members, the same way the WhenWritingDefault rule does.
    /// </summary>
    private void ListFilesResponseSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::GeminiDotnet.V1Beta.Files.ListFilesResponse? value)
    {
        // A null response becomes the JSON literal null rather than an empty object.
        if (value is null)
        {
            // The early return that follows keeps WriteStartObject from being called for a null
            // value.
            writer.WriteNullValue();
            // Stops here so that no object braces are written around the null literal.
            return;
        }

        // Everything written after this point belongs inside one JSON object, which closes with
        // WriteEndObject at the end.
        writer.WriteStartObject();

        // Reads the property once into a local, so the null check and the write both see the same
        // reference.
        var valueFiles = value.Files;
        // A null Files is left out entirely. For example, Files = null with NextPageToken = "abc"
        // writes {"nextPageToken":"abc"}.
        if (valueFiles is not null)
        {
            // PropName_files holds the property name prepared ahead of time, which saves encoding
            // "files" on every call.
            writer.WritePropertyName(PropName_files);
            // Hands the non-null list to IReadOnlyListFileSerializeHandler, which writes the array
            // value after the name just written.
            IReadOnlyListFileSerializeHandler(writer, valueFiles);
        }

        // Copied to a local for the same reason as Files, so that a single read serves both the
        // check and the write.
        string? valueNextPageToken = value.NextPageToken;
        // A null token, as on a last page, is left out rather than written as
        // "nextPageToken":null.
        if (valueNextPageToken is not null)
        {
            // WriteString writes the name and the string value together, escaped according to the
            // writer's settings.
            writer.WriteString(PropName_nextPageToken, valueNextPageToken);
        }

        // Closes the object opened above. Calls to Write must stay balanced or the writer will
        // fail.
        writer.WriteEndObject();
    }

    /// <summary>
    /// Lists the values the ListFilesResponse creator receives. Files is at position 0 and
    /// NextPageToken at position 1, and both are nullable init members.
    /// </summary>
    private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] ListFilesResponseCtorParamInit()
    {
        // A new array is returned on each call, and each entry's Position indexes into the args
        // array read by the creator lambda.
        return new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
        {
            new()
            {
                // Name must equal the CLR property name Files so that the JSON value for "files"
                // lands in args[0].
                Name = "Files",
                ParameterType = typeof(global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Files.File>),
                Position = 0,
                IsNullable = true,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "NextPageToken",
                ParameterType = typeof(string),
                Position = 1,
                IsNullable = true,
                IsMemberInitializer = true,
            },
        };
    }

    /// <summary>
    /// Defines the source generated JSON serialization contract metadata for a given type.
    /// </summary>
    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Files.VideoFileMetadata> VideoFileMetadata
    {
        // Lazily resolves and caches the VideoFileMetadata contract, which File.VideoMetadata
        // uses.
        get => _VideoFileMetadata ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Files.VideoFileMetadata>)Options.GetTypeInfo(typeof(global::GeminiDotnet.V1Beta.Files.VideoFileMetadata));
    }

    /// <summary>
    /// Builds the object contract for video metadata with the same pattern as ListFilesResponse,
    /// using a single value at args[0].
    /// </summary>
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Files.VideoFileMetadata> Create_VideoFileMetadata(global::System.Text.Json.JsonSerializerOptions options)
    {
        // A converter supplied at runtime replaces everything below. Otherwise the object
        // description is built here.
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::GeminiDotnet.V1Beta.Files.VideoFileMetadata>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Files.VideoFileMetadata> jsonTypeInfo))
        {
            // As with ListFilesResponse, there is no parameterless creator. Deserialization fills
            // args and then calls the lambda below.
            var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::GeminiDotnet.V1Beta.Files.VideoFileMetadata>
            {
                // A null ObjectCreator forces the argument-based path, which is needed because
                // VideoDuration is init-only.
                ObjectCreator = null,
                ObjectWithParameterizedConstructorCreator = static args => new global::GeminiDotnet.V1Beta.Files.VideoFileMetadata
                {
                    // VideoDuration is kept as the raw string from JSON. Its absence leaves
                    // args[0] null, and that null is assigned.
                    VideoDuration = (string?)args[0],
                },
                PropertyMetadataInitializer = _ => VideoFileMetadataPropInit(options),
                ConstructorParameterMetadataInitializer = VideoFileMetadataCtorParamInit,
                ConstructorAttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Files.VideoFileMetadata).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                SerializeHandler = VideoFileMetadataSerializeHandler,
            };

            // Combines the creator, VideoFileMetadataPropInit, VideoFileMetadataCtorParamInit and
            // VideoFileMetadataSerializeHandler into the contract for these options.
            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::GeminiDotnet.V1Beta.Files.VideoFileMetadata>(options, objectInfo);
            // No type-level number handling, so the options' setting applies to this type.
            jsonTypeInfo.NumberHandling = null;
        }

        // Marks this context as the origin of the contract before it is returned and cached by the
        // VideoFileMetadata property.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }
}
