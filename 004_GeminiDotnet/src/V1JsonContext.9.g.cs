#nullable disable
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Net;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

namespace GeminiDotnet
{
    internal partial class V1JsonContext : JsonSerializerContext, IJsonTypeInfoResolver
    {
        private JsonTypeInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1.SafetyRating>> Create_IReadOnlyListSafetyRating(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1.SafetyRating>>(options, out JsonTypeInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1.SafetyRating>> jsonTypeInfo))
            {
                JsonCollectionInfoValues<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1.SafetyRating>> collectionInfo = new()
                {
                    ObjectCreator = null,
                    SerializeHandler = IReadOnlyListSafetyRatingSerializeHandler
                };

                jsonTypeInfo = JsonMetadataServices.CreateIEnumerableInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1.SafetyRating>, global::GeminiDotnet.V1.SafetyRating>(options, collectionInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        private void IReadOnlyListSafetyRatingSerializeHandler(Utf8JsonWriter writer, global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1.SafetyRating> value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartArray();

            foreach (global::GeminiDotnet.V1.SafetyRating item in value)
            {
                SafetyRatingSerializeHandler(writer, item);
            }

            writer.WriteEndArray();
        }

        /// <summary>
        /// Cached type information for <see cref="global::System.Collections.Generic.IReadOnlyList{global::GeminiDotnet.V1.SafetySetting}"/>.
        /// </summary>
        public JsonTypeInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1.SafetySetting>> IReadOnlyListSafetySetting => _IReadOnlyListSafetySetting ??= (JsonTypeInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1.SafetySetting>>)Options.GetTypeInfo(typeof(global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1.SafetySetting>));

        private JsonTypeInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1.SafetySetting>> Create_IReadOnlyListSafetySetting(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1.SafetySetting>>(options, out JsonTypeInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1.SafetySetting>> jsonTypeInfo))
            {
                JsonCollectionInfoValues<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1.SafetySetting>> collectionInfo = new()
                {
                    ObjectCreator = null,
                    SerializeHandler = IReadOnlyListSafetySettingSerializeHandler
                };

                jsonTypeInfo = JsonMetadataServices.CreateIEnumerableInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1.SafetySetting>, global::GeminiDotnet.V1.SafetySetting>(options, collectionInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        private void IReadOnlyListSafetySettingSerializeHandler(Utf8JsonWriter writer, global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1.SafetySetting> value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartArray();

            foreach (global::GeminiDotnet.V1.SafetySetting item in value)
            {
                SafetySettingSerializeHandler(writer, item);
            }

            writer.WriteEndArray();
        }

        /// <summary>
        /// Cached type information for <see cref="global::System.Collections.Generic.IReadOnlyList{global::GeminiDotnet.V1.TopCandidates}"/>.
        /// </summary>
        public JsonTypeInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1.TopCandidates>> IReadOnlyListTopCandidates => _IReadOnlyListTopCandidates ??= (JsonTypeInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1.TopCandidates>>)Options.GetTypeInfo(typeof(global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1.TopCandidates>));

        private JsonTypeInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1.TopCandidates>> Create_IReadOnlyListTopCandidates(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1.TopCandidates>>(options, out JsonTypeInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1.TopCandidates>> jsonTypeInfo))
            {
                JsonCollectionInfoValues<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1.TopCandidates>> collectionInfo = new()
                {
                    ObjectCreator = null,
                    SerializeHandler = IReadOnlyListTopCandidatesSerializeHandler
                };

                jsonTypeInfo = JsonMetadataServices.CreateIEnumerableInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1.TopCandidates>, global::GeminiDotnet.V1.TopCandidates>(options, collectionInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        private void IReadOnlyListTopCandidatesSerializeHandler(Utf8JsonWriter writer, global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1.TopCandidates> value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartArray();

            foreach (global::GeminiDotnet.V1.TopCandidates item in value)
            {
                TopCandidatesSerializeHandler(writer, item);
            }

            writer.WriteEndArray();
        }

        /// <summary>
        /// Cached type information for <see cref="global::System.Collections.Generic.IReadOnlyList{global::GeminiDotnet.V1.UrlMetadata}"/>.
        /// </summary>
        public JsonTypeInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1.UrlMetadata>> IReadOnlyListUrlMetadata => _IReadOnlyListUrlMetadata ??= (JsonTypeInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1.UrlMetadata>>)Options.GetTypeInfo(typeof(global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1.UrlMetadata>));

        private JsonTypeInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1.UrlMetadata>> Create_IReadOnlyListUrlMetadata(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1.UrlMetadata>>(options, out JsonTypeInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1.UrlMetadata>> jsonTypeInfo))
            {
                JsonCollectionInfoValues<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1.UrlMetadata>> collectionInfo = new()
                {
                    ObjectCreator = null,
                    SerializeHandler = IReadOnlyListUrlMetadataSerializeHandler
                };

                jsonTypeInfo = JsonMetadataServices.CreateIEnumerableInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1.UrlMetadata>, global::GeminiDotnet.V1.UrlMetadata>(options, collectionInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        private void IReadOnlyListUrlMetadataSerializeHandler(Utf8JsonWriter writer, global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1.UrlMetadata> value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartArray();

            foreach (global::GeminiDotnet.V1.UrlMetadata item in value)
            {
                UrlMetadataSerializeHandler(writer, item);
            }

            writer.WriteEndArray();
        }

        /// <summary>
        /// Cached type information for <see cref="global::System.Collections.Generic.IReadOnlyList{string}"/>.
        /// </summary>
        public JsonTypeInfo<global::System.Collections.Generic.IReadOnlyList<string>> IReadOnlyListString => _IReadOnlyListString ??= (JsonTypeInfo<global::System.Collections.Generic.IReadOnlyList<string>>)Options.GetTypeInfo(typeof(global::System.Collections.Generic.IReadOnlyList<string>));

        private JsonTypeInfo<global::System.Collections.Generic.IReadOnlyList<string>> Create_IReadOnlyListString(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Collections.Generic.IReadOnlyList<string>>(options, out JsonTypeInfo<global::System.Collections.Generic.IReadOnlyList<string>> jsonTypeInfo))
            {
                JsonCollectionInfoValues<global::System.Collections.Generic.IReadOnlyList<string>> collectionInfo = new()
                {
                    ObjectCreator = null,
                    SerializeHandler = IReadOnlyListStringSerializeHandler
                };

                jsonTypeInfo = JsonMetadataServices.CreateIEnumerableInfo<global::System.Collections.Generic.IReadOnlyList<string>, string>(options, collectionInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        private void IReadOnlyListStringSerializeHandler(Utf8JsonWriter writer, global::System.Collections.Generic.IReadOnlyList<string> value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartArray();

            foreach (string item in value)
            {
                writer.WriteStringValue(item);
            }

            writer.WriteEndArray();
        }

        /// <summary>
        /// Cached type information for <see cref="global::System.DateTimeOffset"/>.
        /// </summary>
        public JsonTypeInfo<global::System.DateTimeOffset> DateTimeOffset => _DateTimeOffset ??= (JsonTypeInfo<global::System.DateTimeOffset>)Options.GetTypeInfo(typeof(global::System.DateTimeOffset));

        private JsonTypeInfo<global::System.DateTimeOffset> Create_DateTimeOffset(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.DateTimeOffset>(options, out JsonTypeInfo<global::System.DateTimeOffset> jsonTypeInfo))
            {
                jsonTypeInfo = JsonMetadataServices.CreateValueInfo<global::System.DateTimeOffset>(options, JsonMetadataServices.DateTimeOffsetConverter);
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Cached type information for <see cref="global::System.Nullable{global::System.DateTimeOffset}"/>.
        /// </summary>
        public JsonTypeInfo<global::System.Nullable<global::System.DateTimeOffset>> NullableDateTimeOffset => _NullableDateTimeOffset ??= (JsonTypeInfo<global::System.Nullable<global::System.DateTimeOffset>>)Options.GetTypeInfo(typeof(global::System.Nullable<global::System.DateTimeOffset>));

        private JsonTypeInfo<global::System.Nullable<global::System.DateTimeOffset>> Create_NullableDateTimeOffset(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Nullable<global::System.DateTimeOffset>>(options, out JsonTypeInfo<global::System.Nullable<global::System.DateTimeOffset>> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.JsonConverter converter = JsonMetadataServices.GetNullableConverter<global::System.DateTimeOffset>(options);
                jsonTypeInfo = JsonMetadataServices.CreateValueInfo<global::System.Nullable<global::System.DateTimeOffset>>(options, converter);
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Cached type information for <see cref="global::System.Net.HttpStatusCode"/>.
        /// </summary>
        public JsonTypeInfo<global::System.Net.HttpStatusCode> HttpStatusCode => _HttpStatusCode ??= (JsonTypeInfo<global::System.Net.HttpStatusCode>)Options.GetTypeInfo(typeof(global::System.Net.HttpStatusCode));

        private JsonTypeInfo<global::System.Net.HttpStatusCode> Create_HttpStatusCode(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Net.HttpStatusCode>(options, out JsonTypeInfo<global::System.Net.HttpStatusCode> jsonTypeInfo))
            {
                jsonTypeInfo = JsonMetadataServices.CreateValueInfo<global::System.Net.HttpStatusCode>(options, JsonMetadataServices.GetEnumConverter<global::System.Net.HttpStatusCode>(options));
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Cached type information for <see cref="global::System.ReadOnlyMemory{byte}"/>.
        /// </summary>
        public JsonTypeInfo<global::System.ReadOnlyMemory<byte>> ReadOnlyMemoryByte => _ReadOnlyMemoryByte ??= (JsonTypeInfo<global::System.ReadOnlyMemory<byte>>)Options.GetTypeInfo(typeof(global::System.ReadOnlyMemory<byte>));

        private JsonTypeInfo<global::System.ReadOnlyMemory<byte>> Create_ReadOnlyMemoryByte(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.ReadOnlyMemory<byte>>(options, out JsonTypeInfo<global::System.ReadOnlyMemory<byte>> jsonTypeInfo))
            {
                jsonTypeInfo = JsonMetadataServices.CreateValueInfo<global::System.ReadOnlyMemory<byte>>(options, JsonMetadataServices.ReadOnlyMemoryByteConverter);
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Cached type information for <see cref="global::System.ReadOnlyMemory{float}"/>.
        /// </summary>
        public JsonTypeInfo<global::System.ReadOnlyMemory<float>> ReadOnlyMemorySingle => _ReadOnlyMemorySingle ??= (JsonTypeInfo<global::System.ReadOnlyMemory<float>>)Options.GetTypeInfo(typeof(global::System.ReadOnlyMemory<float>));

        private JsonTypeInfo<global::System.ReadOnlyMemory<float>> Create_ReadOnlyMemorySingle(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.ReadOnlyMemory<float>>(options, out JsonTypeInfo<global::System.ReadOnlyMemory<float>> jsonTypeInfo))
            {
                JsonCollectionInfoValues<global::System.ReadOnlyMemory<float>> collectionInfo = new()
                {
                    ObjectCreator = static () => default,
                    SerializeHandler = ReadOnlyMemorySingleSerializeHandler
                };

                jsonTypeInfo = JsonMetadataServices.CreateReadOnlyMemoryInfo<float>(options, collectionInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        private void ReadOnlyMemorySingleSerializeHandler(Utf8JsonWriter writer, global::System.ReadOnlyMemory<float> value)
        {
            writer.WriteStartArray();

            ReadOnlySpan<float> span = value.Span;
            for (int i = 0; i < span.Length; i++)
            {
                float item = span[i];
                writer.WriteNumberValue(item);
            }

            writer.WriteEndArray();
        }

        /// <summary>
        /// Cached type information for <see cref="global::System.ReadOnlyMemory{global::System.Text.Json.JsonElement}"/>.
        /// </summary>
        public JsonTypeInfo<global::System.ReadOnlyMemory<global::System.Text.Json.JsonElement>> ReadOnlyMemoryJsonElement => _ReadOnlyMemoryJsonElement ??= (JsonTypeInfo<global::System.ReadOnlyMemory<global::System.Text.Json.JsonElement>>)Options.GetTypeInfo(typeof(global::System.ReadOnlyMemory<global::System.Text.Json.JsonElement>));

        private JsonTypeInfo<global::System.ReadOnlyMemory<global::System.Text.Json.JsonElement>> Create_ReadOnlyMemoryJsonElement(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.ReadOnlyMemory<global::System.Text.Json.JsonElement>>(options, out JsonTypeInfo<global::System.ReadOnlyMemory<global::System.Text.Json.JsonElement>> jsonTypeInfo))
            {
                JsonCollectionInfoValues<global::System.ReadOnlyMemory<global::System.Text.Json.JsonElement>> collectionInfo = new()
                {
                    ObjectCreator = static () => default,
                    SerializeHandler = ReadOnlyMemoryJsonElementSerializeHandler
                };

                jsonTypeInfo = JsonMetadataServices.CreateReadOnlyMemoryInfo<global::System.Text.Json.JsonElement>(options, collectionInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        private void ReadOnlyMemoryJsonElementSerializeHandler(Utf8JsonWriter writer, global::System.ReadOnlyMemory<global::System.Text.Json.JsonElement> value)
        {
            writer.WriteStartArray();

            ReadOnlySpan<global::System.Text.Json.JsonElement> span = value.Span;
            for (int i = 0; i < span.Length; i++)
            {
                global::System.Text.Json.JsonElement item = span[i];
                JsonSerializer.Serialize(writer, item, JsonElement);
            }

            writer.WriteEndArray();
        }

        /// <summary>
        /// Cached type information for <see cref="global::System.ReadOnlyMemory{int}"/>.
        /// </summary>
        public JsonTypeInfo<global::System.ReadOnlyMemory<int>> ReadOnlyMemoryInt32 => _ReadOnlyMemoryInt32 ??= (JsonTypeInfo<global::System.ReadOnlyMemory<int>>)Options.GetTypeInfo(typeof(global::System.ReadOnlyMemory<int>));

        private JsonTypeInfo<global::System.ReadOnlyMemory<int>> Create_ReadOnlyMemoryInt32(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.ReadOnlyMemory<int>>(options, out JsonTypeInfo<global::System.ReadOnlyMemory<int>> jsonTypeInfo))
            {
                JsonCollectionInfoValues<global::System.ReadOnlyMemory<int>> collectionInfo = new()
                {
                    ObjectCreator = static () => default,
                    SerializeHandler = ReadOnlyMemoryInt32SerializeHandler
                };

                jsonTypeInfo = JsonMetadataServices.CreateReadOnlyMemoryInfo<int>(options, collectionInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        private void ReadOnlyMemoryInt32SerializeHandler(Utf8JsonWriter writer, global::System.ReadOnlyMemory<int> value)
        {
            writer.WriteStartArray();

            ReadOnlySpan<int> span = value.Span;
            for (int i = 0; i < span.Length; i++)
            {
                int item = span[i];
                writer.WriteNumberValue(item);
            }

            writer.WriteEndArray();
        }

        /// <summary>
        /// Cached type information for <see cref="global::System.Text.Json.JsonElement"/>.
        /// </summary>
        public JsonTypeInfo<global::System.Text.Json.JsonElement> JsonElement => _JsonElement ??= (JsonTypeInfo<global::System.Text.Json.JsonElement>)Options.GetTypeInfo(typeof(global::System.Text.Json.JsonElement));

        private JsonTypeInfo<global::System.Text.Json.JsonElement> Create_JsonElement(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Text.Json.JsonElement>(options, out JsonTypeInfo<global::System.Text.Json.JsonElement> jsonTypeInfo))
            {
                jsonTypeInfo = JsonMetadataServices.CreateValueInfo<global::System.Text.Json.JsonElement>(options, JsonMetadataServices.JsonElementConverter);
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Cached type information for <see cref="int"/>.
        /// </summary>
        public JsonTypeInfo<int> Int32 => _Int32 ??= (JsonTypeInfo<int>)Options.GetTypeInfo(typeof(int));

        private JsonTypeInfo<int> Create_Int32(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<int>(options, out JsonTypeInfo<int> jsonTypeInfo))
            {
                jsonTypeInfo = JsonMetadataServices.CreateValueInfo<int>(options, JsonMetadataServices.Int32Converter);
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
