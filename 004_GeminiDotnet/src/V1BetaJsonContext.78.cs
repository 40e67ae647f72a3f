/*
 * Supplies System.Text.Json metadata and direct array writers for read-only lists of several
 * Gemini API model types, as one piece of a larger serializer context. Each list type follows the
 * same path: a public property lazily asks the context's Options for the type info and caches it,
 * a Create_ method builds collection metadata unless the runtime-converter check supplies one, and
 * a serialize handler writes the list as a JSON array. The SafetySetting, TopCandidates,
 * UrlMetadata, Operation, Part and Permission handlers write each element through that element's
 * own handler. The ResponseModality handler instead passes each element to JsonSerializer with
 * that enum's metadata.
 */
#nullable enable
#pragma warning disable CS8669 // The annotation for nullable reference types should only be used in code within a '#nullable' context

using System.Buffers;
using System.Buffers.Text;
using System.Collections.Generic;
using System.Collections.Frozen;
using System.Net.ServerSentEvents;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Converters;
using System.Text.Json.Serialization.Metadata;
using GeminiDotnet;
using GeminiDotnet.V1Beta;
using GeminiDotnet.V1Beta.CachedContents;
using GeminiDotnet.V1Beta.Corpora;
using GeminiDotnet.V1Beta.FileSearchStores;
using GeminiDotnet.V1Beta.Files;
using GeminiDotnet.V1Beta.FilesRegister;
using GeminiDotnet.V1Beta.GeneratedFiles;
using GeminiDotnet.V1Beta.Models;
using GeminiDotnet.V1Beta.TunedModels;

namespace GeminiDotnet;

internal partial class V1BetaJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext
{
    /// <inheritdoc/>
    public JsonTypeInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Models.SafetySetting>> IReadOnlyListSafetySetting
    {
        // The lookup goes through Options instead of calling Create_IReadOnlyListSafetySetting
        // directly, so the options' resolver chain decides which metadata comes back. The ??=
        // stores the first result in the field, and later reads return it without another lookup.
        // The cast throws if the resolved info is not typed for exactly this list type.
        get => _IReadOnlyListSafetySetting ??= (JsonTypeInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Models.SafetySetting>>)Options.GetTypeInfo(typeof(global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Models.SafetySetting>));
    }

    private JsonTypeInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Models.SafetySetting>> Create_IReadOnlyListSafetySetting(JsonSerializerOptions options)
    {
        // When this check yields an info through the out parameter, that info is kept as it is and
        // the collection metadata below is never built.
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Models.SafetySetting>>(options, out JsonTypeInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Models.SafetySetting>> jsonTypeInfo))
        {
            // No ObjectCreator is given, so this metadata carries no factory of its own for the
            // interface type. SerializeHandler gives the library a direct writer for the whole
            // list.
            JsonCollectionInfoValues<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Models.SafetySetting>> objectInfo = new()
            {
                ObjectCreator = null,
                SerializeHandler = IReadOnlyListSafetySettingSerializeHandler
            };

            // Builds enumerable metadata with SafetySetting as the element type, using the options
            // passed in rather than the context's own Options.
            jsonTypeInfo = JsonMetadataServices.CreateIEnumerableInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Models.SafetySetting>, global::GeminiDotnet.V1Beta.Models.SafetySetting>(options, objectInfo);
            // A null NumberHandling sets no per-type override, so number handling is left to the
            // options.
            jsonTypeInfo.NumberHandling = null;
        }

