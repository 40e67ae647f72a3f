/*
 * Supplies System.Text.Json metadata for seven read-only list types of the V1Beta models, as one
 * part of the V1BetaJsonContext resolver. For a list type, a public property lazily fetches and
 * caches its JsonTypeInfo from the context's Options, a Create_ method builds that metadata, and a
 * serialize handler writes the list as a JSON array. The Create_ methods first let a converter
 * registered at runtime take over. Otherwise they describe the type as an enumerable and attach
 * the list's serialize handler. Each list handler writes its elements by calling the matching
 * element handler on the same context, so a list and its items go through one writer.
 */
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using GeminiDotnet.V1Beta.Models;
using GeminiDotnet.V1Beta.TunedModels;
using GeminiDotnet.V1Beta;
using GeminiDotnet.V1Beta.Batches;
using GeminiDotnet.V1Beta.CachedContents;
using GeminiDotnet.V1Beta.Corpora;
using GeminiDotnet.V1Beta.Files;
using GeminiDotnet.V1Beta.FileSearchStores;
using GeminiDotnet.V1Beta.GeneratedFiles;
using GeminiDotnet.V1Beta.FilesRegister;

namespace GeminiDotnet {
        partial class V1BetaJsonContext : JsonSerializerContext;

        partial class V1BetaJsonContext: IJsonTypeInfoResolver
          {
            #nullable enable
            /// <summary>
            /// Builds the metadata for a list of LogprobsResultCandidate under the given options.
            /// The result comes from one of two paths, and both end with this context recorded as
            /// the originating resolver.
            /// </summary>
            private JsonTypeInfo<IReadOnlyList<global::GeminiDotnet.V1Beta.Models.LogprobsResultCandidate>> Create_IReadOnlyListLogprobsResultCandidate(JsonSerializerOptions options)
            {
              // When the helper reports a runtime custom converter for this list type, the
              // metadata it returns through the out parameter is used as is, and the collection
              // description below is skipped. This lets a converter added to the options override
              // the built-in array handling.
              if (!TryGetTypeInfoForRuntimeCustomConverter<IReadOnlyList<global::GeminiDotnet.V1Beta.Models.LogprobsResultCandidate>>(options, out JsonTypeInfo<IReadOnlyList<global::GeminiDotnet.V1Beta.Models.LogprobsResultCandidate>> jsonTypeInfo))
              {
                // The collection description holds only two settings: a constructor delegate and a
                // handler for writing.
                JsonCollectionInfoValues<IReadOnlyList<global::GeminiDotnet.V1Beta.Models.LogprobsResultCandidate>> collectionInfo = new JsonCollectionInfoValues<IReadOnlyList<global::GeminiDotnet.V1Beta.Models.LogprobsResultCandidate>>
                {
                  // No constructor delegate is given, so this metadata supplies no way of its own
                  // to create the interface-typed list.
                  ObjectCreator = null,
                  SerializeHandler = IReadOnlyListLogprobsResultCandidateSerializeHandler
                };
                // The type is described as an enumerable whose element type is
                // LogprobsResultCandidate. The library uses this element type to find the per-item
                // metadata.
                jsonTypeInfo = JsonMetadataServices.CreateIEnumerableInfo<IReadOnlyList<global::GeminiDotnet.V1Beta.Models.LogprobsResultCandidate>, global::GeminiDotnet.V1Beta.Models.LogprobsResultCandidate>(options, collectionInfo);
                // A null NumberHandling sets no override for this type, so whatever number
                // handling the options carry applies unchanged.
                jsonTypeInfo.NumberHandling = default(JsonNumberHandling?);
              }
              // Set on both paths, including when a custom converter supplied the metadata, so the
              // returned info always names this context as its source.
              jsonTypeInfo.OriginatingResolver = this;
              return jsonTypeInfo;
            }
            #nullable disable
            #nullable enable
            /// <summary>
            /// Writes the list straight to the writer, with no converter lookup. For example, a
            /// null list writes the JSON literal null, an empty list writes [], and a list of two
            /// candidates writes [ then two objects then ].
            /// </summary>
            private void IReadOnlyListLogprobsResultCandidateSerializeHandler(Utf8JsonWriter writer, IReadOnlyList<global::GeminiDotnet.V1Beta.Models.LogprobsResultCandidate> value)
            {
              // A null list is written as JSON null instead of an empty array, so null and empty
              // stay distinct in the output.
              if (value == null)
              {
                writer.WriteNullValue();
                return;
              }
              writer.WriteStartArray();
              // Items are passed to the element handler as they are and in list order, so the
              // array keeps the list's ordering and any null item is handled by that element
              // handler.
              foreach (global::GeminiDotnet.V1Beta.Models.LogprobsResultCandidate item in value)
                this.LogprobsResultCandidateSerializeHandler(writer, item);
              writer.WriteEndArray();
            }
            #nullable disable
            /// <summary>
            /// Reads the cached metadata if present. Otherwise it asks the options for the metadata
            /// of IReadOnlyList&lt;Message&gt;, casts it, and stores it so later reads skip the
            /// lookup. There is no lock, so two threads reading at once may both resolve it, and
            /// the later write wins.
            /// </summary>
            public JsonTypeInfo<IReadOnlyList<global::GeminiDotnet.V1Beta.Models.Message>> IReadOnlyListMessage => this._IReadOnlyListMessage ?? (this._IReadOnlyListMessage = (JsonTypeInfo<IReadOnlyList<global::GeminiDotnet.V1Beta.Models.Message>>) this.Options.GetTypeInfo(typeof (IReadOnlyList<global::GeminiDotnet.V1Beta.Models.Message>)));
            #nullable enable
            /// <summary>
            /// Backing cache for the property above. It stays null until the first read.
            /// </summary>
            JsonTypeInfo<IReadOnlyList<global::GeminiDotnet.V1Beta.Models.Message>>? _IReadOnlyListMessage;
            /// <summary>
            /// Same two-path construction as the other list builders, with Message as the element
            /// type. The runtime-converter check runs first, so a converter in the options
            /// overrides the array description.
            /// </summary>
            private JsonTypeInfo<IReadOnlyList<global::GeminiDotnet.V1Beta.Models.Message>> Create_IReadOnlyListMessage(JsonSerializerOptions options)
            {
              if (!TryGetTypeInfoForRuntimeCustomConverter<IReadOnlyList<global::GeminiDotnet.V1Beta.Models.Message>>(options, out JsonTypeInfo<IReadOnlyList<global::GeminiDotnet.V1Beta.Models.Message>> jsonTypeInfo))
              {
                JsonCollectionInfoValues<IReadOnlyList<global::GeminiDotnet.V1Beta.Models.Message>> collectionInfo = new JsonCollectionInfoValues<IReadOnlyList<global::GeminiDotnet.V1Beta.Models.Message>>
                {
                  ObjectCreator = null,
                  SerializeHandler = IReadOnlyListMessageSerializeHandler
                };
                jsonTypeInfo = JsonMetadataServices.CreateIEnumerableInfo<IReadOnlyList<global::GeminiDotnet.V1Beta.Models.Message>, global::GeminiDotnet.V1Beta.Models.Message>(options, collectionInfo);
                jsonTypeInfo.NumberHandling = default(JsonNumberHandling?);
              }
              jsonTypeInfo.OriginatingResolver = this;
              return jsonTypeInfo;
            }
            #nullable disable
            #nullable enable
            /// <summary>
            /// Writes null for a null list, or an array with each Message written through
            /// MessageSerializeHandler. A list of three messages gives a three-element array in the
            /// same order.
            /// </summary>
            private void IReadOnlyListMessageSerializeHandler(Utf8JsonWriter writer, IReadOnlyList<global::GeminiDotnet.V1Beta.Models.Message> value)
            {
              if (value == null)
              {
                writer.WriteNullValue();
                return;
              }
              writer.WriteStartArray();
              foreach (global::GeminiDotnet.V1Beta.Models.Message item in value)
                this.MessageSerializeHandler(writer, item);
              writer.WriteEndArray();
            }
            #nullable disable
            /// <summary>
            /// Lazily resolved metadata for IReadOnlyList&lt;MetadataFilter&gt;. The cast is to the
            /// same generic type that is passed to GetTypeInfo.
            /// </summary>
            public JsonTypeInfo<IReadOnlyList<global::GeminiDotnet.V1Beta.Models.MetadataFilter>> IReadOnlyListMetadataFilter => this._IReadOnlyListMetadataFilter ?? (this._IReadOnlyListMetadataFilter = (JsonTypeInfo<IReadOnlyList<global::GeminiDotnet.V1Beta.Models.MetadataFilter>>) this.Options.GetTypeInfo(typeof (IReadOnlyList<global::GeminiDotnet.V1Beta.Models.MetadataFilter>)));
            #nullable enable
            /// <summary>
            /// Null until the property above is first read. After that, it holds the metadata
            /// returned by the options.
            /// </summary>
            JsonTypeInfo<IReadOnlyList<global::GeminiDotnet.V1Beta.Models.MetadataFilter>>? _IReadOnlyListMetadataFilter;
            /// <summary>
            /// Builds enumerable metadata for MetadataFilter lists unless a runtime custom
            /// converter is registered. It also sets this context as the originating resolver.
            /// </summary>
            private JsonTypeInfo<IReadOnlyList<global::GeminiDotnet.V1Beta.Models.MetadataFilter>> Create_IReadOnlyListMetadataFilter(JsonSerializerOptions options)
            {
              if (!TryGetTypeInfoForRuntimeCustomConverter<IReadOnlyList<global::GeminiDotnet.V1Beta.Models.MetadataFilter>>(options, out JsonTypeInfo<IReadOnlyList<global::GeminiDotnet.V1Beta.Models.MetadataFilter>> jsonTypeInfo))
              {
                JsonCollectionInfoValues<IReadOnlyList<global::GeminiDotnet.V1Beta.Models.MetadataFilter>> collectionInfo = new JsonCollectionInfoValues<IReadOnlyList<global::GeminiDotnet.V1Beta.Models.MetadataFilter>>
                {
                  ObjectCreator = null,
                  SerializeHandler = IReadOnlyListMetadataFilterSerializeHandler
                };
                jsonTypeInfo = JsonMetadataServices.CreateIEnumerableInfo<IReadOnlyList<global::GeminiDotnet.V1Beta.Models.MetadataFilter>, global::GeminiDotnet.V1Beta.Models.MetadataFilter>(options, collectionInfo);
                // No per-type number handling, so numeric members inside the filters follow the
                // options' setting.
                jsonTypeInfo.NumberHandling = default(JsonNumberHandling?);
              }
              jsonTypeInfo.OriginatingResolver = this;
              return jsonTypeInfo;
            }
            #nullable disable
            #nullable enable
            /// <summary>
            /// Emits a JSON array of filters, delegating each item to
            /// MetadataFilterSerializeHandler. A null list becomes null, not [].
            /// </summary>
            private void IReadOnlyListMetadataFilterSerializeHandler(Utf8JsonWriter writer, IReadOnlyList<global::GeminiDotnet.V1Beta.Models.MetadataFilter> value)
            {
              if (value == null)
              {
                writer.WriteNullValue();
                return;
              }
              writer.WriteStartArray();
              foreach (global::GeminiDotnet.V1Beta.Models.MetadataFilter item in value)
                this.MetadataFilterSerializeHandler(writer, item);
              writer.WriteEndArray();
            }
            #nullable disable
            /// <summary>
            /// Cached accessor for the ModalityTokenCount list metadata. The first read fills the
            /// backing field from Options.GetTypeInfo, and later reads return the stored instance.
            /// </summary>
            public JsonTypeInfo<IReadOnlyList<global::GeminiDotnet.V1Beta.Models.ModalityTokenCount>> IReadOnlyListModalityTokenCount => this._IReadOnlyListModalityTokenCount ?? (this._IReadOnlyListModalityTokenCount = (JsonTypeInfo<IReadOnlyList<global::GeminiDotnet.V1Beta.Models.ModalityTokenCount>>) this.Options.GetTypeInfo(typeof (IReadOnlyList<global::GeminiDotnet.V1Beta.Models.ModalityTokenCount>)));
            #nullable enable
            /// <summary>
            /// Cache slot for the accessor above. It is never reset here once set.
            /// </summary>
            JsonTypeInfo<IReadOnlyList<global::GeminiDotnet.V1Beta.Models.ModalityTokenCount>>? _IReadOnlyListModalityTokenCount;
            /// <summary>
            /// Metadata builder for IReadOnlyList&lt;ModalityTokenCount&gt;. A converter found in
            /// the options wins; otherwise an enumerable description with the list's write handler
            /// is used.
            /// </summary>
            private JsonTypeInfo<IReadOnlyList<global::GeminiDotnet.V1Beta.Models.ModalityTokenCount>> Create_IReadOnlyListModalityTokenCount(JsonSerializerOptions options)
            {
              if (!TryGetTypeInfoForRuntimeCustomConverter<IReadOnlyList<global::GeminiDotnet.V1Beta.Models.ModalityTokenCount>>(options, out JsonTypeInfo<IReadOnlyList<global::GeminiDotnet.V1Beta.Models.ModalityTokenCount>> jsonTypeInfo))
              {
                JsonCollectionInfoValues<IReadOnlyList<global::GeminiDotnet.V1Beta.Models.ModalityTokenCount>> collectionInfo = new JsonCollectionInfoValues<IReadOnlyList<global::GeminiDotnet.V1Beta.Models.ModalityTokenCount>>
                {
                  ObjectCreator = null,
                  SerializeHandler = IReadOnlyListModalityTokenCountSerializeHandler
                };
                jsonTypeInfo = JsonMetadataServices.CreateIEnumerableInfo<IReadOnlyList<global::GeminiDotnet.V1Beta.Models.ModalityTokenCount>, global::GeminiDotnet.V1Beta.Models.ModalityTokenCount>(options, collectionInfo);
                jsonTypeInfo.NumberHandling = default(JsonNumberHandling?);
              }
              jsonTypeInfo.OriginatingResolver = this;
              return jsonTypeInfo;
            }
            #nullable disable
            #nullable enable
            /// <summary>
            /// Writes a ModalityTokenCount list as an array of objects produced by
            /// ModalityTokenCountSerializeHandler. An empty list yields [].
            /// </summary>
            private void IReadOnlyListModalityTokenCountSerializeHandler(Utf8JsonWriter writer, IReadOnlyList<global::GeminiDotnet.V1Beta.Models.ModalityTokenCount> value)
            {
              if (value == null)
              {
                writer.WriteNullValue();
                return;
              }
              writer.WriteStartArray();
              foreach (global::GeminiDotnet.V1Beta.Models.ModalityTokenCount item in value)
                this.ModalityTokenCountSerializeHandler(writer, item);
              writer.WriteEndArray();
            }
            #nullable disable
            /// <summary>
            /// Lazily fetched metadata for lists of Model. It is resolved through the options on
            /// first access and then reused from the backing field.
            /// </summary>
            public JsonTypeInfo<IReadOnlyList<global::GeminiDotnet.V1Beta.Models.Model>> IReadOnlyListModel => this._IReadOnlyListModel ?? (this._IReadOnlyListModel = (JsonTypeInfo<IReadOnlyList<global::GeminiDotnet.V1Beta.Models.Model>>) this.Options.GetTypeInfo(typeof (IReadOnlyList<global::GeminiDotnet.V1Beta.Models.Model>)));
            #nullable enable
            /// <summary>
            /// Holds the resolved Model list metadata after the first property read.
            /// </summary>
            JsonTypeInfo<IReadOnlyList<global::GeminiDotnet.V1Beta.Models.Model>>? _IReadOnlyListModel;
            /// <summary>
            /// Builds the Model list metadata, preferring a runtime custom converter when the
            /// options supply one, and tags the result with this context.
            /// </summary>
            private JsonTypeInfo<IReadOnlyList<global::GeminiDotnet.V1Beta.Models.Model>> Create_IReadOnlyListModel(JsonSerializerOptions options)
            {
              if (!TryGetTypeInfoForRuntimeCustomConverter<IReadOnlyList<global::GeminiDotnet.V1Beta.Models.Model>>(options, out JsonTypeInfo<IReadOnlyList<global::GeminiDotnet.V1Beta.Models.Model>> jsonTypeInfo))
              {
                JsonCollectionInfoValues<IReadOnlyList<global::GeminiDotnet.V1Beta.Models.Model>> collectionInfo = new JsonCollectionInfoValues<IReadOnlyList<global::GeminiDotnet.V1Beta.Models.Model>>
                {
                  ObjectCreator = null,
                  SerializeHandler = IReadOnlyListModelSerializeHandler
                };
                jsonTypeInfo = JsonMetadataServices.CreateIEnumerableInfo<IReadOnlyList<global::GeminiDotnet.V1Beta.Models.Model>, global::GeminiDotnet.V1Beta.Models.Model>(options, collectionInfo);
                jsonTypeInfo.NumberHandling = default(JsonNumberHandling?);
              }
              jsonTypeInfo.OriginatingResolver = this;
              return jsonTypeInfo;
            }
            #nullable disable
            #nullable enable
            /// <summary>
            /// Serializes a Model list element by element through ModelSerializeHandler, wrapping
            /// the items in a start and end array token. A null reference writes null.
            /// </summary>
            private void IReadOnlyListModelSerializeHandler(Utf8JsonWriter writer, IReadOnlyList<global::GeminiDotnet.V1Beta.Models.Model> value)
            {
              if (value == null)
              {
                writer.WriteNullValue();
                return;
              }
              writer.WriteStartArray();
              foreach (global::GeminiDotnet.V1Beta.Models.Model item in value)
                this.ModelSerializeHandler(writer, item);
              writer.WriteEndArray();
            }
            #nullable disable
            /// <summary>
            /// Cached accessor for the ReviewSnippet list metadata. A racing first read may resolve
            /// it twice, but both results describe the same type.
            /// </summary>
            public JsonTypeInfo<IReadOnlyList<global::GeminiDotnet.V1Beta.Models.ReviewSnippet>> IReadOnlyListReviewSnippet => this._IReadOnlyListReviewSnippet ?? (this._IReadOnlyListReviewSnippet = (JsonTypeInfo<IReadOnlyList<global::GeminiDotnet.V1Beta.Models.ReviewSnippet>>) this.Options.GetTypeInfo(typeof (IReadOnlyList<global::GeminiDotnet.V1Beta.Models.ReviewSnippet>)));
            #nullable enable
            /// <summary>
            /// Backing cache for the ReviewSnippet list metadata. It is null until first use.
            /// </summary>
            JsonTypeInfo<IReadOnlyList<global::GeminiDotnet.V1Beta.Models.ReviewSnippet>>? _IReadOnlyListReviewSnippet;
            /// <summary>
            /// Creates ReviewSnippet list metadata. The converter check comes before the enumerable
            /// description, so a registered converter takes over both reading and writing.
            /// </summary>
            private JsonTypeInfo<IReadOnlyList<global::GeminiDotnet.V1Beta.Models.ReviewSnippet>> Create_IReadOnlyListReviewSnippet(JsonSerializerOptions options)
            {
              if (!TryGetTypeInfoForRuntimeCustomConverter<IReadOnlyList<global::GeminiDotnet.V1Beta.Models.ReviewSnippet>>(options, out JsonTypeInfo<IReadOnlyList<global::GeminiDotnet.V1Beta.Models.ReviewSnippet>> jsonTypeInfo))
              {
                JsonCollectionInfoValues<IReadOnlyList<global::GeminiDotnet.V1Beta.Models.ReviewSnippet>> collectionInfo = new JsonCollectionInfoValues<IReadOnlyList<global::GeminiDotnet.V1Beta.Models.ReviewSnippet>>
                {
                  ObjectCreator = null,
                  SerializeHandler = IReadOnlyListReviewSnippetSerializeHandler
                };
                jsonTypeInfo = JsonMetadataServices.CreateIEnumerableInfo<IReadOnlyList<global::GeminiDotnet.V1Beta.Models.ReviewSnippet>, global::GeminiDotnet.V1Beta.Models.ReviewSnippet>(options, collectionInfo);
                jsonTypeInfo.NumberHandling = default(JsonNumberHandling?);
              }
              jsonTypeInfo.OriginatingResolver = this;
              return jsonTypeInfo;
            }
            #nullable disable
            #nullable enable
            /// <summary>
            /// Writes the snippets in list order through ReviewSnippetSerializeHandler. A null list
            /// produces null, and a list with one snippet produces a one-element array.
            /// </summary>
            private void IReadOnlyListReviewSnippetSerializeHandler(Utf8JsonWriter writer, IReadOnlyList<global::GeminiDotnet.V1Beta.Models.ReviewSnippet> value)
            {
              if (value == null)
              {
                writer.WriteNullValue();
                return;
              }
              writer.WriteStartArray();
              foreach (global::GeminiDotnet.V1Beta.Models.ReviewSnippet item in value)
                this.ReviewSnippetSerializeHandler(writer, item);
              writer.WriteEndArray();
            }
            #nullable disable
            /// <summary>
            /// Lazily resolved metadata for IReadOnlyList&lt;SafetyRating&gt;, stored after the
            /// first lookup through the context's Options.
            /// </summary>
            public JsonTypeInfo<IReadOnlyList<global::GeminiDotnet.V1Beta.Models.SafetyRating>> IReadOnlyListSafetyRating => this._IReadOnlyListSafetyRating ?? (this._IReadOnlyListSafetyRating = (JsonTypeInfo<IReadOnlyList<global::GeminiDotnet.V1Beta.Models.SafetyRating>>) this.Options.GetTypeInfo(typeof (IReadOnlyList<global::GeminiDotnet.V1Beta.Models.SafetyRating>)));
            #nullable enable
            /// <summary>
            /// Stays null until the SafetyRating list property is first read.
            /// </summary>
            JsonTypeInfo<IReadOnlyList<global::GeminiDotnet.V1Beta.Models.SafetyRating>>? _IReadOnlyListSafetyRating;
            /// <summary>
            /// Builds SafetyRating list metadata, either from a runtime custom converter or as an
            /// enumerable with the list's write handler, and marks this context as its origin.
            /// </summary>
            private JsonTypeInfo<IReadOnlyList<global::GeminiDotnet.V1Beta.Models.SafetyRating>> Create_IReadOnlyListSafetyRating(JsonSerializerOptions options)
            {
              if (!TryGetTypeInfoForRuntimeCustomConverter<IReadOnlyList<global::GeminiDotnet.V1Beta.Models.SafetyRating>>(options, out JsonTypeInfo<IReadOnlyList<global::GeminiDotnet.V1Beta.Models.SafetyRating>> jsonTypeInfo))
              {
                JsonCollectionInfoValues<IReadOnlyList<global::GeminiDotnet.V1Beta.Models.SafetyRating>> collectionInfo = new JsonCollectionInfoValues<IReadOnlyList<global::GeminiDotnet.V1Beta.Models.SafetyRating>>
                {
                  ObjectCreator = null,
                  SerializeHandler = IReadOnlyListSafetyRatingSerializeHandler
                };
                jsonTypeInfo = JsonMetadataServices.CreateIEnumerableInfo<IReadOnlyList<global::GeminiDotnet.V1Beta.Models.SafetyRating>, global::GeminiDotnet.V1Beta.Models.SafetyRating>(options, collectionInfo);
                jsonTypeInfo.NumberHandling = default(JsonNumberHandling?);
              }
              jsonTypeInfo.OriginatingResolver = this;
              return jsonTypeInfo;
            }
            #nullable disable
            #nullable enable
            /// <summary>
            /// Writes a SafetyRating list as a JSON array, or null when the list reference is null.
            /// Each rating is written by SafetyRatingSerializeHandler on the same writer.
            /// </summary>
            private void IReadOnlyListSafetyRatingSerializeHandler(Utf8JsonWriter writer, IReadOnlyList<global::GeminiDotnet.V1Beta.Models.SafetyRating> value)
            {
              if (value == null)
              {
                writer.WriteNullValue();
                return;
              }
              writer.WriteStartArray();
              foreach (global::GeminiDotnet.V1Beta.Models.SafetyRating item in value)
                this.SafetyRatingSerializeHandler(writer, item);
              // Closes the array opened before the loop. The start and end calls must stay paired,
              // or the writer is left with an unclosed array.
              writer.WriteEndArray();
            }
            #nullable disable
        }
}
