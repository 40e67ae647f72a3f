#pragma warning disable CS0618

using GeminiDotnet.V1;
using GeminiDotnet.V1.Batches;
using GeminiDotnet.V1.Models;
using GeminiDotnet.V1.TunedModels;
using System;
using System.Buffers;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Net;
using System.Net.Http;
using System.Net.Http.Json;
using System.Runtime.CompilerServices;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

namespace GeminiDotnet
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Text.Json.SourceGeneration", "10.0.14.21808")]
    [JsonSerializable(typeof(ErrorResponse))]
    [JsonSerializable(typeof(GeminiDotnet.V1.ListOperationsResponse))]
    [JsonSerializable(typeof(GeminiDotnet.V1.Operation))]
    [JsonSerializable(typeof(GeminiDotnet.V1.Empty))]
    [JsonSerializable(typeof(GeminiDotnet.V1.Batches.EmbedContentBatch))]
    [JsonSerializable(typeof(GeminiDotnet.V1.Batches.GenerateContentBatch))]
    [JsonSerializable(typeof(GeminiDotnet.V1.GenerateContentRequest))]
    [JsonSerializable(typeof(GeminiDotnet.V1.GenerateContentResponse))]
    [JsonSerializable(typeof(GeminiDotnet.V1.Models.ListModelsResponse))]
    [JsonSerializable(typeof(GeminiDotnet.V1.Models.Model))]
    [JsonSerializable(typeof(GeminiDotnet.V1.AsyncBatchEmbedContentRequest))]
    [JsonSerializable(typeof(GeminiDotnet.V1.AsyncBatchEmbedContentOperation))]
    [JsonSerializable(typeof(GeminiDotnet.V1.Models.BatchEmbedContentsRequest))]
    [JsonSerializable(typeof(GeminiDotnet.V1.Models.BatchEmbedContentsResponse))]
    [JsonSerializable(typeof(GeminiDotnet.V1.BatchGenerateContentRequest))]
    [JsonSerializable(typeof(GeminiDotnet.V1.BatchGenerateContentOperation))]
    [JsonSerializable(typeof(GeminiDotnet.V1.Models.CountTokensRequest))]
    [JsonSerializable(typeof(GeminiDotnet.V1.Models.CountTokensResponse))]
    [JsonSerializable(typeof(GeminiDotnet.V1.Models.EmbedContentRequest))]
    [JsonSerializable(typeof(GeminiDotnet.V1.Models.EmbedContentResponse))]
    [JsonSerializable(typeof(GeminiDotnet.V1.TunedModels.CancelOperationRequest))]
    [JsonSerializable(typeof(System.Collections.Generic.Dictionary<string, object>))]
    [JsonSourceGenerationOptions(WriteIndented = false, NumberHandling = JsonNumberHandling.AllowReadingFromString)]
    internal partial class V1JsonContext : JsonSerializerContext, IJsonTypeInfoResolver
    {

        public JsonTypeInfo<int?> NullableInt32
        {
            get => field ?? (field = (JsonTypeInfo<int?>)Options.GetTypeInfo(typeof(int?)));
        }

        private JsonTypeInfo<int?> Create_NullableInt32(JsonSerializerOptions options)
        {
            JsonTypeInfo<int?> info;
            if (!TryGetTypeInfoForRuntimeCustomConverter<int?>(options, out info))
            {
                JsonConverter<int?> valueConverter = JsonMetadataServices.GetNullableConverter<int>(options);
                info = JsonMetadataServices.CreateValueInfo<int?>(options, valueConverter);
            }
            info.OriginatingResolver = this;
            return info;
        }

        public JsonTypeInfo<long> Int64
        {
            get => field ?? (field = (JsonTypeInfo<long>)Options.GetTypeInfo(typeof(long)));
        }

        private JsonTypeInfo<long> Create_Int64(JsonSerializerOptions options)
        {
            JsonTypeInfo<long> info;
            if (!TryGetTypeInfoForRuntimeCustomConverter<long>(options, out info))
            {
                info = JsonMetadataServices.CreateValueInfo<long>(options, JsonMetadataServices.Int64Converter);
            }
            info.OriginatingResolver = this;
            return info;
        }

        public JsonTypeInfo<long?> NullableInt64
        {
            get => field ?? (field = (JsonTypeInfo<long?>)Options.GetTypeInfo(typeof(long?)));
        }

        private JsonTypeInfo<long?> Create_NullableInt64(JsonSerializerOptions options)
        {
            JsonTypeInfo<long?> info;
            if (!TryGetTypeInfoForRuntimeCustomConverter<long?>(options, out info))
            {
                JsonConverter<long?> valueConverter = JsonMetadataServices.GetNullableConverter<long>(options);
                info = JsonMetadataServices.CreateValueInfo<long?>(options, valueConverter);
            }
            info.OriginatingResolver = this;
            return info;
        }

        public JsonTypeInfo<object> Object
        {
            get => field ?? (field = (JsonTypeInfo<object>)Options.GetTypeInfo(typeof(object)));
        }

        private JsonTypeInfo<object> Create_Object(JsonSerializerOptions options)
        {
            JsonTypeInfo<object> info;
            if (!TryGetTypeInfoForRuntimeCustomConverter<object>(options, out info))
            {
                info = JsonMetadataServices.CreateValueInfo<object>(options, JsonMetadataServices.ObjectConverter);
            }
            info.OriginatingResolver = this;
            return info;
        }

        public JsonTypeInfo<string> String
        {
            get => field ?? (field = (JsonTypeInfo<string>)Options.GetTypeInfo(typeof(string)));
        }

        private JsonTypeInfo<string> Create_String(JsonSerializerOptions options)
        {
            JsonTypeInfo<string> info;
            if (!TryGetTypeInfoForRuntimeCustomConverter<string>(options, out info))
            {
                info = JsonMetadataServices.CreateValueInfo<string>(options, JsonMetadataServices.StringConverter);
            }
            info.OriginatingResolver = this;
            return info;
        }

        protected override JsonSerializerOptions? GeneratedSerializerOptions { get; } = s_defaultOptions;

        public V1JsonContext() : base(null)
        {
        }

        public V1JsonContext(JsonSerializerOptions options) : base(options)
        {
        }

        private static bool TryGetTypeInfoForRuntimeCustomConverter<TJsonMetadataType>(JsonSerializerOptions options, out JsonTypeInfo<TJsonMetadataType> jsonTypeInfo)
        {
            JsonConverter? converter = GetRuntimeConverterForType(typeof(TJsonMetadataType), options);
            if (converter != null)
            {
                jsonTypeInfo = JsonMetadataServices.CreateValueInfo<TJsonMetadataType>(options, converter);
                return true;
            }
            jsonTypeInfo = null;
            return false;
        }

        private static JsonConverter? GetRuntimeConverterForType(Type type, JsonSerializerOptions options)
        {
            for (int i = 0; i < options.Converters.Count; i++)
            {
                JsonConverter? runtimeConverter = options.Converters[i];
                if (runtimeConverter != null && runtimeConverter.CanConvert(type))
                {
                    return ExpandConverter(type, runtimeConverter, options, validateCanConvert: false);
                }
            }
            return null;
        }

        private static JsonConverter ExpandConverter(Type type, JsonConverter converter, JsonSerializerOptions options, bool validateCanConvert = true)
        {
            if (validateCanConvert && !converter.CanConvert(type))
            {
                throw new InvalidOperationException(string.Format("The converter '{0}' is not compatible with the type '{1}'.", converter.GetType(), type));
            }

            if (converter is JsonConverterFactory factory)
            {
                converter = factory.CreateConverter(type, options);
                if (converter == null || converter is JsonConverterFactory)
                {
                    throw new InvalidOperationException(string.Format("The converter '{0}' cannot return null or a JsonConverterFactory instance.", factory.GetType()));
                }
            }

            return converter;
        }

        public override JsonTypeInfo? GetTypeInfo(Type type)
        {
            Options.TryGetTypeInfo(type, out JsonTypeInfo? info);
            return info;
        }

        JsonTypeInfo? IJsonTypeInfoResolver.GetTypeInfo(Type type, JsonSerializerOptions options)
        {
            if (type == typeof(bool))
            {
                return Create_Boolean(options);
            }

            if (type == typeof(bool?))
            {
                return Create_NullableBoolean(options);
            }

            if (type == typeof(double))
            {
                return Create_Double(options);
            }

            if (type == typeof(double?))
            {
                return Create_NullableDouble(options);
            }

            if (type == typeof(float))
            {
                return Create_Single(options);
            }

            if (type == typeof(float?))
            {
                return Create_NullableSingle(options);
            }

            if (type == typeof(GeminiDotnet.ErrorDetails))
            {
                return Create_ErrorDetails(options);
            }

            if (type == typeof(GeminiDotnet.ErrorResponse))
            {
                return Create_ErrorResponse(options);
            }

            if (type == typeof(GeminiDotnet.V1.AsyncBatchEmbedContentOperation))
            {
                return Create_AsyncBatchEmbedContentOperation(options);
            }

            if (type == typeof(GeminiDotnet.V1.AsyncBatchEmbedContentRequest))
            {
                return Create_AsyncBatchEmbedContentRequest(options);
            }

            if (type == typeof(GeminiDotnet.V1.Batches.BatchState))
            {
                return Create_BatchState(options);
            }

            if (type == typeof(GeminiDotnet.V1.Batches.BatchState?))
            {
                return Create_NullableBatchState(options);
            }

            if (type == typeof(GeminiDotnet.V1.Batches.BatchStats))
            {
                return Create_BatchStats(options);
            }

            if (type == typeof(GeminiDotnet.V1.Batches.EmbedContentBatch))
            {
                return Create_EmbedContentBatch(options);
            }

            if (type == typeof(GeminiDotnet.V1.Batches.EmbedContentBatchOutput))
            {
                return Create_EmbedContentBatchOutput(options);
            }

            if (type == typeof(GeminiDotnet.V1.Batches.EmbedContentBatchStats))
            {
                return Create_EmbedContentBatchStats(options);
            }

            if (type == typeof(GeminiDotnet.V1.Batches.GenerateContentBatch))
            {
                return Create_GenerateContentBatch(options);
            }

            if (type == typeof(GeminiDotnet.V1.Batches.GenerateContentBatchOutput))
            {
                return Create_GenerateContentBatchOutput(options);
            }

            if (type == typeof(GeminiDotnet.V1.Batches.InlinedEmbedContentRequest))
            {
                return Create_InlinedEmbedContentRequest(options);
            }

            if (type == typeof(GeminiDotnet.V1.Batches.InlinedEmbedContentRequests))
            {
                return Create_InlinedEmbedContentRequests(options);
            }

            if (type == typeof(GeminiDotnet.V1.Batches.InlinedEmbedContentResponse))
            {
                return Create_InlinedEmbedContentResponse(options);
            }

            if (type == typeof(GeminiDotnet.V1.Batches.InlinedEmbedContentResponses))
            {
                return Create_InlinedEmbedContentResponses(options);
            }

            if (type == typeof(GeminiDotnet.V1.Batches.InlinedRequest))
            {
                return Create_InlinedRequest(options);
            }

            if (type == typeof(GeminiDotnet.V1.Batches.InlinedRequests))
            {
                return Create_InlinedRequests(options);
            }

            if (type == typeof(GeminiDotnet.V1.Batches.InlinedResponse))
            {
                return Create_InlinedResponse(options);
            }

            if (type == typeof(GeminiDotnet.V1.Batches.InlinedResponses))
            {
                return Create_InlinedResponses(options);
            }

            if (type == typeof(GeminiDotnet.V1.Batches.InputConfiguration))
            {
                return Create_InputConfiguration(options);
            }

            if (type == typeof(GeminiDotnet.V1.Batches.InputEmbedContentConfiguration))
            {
                return Create_InputEmbedContentConfiguration(options);
            }

            if (type == typeof(GeminiDotnet.V1.Batches.Status))
            {
                return Create_Status(options);
            }

            if (type == typeof(GeminiDotnet.V1.BatchGenerateContentOperation))
            {
                return Create_BatchGenerateContentOperation(options);
            }

            if (type == typeof(GeminiDotnet.V1.BatchGenerateContentRequest))
            {
                return Create_BatchGenerateContentRequest(options);
            }

            if (type == typeof(GeminiDotnet.V1.Candidate))
            {
                return Create_Candidate(options);
            }

            if (type == typeof(GeminiDotnet.V1.CandidateFinishReason))
            {
                return Create_CandidateFinishReason(options);
            }

            if (type == typeof(GeminiDotnet.V1.CandidateFinishReason?))
            {
                return Create_NullableCandidateFinishReason(options);
            }

            if (type == typeof(GeminiDotnet.V1.CitationMetadata))
            {
                return Create_CitationMetadata(options);
            }

            if (type == typeof(GeminiDotnet.V1.CitationSource))
            {
                return Create_CitationSource(options);
            }

            if (type == typeof(GeminiDotnet.V1.Empty))
            {
                return Create_Empty(options);
            }

            if (type == typeof(GeminiDotnet.V1.GenerateContentRequest))
            {
                return Create_GenerateContentRequest(options);
            }

            if (type == typeof(GeminiDotnet.V1.GenerateContentResponse))
            {
                return Create_GenerateContentResponse(options);
            }

            if (type == typeof(GenerationConfiguration))
            {
                return Create_GenerationConfiguration(options);
            }

            if (type == typeof(GroundingChunk))
            {
                return Create_GroundingChunk(options);
            }

            if (type == typeof(GroundingMetadata))
            {
                return Create_GroundingMetadata(options);
            }

            if (type == typeof(GeminiDotnet.V1.GroundingSupport))
            {
                return Create_GroundingSupport(options);
            }

            if (type == typeof(GeminiDotnet.V1.HarmCategory))
            {
                return Create_HarmCategory(options);
            }

            if (type == typeof(GeminiDotnet.V1.ListOperationsResponse))
            {
                return Create_ListOperationsResponse(options);
            }

            if (type == typeof(GeminiDotnet.V1.LogprobsResult))
            {
                return Create_LogprobsResult(options);
            }

            if (type == typeof(GeminiDotnet.V1.LogprobsResultCandidate))
            {
                return Create_LogprobsResultCandidate(options);
            }

            if (type == typeof(GeminiDotnet.V1.Models.BatchEmbedContentsRequest))
            {
                return Create_BatchEmbedContentsRequest(options);
            }

            if (type == typeof(GeminiDotnet.V1.Models.BatchEmbedContentsResponse))
            {
                return Create_BatchEmbedContentsResponse(options);
            }

            if (type == typeof(GeminiDotnet.V1.Models.Blob))
            {
                return Create_Blob(options);
            }

            if (type == typeof(GeminiDotnet.V1.Models.Content))
            {
                return Create_Content(options);
            }

            if (type == typeof(ContentEmbedding))
            {
                return Create_ContentEmbedding(options);
            }

            if (type == typeof(GeminiDotnet.V1.Models.CountTokensRequest))
            {
                return Create_CountTokensRequest(options);
            }

            if (type == typeof(GeminiDotnet.V1.Models.CountTokensResponse))
            {
                return Create_CountTokensResponse(options);
            }

            if (type == typeof(EmbedContentConfiguration))
            {
                return Create_EmbedContentConfiguration(options);
            }

            if (type == typeof(EmbedContentRequest))
            {
                return Create_EmbedContentRequest(options);
            }

            if (type == typeof(GeminiDotnet.V1.Models.EmbedContentResponse))
            {
                return Create_EmbedContentResponse(options);
            }

            if (type == typeof(EmbeddingUsageMetadata))
            {
                return Create_EmbeddingUsageMetadata(options);
            }

            if (type == typeof(GenerativeLanguageModality))
            {
                return Create_GenerativeLanguageModality(options);
            }

            if (type == typeof(GenerativeLanguageModality?))
            {
                return Create_NullableGenerativeLanguageModality(options);
            }

            if (type == typeof(ListModelsResponse))
            {
                return Create_ListModelsResponse(options);
            }

            if (type == typeof(GeminiDotnet.V1.Models.ModalityTokenCount))
            {
                return Create_ModalityTokenCount(options);
            }

            if (type == typeof(GeminiDotnet.V1.Models.Model))
            {
                return Create_Model(options);
            }

            if (type == typeof(GeminiDotnet.V1.Models.Part))
            {
                return Create_Part(options);
            }

            if (type == typeof(GeminiDotnet.V1.Models.TaskType))
            {
                return Create_TaskType(options);
            }

            if (type == typeof(GeminiDotnet.V1.Models.TaskType?))
            {
                return Create_NullableTaskType(options);
            }

            if (type == typeof(GeminiDotnet.V1.Models.VideoMetadata))
            {
                return Create_VideoMetadata(options);
            }

            if (type == typeof(ModelStage))
            {
                return Create_ModelStage(options);
            }

            if (type == typeof(ModelStage?))
            {
                return Create_NullableModelStage(options);
            }

            if (type == typeof(ModelStatus))
            {
                return Create_ModelStatus(options);
            }

            if (type == typeof(GeminiDotnet.V1.Operation))
            {
                return Create_Operation(options);
            }

            if (type == typeof(PromptFeedback))
            {
                return Create_PromptFeedback(options);
            }

            if (type == typeof(PromptFeedbackBlockReason))
            {
                return Create_PromptFeedbackBlockReason(options);
            }

            if (type == typeof(PromptFeedbackBlockReason?))
            {
                return Create_NullablePromptFeedbackBlockReason(options);
            }

            if (type == typeof(RetrievalMetadata))
            {
                return Create_RetrievalMetadata(options);
            }

            if (type == typeof(SafetyRating))
            {
                return Create_SafetyRating(options);
            }

            if (type == typeof(SafetyRatingProbability))
            {
                return Create_SafetyRatingProbability(options);
            }

            if (type == typeof(SafetySetting))
            {
                return Create_SafetySetting(options);
            }

            if (type == typeof(SafetySettingThreshold))
            {
                return Create_SafetySettingThreshold(options);
            }

            if (type == typeof(GeminiDotnet.V1.SearchEntryPoint))
            {
                return Create_SearchEntryPoint(options);
            }

            if (type == typeof(GeminiDotnet.V1.Segment))
            {
                return Create_Segment(options);
            }

            if (type == typeof(ServiceTier))
            {
                return Create_ServiceTier(options);
            }

            if (type == typeof(ServiceTier?))
            {
                return Create_NullableServiceTier(options);
            }

            if (type == typeof(GeminiDotnet.V1.TopCandidates))
            {
                return Create_TopCandidates(options);
            }

            if (type == typeof(GeminiDotnet.V1.TunedModels.CancelOperationRequest))
            {
                return Create_CancelOperationRequest(options);
            }

            if (type == typeof(GeminiDotnet.V1.UrlContextMetadata))
            {
                return Create_UrlContextMetadata(options);
            }

            if (type == typeof(GeminiDotnet.V1.UrlMetadata))
            {
                return Create_UrlMetadata(options);
            }

            if (type == typeof(GeminiDotnet.V1.UrlMetadataUrlRetrievalStatus))
            {
                return Create_UrlMetadataUrlRetrievalStatus(options);
            }

            if (type == typeof(GeminiDotnet.V1.UrlMetadataUrlRetrievalStatus?))
            {
                return Create_NullableUrlMetadataUrlRetrievalStatus(options);
            }

            if (type == typeof(GeminiDotnet.V1.UsageMetadata))
            {
                return Create_UsageMetadata(options);
            }

            if (type == typeof(Web))
            {
                return Create_Web(options);
            }

            if (type == typeof(System.Collections.Generic.Dictionary<string, object>))
            {
                return Create_DictionaryStringObject(options);
            }

            if (type == typeof(System.Collections.Generic.IReadOnlyList<GeminiDotnet.V1.Batches.InlinedEmbedContentRequest>))
            {
                return Create_IReadOnlyListInlinedEmbedContentRequest(options);
            }

            if (type == typeof(System.Collections.Generic.IReadOnlyList<GeminiDotnet.V1.Batches.InlinedEmbedContentResponse>))
            {
                return Create_IReadOnlyListInlinedEmbedContentResponse(options);
            }

            if (type == typeof(System.Collections.Generic.IReadOnlyList<GeminiDotnet.V1.Batches.InlinedRequest>))
            {
                return Create_IReadOnlyListInlinedRequest(options);
            }

            if (type == typeof(System.Collections.Generic.IReadOnlyList<GeminiDotnet.V1.Batches.InlinedResponse>))
            {
                return Create_IReadOnlyListInlinedResponse(options);
            }

            if (type == typeof(System.Collections.Generic.IReadOnlyList<GeminiDotnet.V1.Candidate>))
            {
                return Create_IReadOnlyListCandidate(options);
            }

            if (type == typeof(System.Collections.Generic.IReadOnlyList<GeminiDotnet.V1.CitationSource>))
            {
                return Create_IReadOnlyListCitationSource(options);
            }

            if (type == typeof(System.Collections.Generic.IReadOnlyList<GroundingChunk>))
            {
                return Create_IReadOnlyListGroundingChunk(options);
            }

            if (type == typeof(System.Collections.Generic.IReadOnlyList<GeminiDotnet.V1.GroundingSupport>))
            {
                return Create_IReadOnlyListGroundingSupport(options);
            }

            if (type == typeof(System.Collections.Generic.IReadOnlyList<GeminiDotnet.V1.LogprobsResultCandidate>))
            {
                return Create_IReadOnlyListLogprobsResultCandidate(options);
            }

            if (type == typeof(System.Collections.Generic.IReadOnlyList<GeminiDotnet.V1.Models.Content>))
            {
                return Create_IReadOnlyListContent(options);
            }

            if (type == typeof(System.Collections.Generic.IReadOnlyList<GeminiDotnet.V1.Models.ContentEmbedding>))
            {
                return Create_IReadOnlyListContentEmbedding(options);
            }

            if (type == typeof(System.Collections.Generic.IReadOnlyList<EmbedContentRequest>))
            {
                return Create_IReadOnlyListEmbedContentRequest(options);
            }

            if (type == typeof(System.Collections.Generic.IReadOnlyList<GeminiDotnet.V1.Models.ModalityTokenCount>))
            {
                return Create_IReadOnlyListModalityTokenCount(options);
            }

            if (type == typeof(System.Collections.Generic.IReadOnlyList<GeminiDotnet.V1.Models.Model>))
            {
                return Create_IReadOnlyListModel(options);
            }

            if (type == typeof(System.Collections.Generic.IReadOnlyList<GeminiDotnet.V1.Models.Part>))
            {
                return Create_IReadOnlyListPart(options);
            }

            if (type == typeof(System.Collections.Generic.IReadOnlyList<GeminiDotnet.V1.Operation>))
            {
                return Create_IReadOnlyListOperation(options);
            }

            if (type == typeof(System.Collections.Generic.IReadOnlyList<SafetyRating>))
            {
                return Create_IReadOnlyListSafetyRating(options);
            }

            if (type == typeof(System.Collections.Generic.IReadOnlyList<SafetySetting>))
            {
                return Create_IReadOnlyListSafetySetting(options);
            }

            if (type == typeof(System.Collections.Generic.IReadOnlyList<TopCandidates>))
            {
                return Create_IReadOnlyListTopCandidates(options);
            }

            if (type == typeof(System.Collections.Generic.IReadOnlyList<GeminiDotnet.V1.UrlMetadata>))
            {
                return Create_IReadOnlyListUrlMetadata(options);
            }

            if (type == typeof(System.Collections.Generic.IReadOnlyList<string>))
            {
                return Create_IReadOnlyListString(options);
            }

            if (type == typeof(System.DateTimeOffset))
            {
                return Create_DateTimeOffset(options);
            }

            if (type == typeof(System.DateTimeOffset?))
            {
                return Create_NullableDateTimeOffset(options);
            }

            if (type == typeof(System.Net.HttpStatusCode))
            {
                return Create_HttpStatusCode(options);
            }

            if (type == typeof(System.ReadOnlyMemory<byte>))
            {
                return Create_ReadOnlyMemoryByte(options);
            }

            if (type == typeof(System.ReadOnlyMemory<float>))
            {
                return Create_ReadOnlyMemorySingle(options);
            }

            if (type == typeof(System.ReadOnlyMemory<System.Text.Json.JsonElement>))
            {
                return Create_ReadOnlyMemoryJsonElement(options);
            }

            if (type == typeof(System.ReadOnlyMemory<int>))
            {
                return Create_ReadOnlyMemoryInt32(options);
            }

            if (type == typeof(System.Text.Json.JsonElement))
            {
                return Create_JsonElement(options);
            }

            if (type == typeof(int))
            {
                return Create_Int32(options);
            }

            if (type == typeof(int?))
            {
                return Create_NullableInt32(options);
            }

            if (type == typeof(long))
            {
                return Create_Int64(options);
            }

            if (type == typeof(long?))
            {
                return Create_NullableInt64(options);
            }

            if (type == typeof(object))
            {
                return Create_Object(options);
            }

            if (type == typeof(string))
            {
                return Create_String(options);
            }

            return null;
        }
    }
}

#pragma warning restore CS0618
