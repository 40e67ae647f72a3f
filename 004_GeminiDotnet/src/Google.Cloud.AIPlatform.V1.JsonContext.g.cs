namespace GeminiDotnet
{
    internal partial class V1BetaJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Models.CitationSource>> Create_IReadOnlyListCitationSource(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Models.CitationSource>>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Models.CitationSource>> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Models.CitationSource>> collectionInfo = new global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Models.CitationSource>>
                {
                    ObjectCreator = null,
                    SerializeHandler = IReadOnlyListCitationSourceSerializeHandler
                };
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateIEnumerableInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Models.CitationSource>, global::GeminiDotnet.V1Beta.Models.CitationSource>(options, collectionInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        private void IReadOnlyListCitationSourceSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Models.CitationSource> value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartArray();

            foreach (global::GeminiDotnet.V1Beta.Models.CitationSource item in value)
            {
                CitationSourceSerializeHandler(writer, item);
            }

            writer.WriteEndArray();
        }

        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Models.Condition>> IReadOnlyListCondition
        {
            get => _IReadOnlyListCondition ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Models.Condition>>)Options.GetTypeInfo(typeof(global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Models.Condition>));
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Models.Condition>> Create_IReadOnlyListCondition(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Models.Condition>>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Models.Condition>> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Models.Condition>> collectionInfo = new global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Models.Condition>>
                {
                    ObjectCreator = null,
                    SerializeHandler = IReadOnlyListConditionSerializeHandler
                };
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateIEnumerableInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Models.Condition>, global::GeminiDotnet.V1Beta.Models.Condition>(options, collectionInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        private void IReadOnlyListConditionSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Models.Condition> value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartArray();

            foreach (global::GeminiDotnet.V1Beta.Models.Condition item in value)
            {
                ConditionSerializeHandler(writer, item);
            }

            writer.WriteEndArray();
        }

        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Models.ContentEmbedding>> IReadOnlyListContentEmbedding
        {
            get => _IReadOnlyListContentEmbedding ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Models.ContentEmbedding>>)Options.GetTypeInfo(typeof(global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Models.ContentEmbedding>));
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Models.ContentEmbedding>> Create_IReadOnlyListContentEmbedding(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Models.ContentEmbedding>>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Models.ContentEmbedding>> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Models.ContentEmbedding>> collectionInfo = new global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Models.ContentEmbedding>>
                {
                    ObjectCreator = null,
                    SerializeHandler = IReadOnlyListContentEmbeddingSerializeHandler
                };
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateIEnumerableInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Models.ContentEmbedding>, global::GeminiDotnet.V1Beta.Models.ContentEmbedding>(options, collectionInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        private void IReadOnlyListContentEmbeddingSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Models.ContentEmbedding> value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartArray();

            foreach (global::GeminiDotnet.V1Beta.Models.ContentEmbedding item in value)
            {
                ContentEmbeddingSerializeHandler(writer, item);
            }

            writer.WriteEndArray();
        }

        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Models.ContentFilter>> IReadOnlyListContentFilter
        {
            get => _IReadOnlyListContentFilter ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Models.ContentFilter>>)Options.GetTypeInfo(typeof(global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Models.ContentFilter>));
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Models.ContentFilter>> Create_IReadOnlyListContentFilter(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Models.ContentFilter>>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Models.ContentFilter>> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Models.ContentFilter>> collectionInfo = new global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Models.ContentFilter>>
                {
                    ObjectCreator = null,
                    SerializeHandler = IReadOnlyListContentFilterSerializeHandler
                };
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateIEnumerableInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Models.ContentFilter>, global::GeminiDotnet.V1Beta.Models.ContentFilter>(options, collectionInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        private void IReadOnlyListContentFilterSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Models.ContentFilter> value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartArray();

            foreach (global::GeminiDotnet.V1Beta.Models.ContentFilter item in value)
            {
                ContentFilterSerializeHandler(writer, item);
            }

            writer.WriteEndArray();
        }

        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Models.EmbedContentRequest>> IReadOnlyListEmbedContentRequest
        {
            get => _IReadOnlyListEmbedContentRequest ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Models.EmbedContentRequest>>)Options.GetTypeInfo(typeof(global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Models.EmbedContentRequest>));
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Models.EmbedContentRequest>> Create_IReadOnlyListEmbedContentRequest(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Models.EmbedContentRequest>>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Models.EmbedContentRequest>> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Models.EmbedContentRequest>> collectionInfo = new global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Models.EmbedContentRequest>>
                {
                    ObjectCreator = null,
                    SerializeHandler = IReadOnlyListEmbedContentRequestSerializeHandler
                };
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateIEnumerableInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Models.EmbedContentRequest>, global::GeminiDotnet.V1Beta.Models.EmbedContentRequest>(options, collectionInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        private void IReadOnlyListEmbedContentRequestSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Models.EmbedContentRequest> value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartArray();

            foreach (global::GeminiDotnet.V1Beta.Models.EmbedContentRequest item in value)
            {
                EmbedContentRequestSerializeHandler(writer, item);
            }

            writer.WriteEndArray();
        }

        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Models.Embedding>> IReadOnlyListEmbedding
        {
            get => _IReadOnlyListEmbedding ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Models.Embedding>>)Options.GetTypeInfo(typeof(global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Models.Embedding>));
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Models.Embedding>> Create_IReadOnlyListEmbedding(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Models.Embedding>>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Models.Embedding>> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Models.Embedding>> collectionInfo = new global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Models.Embedding>>
                {
                    ObjectCreator = null,
                    SerializeHandler = IReadOnlyListEmbeddingSerializeHandler
                };
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateIEnumerableInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Models.Embedding>, global::GeminiDotnet.V1Beta.Models.Embedding>(options, collectionInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        private void IReadOnlyListEmbeddingSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Models.Embedding> value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartArray();

            foreach (global::GeminiDotnet.V1Beta.Models.Embedding item in value)
            {
                EmbeddingSerializeHandler(writer, item);
            }

            writer.WriteEndArray();
        }

        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Models.EmbedTextRequest>> IReadOnlyListEmbedTextRequest
        {
            get => _IReadOnlyListEmbedTextRequest ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Models.EmbedTextRequest>>)Options.GetTypeInfo(typeof(global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Models.EmbedTextRequest>));
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Models.EmbedTextRequest>> Create_IReadOnlyListEmbedTextRequest(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Models.EmbedTextRequest>>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Models.EmbedTextRequest>> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Models.EmbedTextRequest>> collectionInfo = new global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Models.EmbedTextRequest>>
                {
                    ObjectCreator = null,
                    SerializeHandler = IReadOnlyListEmbedTextRequestSerializeHandler
                };
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateIEnumerableInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Models.EmbedTextRequest>, global::GeminiDotnet.V1Beta.Models.EmbedTextRequest>(options, collectionInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        private void IReadOnlyListEmbedTextRequestSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1Beta.Models.EmbedTextRequest> value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartArray();

            foreach (global::GeminiDotnet.V1Beta.Models.EmbedTextRequest item in value)
            {
                EmbedTextRequestSerializeHandler(writer, item);
            }

            writer.WriteEndArray();
        }
    }
}
