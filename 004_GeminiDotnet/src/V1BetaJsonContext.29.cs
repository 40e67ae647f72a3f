/*
 * Supplies System.Text.Json source-generated metadata for the file-registration request and
 * response and for function calls, so these types are serialized without reflection-based member
 * discovery. For each type, a Create_ method first lets the options supply a runtime custom
 * converter. Otherwise it builds JsonObjectInfoValues from a property initializer, a
 * constructor-parameter initializer and a fast-path serialize handler. Because the properties are
 * init-only, deserialization builds instances through the parameterized creator, whose args array
 * positions match the constructor-parameter metadata. The public RegisterFilesResponse and
 * FunctionCall properties cache their resolved JsonTypeInfo on first read.
 */
using System.Net.Http.Json;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using GeminiDotnet.V1Beta;
using GeminiDotnet.V1Beta.FilesRegister;

namespace GeminiDotnet;

partial class V1BetaJsonContext : JsonSerializerContext
{
    /// <summary>
    /// Builds the metadata for RegisterFilesRequest that the options use for both reading and
    /// writing.
    /// </summary>
    private JsonTypeInfo<RegisterFilesRequest> Create_RegisterFilesRequest(JsonSerializerOptions options)
    {
        // A custom converter registered on the options takes precedence, and in that case the
        // generated object metadata below is never built.
        if (!TryGetTypeInfoForRuntimeCustomConverter<RegisterFilesRequest>(options, out JsonTypeInfo<RegisterFilesRequest> jsonTypeInfo))
        {
            // ObjectCreator is null because Uris is a required init-only property, so the
            // serializer must gather the JSON values first and then construct the object in one
            // step through the parameterized creator.
            var objectInfo = new JsonObjectInfoValues<RegisterFilesRequest>
            {
                ObjectCreator = null,
                ObjectWithParameterizedConstructorCreator = static args => new RegisterFilesRequest { Uris = (IReadOnlyList<string>)args[0] },
                PropertyMetadataInitializer = _ => RegisterFilesRequestPropInit(options),
                ConstructorParameterMetadataInitializer = RegisterFilesRequestCtorParamInit,
                ConstructorAttributeProviderFactory = static () => typeof(RegisterFilesRequest).GetConstructor(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, binder: null, Array.Empty<System.Type>(), modifiers: null),
                SerializeHandler = RegisterFilesRequestSerializeHandler
            };

            jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<RegisterFilesRequest>(options, objectInfo);
            // Null NumberHandling leaves number handling to the options rather than fixing it per
            // type.
            jsonTypeInfo.NumberHandling = null;
        }

        // Set on both branches, so even converter-based metadata records this context as its
        // source.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Describes the single "uris" member; the array size must match the number of members
    /// described.
    /// </summary>
    private static JsonPropertyInfo[] RegisterFilesRequestPropInit(JsonSerializerOptions options)
    {
        var properties = new JsonPropertyInfo[1];

        // The Setter throws because init-only members can only be assigned through the creator,
        // which the constructor-parameter metadata drives via IsMemberInitializer.
        var info0 = new JsonPropertyInfoValues<IReadOnlyList<string>>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(RegisterFilesRequest),
            Converter = null,
            Getter = static obj => ((RegisterFilesRequest)obj).Uris,
            Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Uris",
            JsonPropertyName = "uris",
            AttributeProviderFactory = static () => typeof(RegisterFilesRequest).GetProperty("Uris", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, binder: null, typeof(IReadOnlyList<string>), Array.Empty<System.Type>(), modifiers: null)
        };

        properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);
        // IsRequired mirrors JsonRequired, so reading an object without "uris" fails instead of
        // producing a request with a null list.
        properties[0].IsRequired = true;
        // Both nullability flags are false to match the non-nullable declaration of Uris.
        properties[0].IsGetNullable = false;
        properties[0].IsSetNullable = false;
        return properties;
    }

    /// <summary>
    /// Fast-path writer used when the options allow it, skipping the generic property loop.
    /// </summary>
    private void RegisterFilesRequestSerializeHandler(Utf8JsonWriter writer, RegisterFilesRequest value)
    {
        if (value is null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartObject();
        // "uris" is always written, because the property has no ignore condition; for example, one
        // URI yields {"uris":[...]} with that single string.
        writer.WritePropertyName(PropName_uris);
        IReadOnlyListStringSerializeHandler(writer, value.Uris);
        writer.WriteEndObject();
    }

    /// <summary>
    /// Position 0 ties this parameter to args[0] in the creator lambda above; changing one without
    /// the other would assign values to the wrong member.
    /// </summary>
    private static JsonParameterInfoValues[] RegisterFilesRequestCtorParamInit() => new JsonParameterInfoValues[]
    {
        new JsonParameterInfoValues
        {
            // Not nullable, matching the required, non-nullable Uris.
            IsNullable = false,
            Name = "Uris",
            ParameterType = typeof(IReadOnlyList<string>),
            Position = 0,
            HasDefaultValue = false,
            DefaultValue = null,
            IsMemberInitializer = true
        }
    };

    public JsonTypeInfo<RegisterFilesResponse> RegisterFilesResponse
    {
        // The first read resolves through Options and stores the result in _RegisterFilesResponse,
        // so later reads return the cached instance without another lookup.
        get => _RegisterFilesResponse ??= (JsonTypeInfo<RegisterFilesResponse>)Options.GetTypeInfo(typeof(RegisterFilesResponse));
    }

    /// <summary>
    /// Same construction pattern as the request, but for an optional, ignorable Files member.
    /// </summary>
    private JsonTypeInfo<RegisterFilesResponse> Create_RegisterFilesResponse(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<RegisterFilesResponse>(options, out JsonTypeInfo<RegisterFilesResponse> jsonTypeInfo))
        {
            var objectInfo = new JsonObjectInfoValues<RegisterFilesResponse>
            {
                ObjectCreator = null,
                ObjectWithParameterizedConstructorCreator = static args => new RegisterFilesResponse { Files = (IReadOnlyList<GeminiDotnet.V1Beta.Files.File>)args[0] },
                PropertyMetadataInitializer = _ => RegisterFilesResponsePropInit(options),
                ConstructorParameterMetadataInitializer = RegisterFilesResponseCtorParamInit,
                ConstructorAttributeProviderFactory = static () => typeof(RegisterFilesResponse).GetConstructor(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, binder: null, Array.Empty<System.Type>(), modifiers: null),
                SerializeHandler = RegisterFilesResponseSerializeHandler
            };

            jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<RegisterFilesResponse>(options, objectInfo);
            jsonTypeInfo.NumberHandling = null;
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Unlike the request, no IsRequired or nullability flags are set, so a response without
    /// "files" deserializes with Files left null.
    /// </summary>
    private static JsonPropertyInfo[] RegisterFilesResponsePropInit(JsonSerializerOptions options)
    {
        var properties = new JsonPropertyInfo[1];

        var info0 = new JsonPropertyInfoValues<IReadOnlyList<GeminiDotnet.V1Beta.Files.File>>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(RegisterFilesResponse),
            Converter = null,
            Getter = static obj => ((RegisterFilesResponse)obj).Files,
            Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = JsonIgnoreCondition.WhenWritingDefault,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Files",
            JsonPropertyName = "files",
            AttributeProviderFactory = static () => typeof(RegisterFilesResponse).GetProperty("Files", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, binder: null, typeof(IReadOnlyList<GeminiDotnet.V1Beta.Files.File>), Array.Empty<System.Type>(), modifiers: null)
        };

        // IgnoreCondition WhenWritingDefault on this property means the metadata-driven path omits
        // Files when it is null.
        properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);
        return properties;
    }

    /// <summary>
    /// Mirrors the WhenWritingDefault rule by hand, because the fast path does not consult the
    /// property metadata.
    /// </summary>
    private void RegisterFilesResponseSerializeHandler(Utf8JsonWriter writer, RegisterFilesResponse value)
    {
        if (value is null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartObject();
        // The value is read once into a local, so the null check and the write use the same
        // reference.
        IReadOnlyList<GeminiDotnet.V1Beta.Files.File>? __value_files = value.Files;
        // A response with Files null serializes as {}; an empty list is not null, so it is still
        // written as "files":[].
        if (__value_files != null)
        {
            writer.WritePropertyName(PropName_files);
            IReadOnlyListFileSerializeHandler(writer, __value_files);
        }
        writer.WriteEndObject();
    }

    private static JsonParameterInfoValues[] RegisterFilesResponseCtorParamInit() => new JsonParameterInfoValues[]
    {
        new JsonParameterInfoValues
        {
            // Nullable, because a missing "files" in the JSON must be allowed to reach the creator
            // as null.
            IsNullable = true,
            Name = "Files",
            ParameterType = typeof(IReadOnlyList<GeminiDotnet.V1Beta.Files.File>),
            Position = 0,
            HasDefaultValue = false,
            DefaultValue = null,
            IsMemberInitializer = true
        }
    };

    public JsonTypeInfo<GeminiDotnet.V1Beta.FunctionCall> FunctionCall
    {
        // Lazily caches the FunctionCall metadata in _FunctionCall the same way as the
        // RegisterFilesResponse property.
        get => _FunctionCall ??= (JsonTypeInfo<GeminiDotnet.V1Beta.FunctionCall>)Options.GetTypeInfo(typeof(GeminiDotnet.V1Beta.FunctionCall));
    }

    /// <summary>
    /// Builds FunctionCall metadata, which has three init-only members and uses the same
    /// converter-first pattern.
    /// </summary>
    private JsonTypeInfo<GeminiDotnet.V1Beta.FunctionCall> Create_FunctionCall(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<GeminiDotnet.V1Beta.FunctionCall>(options, out JsonTypeInfo<GeminiDotnet.V1Beta.FunctionCall> jsonTypeInfo))
        {
            var objectInfo = new JsonObjectInfoValues<GeminiDotnet.V1Beta.FunctionCall>
            {
                ObjectCreator = null,
                ObjectWithParameterizedConstructorCreator = static args => new GeminiDotnet.V1Beta.FunctionCall { Arguments = (System.Text.Json.JsonElement)args[0], Id = (string?)args[1], Name = (string)args[2] },
                PropertyMetadataInitializer = _ => FunctionCallPropInit(options),
                ConstructorParameterMetadataInitializer = FunctionCallCtorParamInit,
                ConstructorAttributeProviderFactory = static () => typeof(GeminiDotnet.V1Beta.FunctionCall).GetConstructor(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, binder: null, Array.Empty<System.Type>(), modifiers: null),
#pragma warning disable CS8604  // Possible null reference argument.
                SerializeHandler = FunctionCallSerializeHandler
#pragma warning restore CS8604  // Possible null reference argument.
            };

            jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<GeminiDotnet.V1Beta.FunctionCall>(options, objectInfo);
            jsonTypeInfo.NumberHandling = null;
        }

        // Recorded here as for the other types, so the metadata points back to this context
        // whichever branch produced it.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }
}
