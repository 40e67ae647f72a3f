/*
 * Supplies System.Text.Json serialization contracts for the Gemini file types DownloadFileResponse
 * and File, and for the property, constructor-parameter and writer pieces of CreateFileResponse.
 * Each public property lazily asks the context's Options for a JsonTypeInfo and keeps it in a
 * backing field. Each Create_ method builds that contract from an object description, its property
 * list and, where one is given, a direct writer delegate. Nested values are serialized through
 * these same cached contracts. Obsolete-member warnings are switched off for the whole body and
 * switched back on after it.
 */
#pragma warning disable CS0618 // Type or member is obsolete
namespace GeminiDotnet
{
    internal partial class V1BetaJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Files.DownloadFileResponse> DownloadFileResponse
        {
            // The ??= fills the backing field on the first read and returns the stored value on
            // later reads. GetTypeInfo goes through the options' resolver, and the result is cast
            // to the generic form so callers get a typed contract.
            get => _DownloadFileResponse ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Files.DownloadFileResponse>)Options.GetTypeInfo(typeof(global::GeminiDotnet.V1Beta.Files.DownloadFileResponse));
        }
        
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Files.DownloadFileResponse> Create_DownloadFileResponse(global::System.Text.Json.JsonSerializerOptions options)
        {
            // When the helper returns a contract built around a runtime custom converter, that
            // contract is used as is. The object description below is then skipped, but the
            // resolver is still stamped on it at the end.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::GeminiDotnet.V1Beta.Files.DownloadFileResponse>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Files.DownloadFileResponse> jsonTypeInfo))
            {
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::GeminiDotnet.V1Beta.Files.DownloadFileResponse>
                {
                    // The parameterless constructor is the only way this type is created when
                    // reading JSON. Because the property list is empty, no JSON member is ever
                    // copied onto the new instance.
                    ObjectCreator = () => new global::GeminiDotnet.V1Beta.Files.DownloadFileResponse(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => DownloadFileResponsePropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Files.DownloadFileResponse).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, global::System.Type.EmptyTypes),
                    SerializeHandler = DownloadFileResponseSerializeHandler
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::GeminiDotnet.V1Beta.Files.DownloadFileResponse>(options, objectInfo);
                // A null value sets no number-handling override for this type, so the setting on
                // the options applies.
                jsonTypeInfo.NumberHandling = null;
            }

            // This is reached on both branches, so even a converter-based contract is recorded as
            // coming from this context.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] DownloadFileResponsePropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            // With an empty array the contract has no members, so every instance maps to an empty
            // JSON object.
            return new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[]
            {
            };
        }
        
        private void DownloadFileResponseSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::GeminiDotnet.V1Beta.Files.DownloadFileResponse? value)
        {
            // A null reference is written as the JSON literal null. Any other instance is written
            // as {}, whatever its contents.
            if (value != null)
            {
                writer.WriteStartObject();
                writer.WriteEndObject();
            }
            else
            {
                writer.WriteNullValue();
            }
        }
        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Files.File> File
        {
            get => _File ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Files.File>)Options.GetTypeInfo(typeof(global::GeminiDotnet.V1Beta.Files.File));
        }
        
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Files.File> Create_File(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::GeminiDotnet.V1Beta.Files.File>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1Beta.Files.File> jsonTypeInfo))
            {
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::GeminiDotnet.V1Beta.Files.File>
                {
                    // With no parameterless creator, reading JSON goes through the creator below.
                    // Collected values arrive in args by position and are cast to each member's
                    // type; for example, args[7] becomes Sha256Hash as ReadOnlyMemory<byte>. The
                    // index order must therefore match the parameter positions the serializer
                    // fills.
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::GeminiDotnet.V1Beta.Files.File{ CreateTime = ((global::System.Nullable<global::System.DateTimeOffset>)args[0]), DisplayName = ((string)args[1]), DownloadUri = ((string)args[2]), Error = ((global::GeminiDotnet.V1Beta.Status?)args[3]), ExpirationTime = ((global::System.Nullable<global::System.DateTimeOffset>)args[4]), MimeType = ((string)args[5]), Name = ((string)args[6]), Sha256Hash = ((global::System.ReadOnlyMemory<byte>)args[7]), SizeBytes = ((global::System.Nullable<long>)args[8]), Source = ((global::System.Nullable<global::GeminiDotnet.V1Beta.Files.FileSource>)args[9]), State = ((global::System.Nullable<global::GeminiDotnet.V1Beta.Files.FileState>)args[10]), UpdateTime = ((global::System.Nullable<global::System.DateTimeOffset>)args[11]), Uri = ((string)args[12]), VideoMetadata = ((global::GeminiDotnet.V1Beta.Files.VideoFileMetadata?)args[13]) },
                    PropertyMetadataInitializer = _ => FilePropInit(options),
                    ConstructorParameterMetadataInitializer = FileCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Files.File).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, global::System.Type.EmptyTypes),
                    SerializeHandler = null
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::GeminiDotnet.V1Beta.Files.File>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        /// <summary>
        /// Builds a one-entry list that maps the CLR property File of CreateFileResponse to the
        /// JSON name "file".
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] CreateFileResponsePropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[1];
        
            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::GeminiDotnet.V1Beta.Files.File>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GeminiDotnet.V1Beta.Files.CreateFileResponse),
                Converter = null,
                Getter = static obj => ((global::GeminiDotnet.V1Beta.Files.CreateFileResponse)obj).File,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "File",
                JsonPropertyName = "file",
                AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Files.CreateFileResponse).GetProperty("File", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::GeminiDotnet.V1Beta.Files.File), global::System.Type.EmptyTypes, null)
            };
            // Binds the description to these options, which gives the runtime property used for
            // both reading and writing.
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::GeminiDotnet.V1Beta.Files.File>(options, info0);
        
            return properties;
        }
        
        private void CreateFileResponseSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::GeminiDotnet.V1Beta.Files.CreateFileResponse? value)
        {
            // A null response is written as the JSON literal null, and the method returns without
            // opening an object.
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }
        
            writer.WriteStartObject();
            // This null check matches the WhenWritingDefault rule in the metadata, so both write
            // paths agree. A response with no File comes out as {}; otherwise it comes out as
            // {"file": {...}}.
            if (value.File != null)
            {
                writer.WritePropertyName(PropName_file);
                // Passes the File contract from the File property above, so the nested object
                // reuses the same cached contract and its metadata-based writing.
                global::System.Text.Json.JsonSerializer.Serialize(writer, value.File, File);
            }
            writer.WriteEndObject();
        }
        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] CreateFileResponseCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
        {
            new()
            {
                // IsMemberInitializer marks this value for assignment in an object initializer
                // rather than as a constructor argument. IsNullable lets a JSON null reach it, and
                // Position 0 is its slot in the creator's argument array.
                Name = "File",
                ParameterType = typeof(global::GeminiDotnet.V1Beta.Files.File),
                Position = 0,
                IsNullable = true,
                IsMemberInitializer = true,
            },
        };
    }
}
#pragma warning restore CS0618
