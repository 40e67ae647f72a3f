/*
 * Supplies System.Text.Json source-generation metadata and fast-path writers for
 * BatchEmbedTextRequest, BatchEmbedTextResponse and Candidate on the V1BetaJsonContext partial
 * class. Each public accessor lazily fetches its JsonTypeInfo from Options and caches it in a
 * backing field. Each Create_ method first checks for a runtime custom converter, then builds
 * object metadata from four parts: a parameterized creator, a property initializer, a
 * constructor-parameter initializer and a serialize handler. The models expose init-only
 * properties, so deserialized values pass through an argument array whose positions must agree
 * between the creator and the parameter metadata. Serialize handlers write straight to a
 * Utf8JsonWriter and skip null members.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Json;
using System.Net.ServerSentEvents;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
namespace GeminiDotnet {
#nullable enable
internal partial class V1BetaJsonContext : JsonSerializerContext, IJsonTypeInfoResolver
{
    /// <summary>
    /// Builds the two property descriptors for BatchEmbedTextRequest. PropertyName keeps the CLR
    /// name, and JsonPropertyName gives the camel-case key that appears on the wire.
    /// </summary>
    private static JsonPropertyInfo[] BatchEmbedTextRequestPropInit(JsonSerializerOptions options)
    {
        // The array length must equal the number of properties filled below; an unfilled slot
        // would stay null.
        var properties = new JsonPropertyInfo[2];

        var info0 = new JsonPropertyInfoValues<IReadOnlyList<global::GeminiDotnet.V1Beta.Models.EmbedTextRequest>>
        {
            // WhenWritingDefault drops a null list whenever metadata-driven serialization writes
            // this property, which matches the null check in
            // BatchEmbedTextRequestSerializeHandler. The setter throws because Requests is
            // init-only, so deserialized values come through the parameterized creator instead.
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::GeminiDotnet.V1Beta.Models.BatchEmbedTextRequest),
            Converter = null,
            Getter = static obj => ((global::GeminiDotnet.V1Beta.Models.BatchEmbedTextRequest)obj).Requests,
            Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Requests",
            JsonPropertyName = "requests",
            AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Models.BatchEmbedTextRequest).GetProperty("Requests", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(IReadOnlyList<global::GeminiDotnet.V1Beta.Models.EmbedTextRequest>), global::System.Array.Empty<global::System.Type>(), null),
        };
        // Passing options ties the property's converter resolution to the same options instance
        // that owns this context.
        properties[0] = JsonMetadataServices.CreatePropertyInfo<IReadOnlyList<global::GeminiDotnet.V1Beta.Models.EmbedTextRequest>>(options, info0);

        // Texts gets the same treatment as Requests: init-only, omitted when null, and written
        // under the key "texts".
        var info1 = new JsonPropertyInfoValues<IReadOnlyList<string>>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::GeminiDotnet.V1Beta.Models.BatchEmbedTextRequest),
            Converter = null,
            Getter = static obj => ((global::GeminiDotnet.V1Beta.Models.BatchEmbedTextRequest)obj).Texts,
            Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Texts",
            JsonPropertyName = "texts",
            AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Models.BatchEmbedTextRequest).GetProperty("Texts", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(IReadOnlyList<string>), global::System.Array.Empty<global::System.Type>(), null),
        };
        properties[1] = JsonMetadataServices.CreatePropertyInfo<IReadOnlyList<string>>(options, info1);

        return properties;
    }

    /// <summary>
    /// Writes a BatchEmbedTextRequest without reflection, emitting only the non-null lists. For
    /// example, Requests = null and Texts = ["a"] produces an object whose only member is "texts",
    /// and the list's contents are delegated to IReadOnlyListStringSerializeHandler.
    /// </summary>
    private void BatchEmbedTextRequestSerializeHandler(Utf8JsonWriter writer, global::GeminiDotnet.V1Beta.Models.BatchEmbedTextRequest value)
    {
        // A null instance becomes the JSON literal null rather than an empty object.
        if (value is null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartObject();

        // The getter is read once into a local, so the value tested for null is the same one that
        // gets written.
        var Requests = value.Requests;
        if (Requests != null)
        {
            // PropName_requests is a cached property name, so the key is not re-encoded on every
            // call.
            writer.WritePropertyName(PropName_requests);
            IReadOnlyListEmbedTextRequestSerializeHandler(writer, Requests);
        }
        var Texts = value.Texts;
        if (Texts != null)
        {
            writer.WritePropertyName(PropName_texts);
            IReadOnlyListStringSerializeHandler(writer, Texts);
        }

        writer.WriteEndObject();
    }
    /// <summary>
    /// Each entry's Position is the index into the args array that the parameterized creator reads.
    /// IsMemberInitializer marks these as init properties rather than real constructor parameters,
    /// and IsNullable allows a missing or null value for either list.
    /// </summary>
    private static JsonParameterInfoValues[] BatchEmbedTextRequestCtorParamInit() => new JsonParameterInfoValues[]
    {
        new()
        {
            Name = "Requests",
            ParameterType = typeof(IReadOnlyList<global::GeminiDotnet.V1Beta.Models.EmbedTextRequest>),
            Position = 0,
            IsNullable = true,
            IsMemberInitializer = true,
        },
        new()
        {
            Name = "Texts",
            ParameterType = typeof(IReadOnlyList<string>),
            Position = 1,
            IsNullable = true,
            IsMemberInitializer = true,
        }
    };
    /// <summary>
    /// The ??= caches the first lookup in _BatchEmbedTextResponse, so later reads skip
    /// Options.GetTypeInfo.
    /// </summary>
    public JsonTypeInfo<global::GeminiDotnet.V1Beta.Models.BatchEmbedTextResponse> BatchEmbedTextResponse
    {
        get => _BatchEmbedTextResponse ??= (JsonTypeInfo<global::GeminiDotnet.V1Beta.Models.BatchEmbedTextResponse>)Options.GetTypeInfo(typeof(global::GeminiDotnet.V1Beta.Models.BatchEmbedTextResponse));
    }

    private JsonTypeInfo<global::GeminiDotnet.V1Beta.Models.BatchEmbedTextResponse> Create_BatchEmbedTextResponse(JsonSerializerOptions options)
    {
        // When the options carry a runtime custom converter for this type, that converter's type
        // info is used and the generated metadata below is skipped.
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::GeminiDotnet.V1Beta.Models.BatchEmbedTextResponse>(options, out JsonTypeInfo<global::GeminiDotnet.V1Beta.Models.BatchEmbedTextResponse> jsonTypeInfo))
        {
            var objectInfo = new JsonObjectInfoValues<global::GeminiDotnet.V1Beta.Models.BatchEmbedTextResponse>
            {
                // ObjectCreator is null, so instances are built only by the parameterized creator,
                // where args[0] is assigned to Embeddings through its init accessor.
                ObjectCreator = null,
                ObjectWithParameterizedConstructorCreator = static args => new global::GeminiDotnet.V1Beta.Models.BatchEmbedTextResponse { Embeddings = ((IReadOnlyList<global::GeminiDotnet.V1Beta.Models.Embedding>)args[0]) },
                PropertyMetadataInitializer = _ => BatchEmbedTextResponsePropInit(options),
                ConstructorParameterMetadataInitializer = BatchEmbedTextResponseCtorParamInit,
                ConstructorAttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Models.BatchEmbedTextResponse).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Array.Empty<global::System.Type>(), null),
                SerializeHandler = BatchEmbedTextResponseSerializeHandler
            };

            jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::GeminiDotnet.V1Beta.Models.BatchEmbedTextResponse>(options, objectInfo);
            // A null NumberHandling leaves number handling to whatever the options specify.
            jsonTypeInfo.NumberHandling = null;
        }

        // Both branches mark the result as coming from this context before it is returned.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// A single descriptor maps the Embeddings property to the key "embeddings", follows the same
    /// init-only and omit-when-null rules, and sizes the array at one.
    /// </summary>
    private static JsonPropertyInfo[] BatchEmbedTextResponsePropInit(JsonSerializerOptions options)
    {
        var properties = new JsonPropertyInfo[1];

        var info0 = new JsonPropertyInfoValues<IReadOnlyList<global::GeminiDotnet.V1Beta.Models.Embedding>>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::GeminiDotnet.V1Beta.Models.BatchEmbedTextResponse),
            Converter = null,
            Getter = static obj => ((global::GeminiDotnet.V1Beta.Models.BatchEmbedTextResponse)obj).Embeddings,
            Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Embeddings",
            JsonPropertyName = "embeddings",
            AttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Models.BatchEmbedTextResponse).GetProperty("Embeddings", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(IReadOnlyList<global::GeminiDotnet.V1Beta.Models.Embedding>), global::System.Array.Empty<global::System.Type>(), null),
        };
        properties[0] = JsonMetadataServices.CreatePropertyInfo<IReadOnlyList<global::GeminiDotnet.V1Beta.Models.Embedding>>(options, info0);

        return properties;
    }

    /// <summary>
    /// Writes the response object, emitting "embeddings" only when the list is non-null; each
    /// element is written by IReadOnlyListEmbeddingSerializeHandler.
    /// </summary>
    private void BatchEmbedTextResponseSerializeHandler(Utf8JsonWriter writer, global::GeminiDotnet.V1Beta.Models.BatchEmbedTextResponse value)
    {
        if (value is null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartObject();

        var Embeddings = value.Embeddings;
        if (Embeddings != null)
        {
            writer.WritePropertyName(PropName_embeddings);
            IReadOnlyListEmbeddingSerializeHandler(writer, Embeddings);
        }

        writer.WriteEndObject();
    }
    /// <summary>
    /// Position 0 here must match the args[0] that Create_BatchEmbedTextResponse's creator reads
    /// for Embeddings.
    /// </summary>
    private static JsonParameterInfoValues[] BatchEmbedTextResponseCtorParamInit() => new JsonParameterInfoValues[]
    {
        new()
        {
            Name = "Embeddings",
            ParameterType = typeof(IReadOnlyList<global::GeminiDotnet.V1Beta.Models.Embedding>),
            Position = 0,
            IsNullable = true,
            IsMemberInitializer = true,
        }
    };
    /// <summary>
    /// Cached accessor for Candidate, following the same lazy ??= pattern as
    /// BatchEmbedTextResponse.
    /// </summary>
    public JsonTypeInfo<global::GeminiDotnet.V1Beta.Models.Candidate> Candidate
    {
        get => _Candidate ??= (JsonTypeInfo<global::GeminiDotnet.V1Beta.Models.Candidate>)Options.GetTypeInfo(typeof(global::GeminiDotnet.V1Beta.Models.Candidate));
    }

    /// <summary>
    /// Builds object metadata for Candidate, which has twelve init-only members, using the same
    /// converter check and creator pattern as Create_BatchEmbedTextResponse.
    /// </summary>
    private JsonTypeInfo<global::GeminiDotnet.V1Beta.Models.Candidate> Create_Candidate(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::GeminiDotnet.V1Beta.Models.Candidate>(options, out JsonTypeInfo<global::GeminiDotnet.V1Beta.Models.Candidate> jsonTypeInfo))
        {
            var objectInfo = new JsonObjectInfoValues<global::GeminiDotnet.V1Beta.Models.Candidate>
            {
                // The creator reads args[0] through args[11] in alphabetical property order,
                // casting each slot to its property type. For example, args[7] becomes Index as
                // int?, and args[4] becomes FinishReason as a nullable enum.
                // CandidateCtorParamInit must give each name the same position, or values land in
                // the wrong property or fail the cast.
                ObjectCreator = null,
                ObjectWithParameterizedConstructorCreator = static args => new global::GeminiDotnet.V1Beta.Models.Candidate { AvgLogprobs = ((double?)args[0]), CitationMetadata = ((global::GeminiDotnet.V1Beta.Models.CitationMetadata)args[1]), Content = ((global::GeminiDotnet.V1Beta.Content)args[2]), FinishMessage = ((string)args[3]), FinishReason = ((global::GeminiDotnet.V1Beta.Models.CandidateFinishReason?)args[4]), GroundingAttributions = ((IReadOnlyList<global::GeminiDotnet.V1Beta.Models.GroundingAttribution>)args[5]), GroundingMetadata = ((global::GeminiDotnet.V1Beta.Models.GroundingMetadata)args[6]), Index = ((int?)args[7]), LogprobsResult = ((global::GeminiDotnet.V1Beta.Models.LogprobsResult)args[8]), SafetyRatings = ((IReadOnlyList<global::GeminiDotnet.V1Beta.Models.SafetyRating>)args[9]), TokenCount = ((int?)args[10]), UrlContextMetadata = ((global::GeminiDotnet.V1Beta.Models.UrlContextMetadata)args[11]) },
                PropertyMetadataInitializer = _ => CandidatePropInit(options),
                ConstructorParameterMetadataInitializer = CandidateCtorParamInit,
                ConstructorAttributeProviderFactory = static () => typeof(global::GeminiDotnet.V1Beta.Models.Candidate).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Array.Empty<global::System.Type>(), null),
                SerializeHandler = CandidateSerializeHandler
            };

            // CreateObjectInfo combines the creator, the metadata initializers and the fast-path
            // handler into one JsonTypeInfo bound to options.
            jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::GeminiDotnet.V1Beta.Models.Candidate>(options, objectInfo);
            jsonTypeInfo.NumberHandling = null;
        }

        // As in the response case, OriginatingResolver is set whichever branch produced the type
        // info.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }
}
#nullable disable
}