        // Runs on both branches, so even a converter-supplied info records this context as the
        // resolver that produced it.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    private void IReadOnlyListSafetySettingSerializeHandler(Utf8JsonWriter writer, global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Models.SafetySetting>? value)
    {
        // A null list becomes the JSON literal null, not an empty array. An empty list passes this
        // check and is written as [].
        if (value == null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartArray();

        // Elements are written in list order on the same writer, so two settings produce an array
        // holding two objects. Each nested object stays inside this array.
        foreach (global::GeminiDotnet.V1Beta.Models.SafetySetting item in value)
        {
            SafetySettingSerializeHandler(writer, item);
        }

        // Closing the array keeps the writer's depth balanced. If an element handler throws, this
        // line is never reached and the writer is left inside an open array.
        writer.WriteEndArray();
    }
    /// <inheritdoc/>
    public JsonTypeInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Models.TopCandidates>> IReadOnlyListTopCandidates
    {
        // Like the other list properties, this is cached per context instance after the first
        // successful resolution through Options.
        get => _IReadOnlyListTopCandidates ??= (JsonTypeInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Models.TopCandidates>>)Options.GetTypeInfo(typeof(global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Models.TopCandidates>));
    }

    private JsonTypeInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Models.TopCandidates>> Create_IReadOnlyListTopCandidates(JsonSerializerOptions options)
    {
        // Only the fallback branch attaches IReadOnlyListTopCandidatesSerializeHandler. An info
        // obtained from this check keeps whatever writing behaviour it already has.
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Models.TopCandidates>>(options, out JsonTypeInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Models.TopCandidates>> jsonTypeInfo))
        {
            JsonCollectionInfoValues<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Models.TopCandidates>> objectInfo = new()
            {
                ObjectCreator = null,
                SerializeHandler = IReadOnlyListTopCandidatesSerializeHandler
            };

            // TopCandidates is passed as the element type, so the collection metadata describes
            // items of that type.
            jsonTypeInfo = JsonMetadataServices.CreateIEnumerableInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Models.TopCandidates>, global::GeminiDotnet.V1Beta.Models.TopCandidates>(options, objectInfo);
            jsonTypeInfo.NumberHandling = null;
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    private void IReadOnlyListTopCandidatesSerializeHandler(Utf8JsonWriter writer, global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Models.TopCandidates>? value)
    {
        // Null and empty are distinct: null writes null, and a list with zero items writes [].
        if (value == null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartArray();

        // Each candidate entry goes straight to TopCandidatesSerializeHandler, without another
        // lookup through JsonSerializer per item.
        foreach (global::GeminiDotnet.V1Beta.Models.TopCandidates item in value)
        {
            TopCandidatesSerializeHandler(writer, item);
        }

        writer.WriteEndArray();
    }
    /// <inheritdoc/>
    public JsonTypeInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Models.UrlMetadata>> IReadOnlyListUrlMetadata
    {
        // A failed cast would throw on every read, because ??= leaves the field null and the
        // lookup is retried.
        get => _IReadOnlyListUrlMetadata ??= (JsonTypeInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Models.UrlMetadata>>)Options.GetTypeInfo(typeof(global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Models.UrlMetadata>));
    }

    private JsonTypeInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Models.UrlMetadata>> Create_IReadOnlyListUrlMetadata(JsonSerializerOptions options)
    {
        // The generic argument pins this check to IReadOnlyList of UrlMetadata, so other list
        // types are unaffected by what it returns.
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Models.UrlMetadata>>(options, out JsonTypeInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Models.UrlMetadata>> jsonTypeInfo))
        {
            JsonCollectionInfoValues<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Models.UrlMetadata>> objectInfo = new()
            {
                ObjectCreator = null,
                SerializeHandler = IReadOnlyListUrlMetadataSerializeHandler
            };

            // The metadata is built from the incoming options, which can differ from the Options
            // instance the property reads.
            jsonTypeInfo = JsonMetadataServices.CreateIEnumerableInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Models.UrlMetadata>, global::GeminiDotnet.V1Beta.Models.UrlMetadata>(options, objectInfo);
            jsonTypeInfo.NumberHandling = null;
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    private void IReadOnlyListUrlMetadataSerializeHandler(Utf8JsonWriter writer, global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Models.UrlMetadata>? value)
    {
        // Without this early return, WriteStartArray would be followed by enumerating a null list
        // and throwing.
        if (value == null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartArray();

        foreach (global::GeminiDotnet.V1Beta.Models.UrlMetadata item in value)
        {
            // A list of three UrlMetadata values produces three objects between the brackets,
            // written in index order by UrlMetadataSerializeHandler.
            UrlMetadataSerializeHandler(writer, item);
        }

        writer.WriteEndArray();
    }
    /// <inheritdoc/>
    public JsonTypeInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Operation>> IReadOnlyListOperation
    {
        // Resolution and caching follow the same pattern as the other list properties. Only the
        // element type, Operation, differs.
        get => _IReadOnlyListOperation ??= (JsonTypeInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Operation>>)Options.GetTypeInfo(typeof(global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Operation>));
    }

    private JsonTypeInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Operation>> Create_IReadOnlyListOperation(JsonSerializerOptions options)
    {
        // Either branch returns an info whose OriginatingResolver is this context.
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Operation>>(options, out JsonTypeInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Operation>> jsonTypeInfo))
        {
            JsonCollectionInfoValues<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Operation>> objectInfo = new()
            {
                ObjectCreator = null,
                SerializeHandler = IReadOnlyListOperationSerializeHandler
            };

            // Operation is the element type here. The writer attached above handles the whole list
            // when the library takes the direct path.
            jsonTypeInfo = JsonMetadataServices.CreateIEnumerableInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Operation>, global::GeminiDotnet.V1Beta.Operation>(options, objectInfo);
            jsonTypeInfo.NumberHandling = null;
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    private void IReadOnlyListOperationSerializeHandler(Utf8JsonWriter writer, global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Operation>? value)
    {
        if (value == null)
        {
            // Writing null here keeps a null list distinguishable from an empty one in the output.
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartArray();

        foreach (global::GeminiDotnet.V1Beta.Operation item in value)
        {
            // Each Operation is handed to OperationSerializeHandler with the same writer, so its
            // object is emitted as an array element.
            OperationSerializeHandler(writer, item);
        }

        writer.WriteEndArray();
    }
    /// <inheritdoc/>
    public JsonTypeInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Part>> IReadOnlyListPart
    {
        // The IReadOnlyList of Part info is cached the first time it is read, and later reads
        // return the same instance.
        get => _IReadOnlyListPart ??= (JsonTypeInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Part>>)Options.GetTypeInfo(typeof(global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Part>));
    }

    private JsonTypeInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Part>> Create_IReadOnlyListPart(JsonSerializerOptions options)
    {
        // Building metadata only when no info comes back from this check lets an info from that
        // check take precedence over the collection metadata below.
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Part>>(options, out JsonTypeInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Part>> jsonTypeInfo))
        {
            JsonCollectionInfoValues<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Part>> objectInfo = new()
            {
                ObjectCreator = null,
                SerializeHandler = IReadOnlyListPartSerializeHandler
            };

            // Part is the element type, and the list metadata has no creator beyond what the
            // library provides for the interface.
            jsonTypeInfo = JsonMetadataServices.CreateIEnumerableInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Part>, global::GeminiDotnet.V1Beta.Part>(options, objectInfo);
            jsonTypeInfo.NumberHandling = null;
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    private void IReadOnlyListPartSerializeHandler(Utf8JsonWriter writer, global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Part>? value)
    {
        // A null list is written as null and returns before any array token is written.
        if (value == null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartArray();

        foreach (global::GeminiDotnet.V1Beta.Part item in value)
        {
            // Parts are written in list order, so their order in the output array matches their
            // order in the list.
            PartSerializeHandler(writer, item);
        }

        writer.WriteEndArray();
    }
    /// <inheritdoc/>
    public JsonTypeInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Permission>> IReadOnlyListPermission
    {
        // The typed property wraps Options.GetTypeInfo, so callers get a strongly typed info for
        // IReadOnlyList of Permission.
        get => _IReadOnlyListPermission ??= (JsonTypeInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Permission>>)Options.GetTypeInfo(typeof(global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Permission>));
    }

    private JsonTypeInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Permission>> Create_IReadOnlyListPermission(JsonSerializerOptions options)
    {
        // The out variable is assigned by this call on one path and by CreateIEnumerableInfo on
        // the other, so it is set before OriginatingResolver is written.
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Permission>>(options, out JsonTypeInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Permission>> jsonTypeInfo))
        {
            JsonCollectionInfoValues<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Permission>> objectInfo = new()
            {
                ObjectCreator = null,
                SerializeHandler = IReadOnlyListPermissionSerializeHandler
            };

            // Collection metadata for Permission elements, with
            // IReadOnlyListPermissionSerializeHandler as its direct writer.
            jsonTypeInfo = JsonMetadataServices.CreateIEnumerableInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Permission>, global::GeminiDotnet.V1Beta.Permission>(options, objectInfo);
            jsonTypeInfo.NumberHandling = null;
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    private void IReadOnlyListPermissionSerializeHandler(Utf8JsonWriter writer, global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Permission>? value)
    {
        if (value == null)
        {
            // Returning right after the null literal avoids writing an unmatched end-array token.
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartArray();

        foreach (global::GeminiDotnet.V1Beta.Permission item in value)
        {
            // PermissionSerializeHandler writes each item into the open array. An empty list
            // writes nothing between the brackets.
            PermissionSerializeHandler(writer, item);
        }

        writer.WriteEndArray();
    }
    /// <inheritdoc/>
    public JsonTypeInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.ResponseModality>> IReadOnlyListResponseModality
    {
        // The element type here is ResponseModality. Its list metadata is resolved and cached in
        // the same way as the others.
        get => _IReadOnlyListResponseModality ??= (JsonTypeInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.ResponseModality>>)Options.GetTypeInfo(typeof(global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.ResponseModality>));
    }

    private JsonTypeInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.ResponseModality>> Create_IReadOnlyListResponseModality(JsonSerializerOptions options)
    {
        // The fallback attaches IReadOnlyListResponseModalitySerializeHandler, which, unlike the
        // other handlers, serializes elements through JsonSerializer.
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.ResponseModality>>(options, out JsonTypeInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.ResponseModality>> jsonTypeInfo))
        {
            JsonCollectionInfoValues<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.ResponseModality>> objectInfo = new()
            {
                ObjectCreator = null,
                SerializeHandler = IReadOnlyListResponseModalitySerializeHandler
            };

            // ResponseModality is the element type passed to the enumerable metadata factory.
            jsonTypeInfo = JsonMetadataServices.CreateIEnumerableInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.ResponseModality>, global::GeminiDotnet.V1Beta.ResponseModality>(options, objectInfo);
            jsonTypeInfo.NumberHandling = null;
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    private void IReadOnlyListResponseModalitySerializeHandler(Utf8JsonWriter writer, global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.ResponseModality>? value)
    {
        // A null modality list is written as null, and an empty list as [].
        if (value == null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartArray();

        foreach (global::GeminiDotnet.V1Beta.ResponseModality item in value)
        {
            // Each element goes through JsonSerializer with the ResponseModality property's
            // metadata, so whatever converter that metadata carries decides how each value is
            // written. Reading that property also resolves and caches its info on first use.
            JsonSerializer.Serialize(writer, item, ResponseModality);
        }

        // The array is closed only after every element has been written.
        writer.WriteEndArray();
    }
    /// <inheritdoc/>
    public JsonTypeInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.SafetyFeedback>> IReadOnlyListSafetyFeedback
    {
        // Same lazy, cached resolution through Options for IReadOnlyList of SafetyFeedback. The
        // first read stores the info in its field.
        get => _IReadOnlyListSafetyFeedback ??= (JsonTypeInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.SafetyFeedback>>)Options.GetTypeInfo(typeof(global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.SafetyFeedback>));
    }
}
