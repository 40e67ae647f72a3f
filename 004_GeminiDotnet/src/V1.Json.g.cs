using System.Collections.Generic;

#nullable enable

#pragma warning disable CS8618
#pragma warning disable CS8632

namespace GeminiDotnet;
[System.Text.Json.Serialization.JsonSourceGenerationOptions(WriteIndented = false, NumberHandling = System.Text.Json.Serialization.JsonNumberHandling.AllowReadingFromString)]
[System.Text.Json.Serialization.JsonSerializable(typeof(global::System.Collections.Generic.Dictionary<string, object>))]
[System.Text.Json.Serialization.JsonSerializable(typeof(global::ErrorResponse))]
[System.Text.Json.Serialization.JsonSerializable(typeof(global::GeminiDotnet.V1.ListOperationsResponse))]
[System.Text.Json.Serialization.JsonSerializable(typeof(global::GeminiDotnet.V1.Operation))]
[System.Text.Json.Serialization.JsonSerializable(typeof(global::GeminiDotnet.V1.Empty))]
[System.Text.Json.Serialization.JsonSerializable(typeof(global::GeminiDotnet.V1.Batches.EmbedContentBatch))]
[System.Text.Json.Serialization.JsonSerializable(typeof(global::GeminiDotnet.V1.Batches.GenerateContentBatch))]
[System.Text.Json.Serialization.JsonSerializable(typeof(global::GeminiDotnet.V1.GenerateContentRequest))]
[System.Text.Json.Serialization.JsonSerializable(typeof(global::GeminiDotnet.V1.GenerateContentResponse))]
[System.Text.Json.Serialization.JsonSerializable(typeof(global::GeminiDotnet.V1.Models.ListModelsResponse))]
[System.Text.Json.Serialization.JsonSerializable(typeof(global::GeminiDotnet.V1.Models.Model))]
[System.Text.Json.Serialization.JsonSerializable(typeof(global::GeminiDotnet.V1.AsyncBatchEmbedContentRequest))]
[System.Text.Json.Serialization.JsonSerializable(typeof(global::GeminiDotnet.V1.AsyncBatchEmbedContentOperation))]
[System.Text.Json.Serialization.JsonSerializable(typeof(global::GeminiDotnet.V1.Models.BatchEmbedContentsRequest))]
[System.Text.Json.Serialization.JsonSerializable(typeof(global::GeminiDotnet.V1.Models.BatchEmbedContentsResponse))]
[System.Text.Json.Serialization.JsonSerializable(typeof(global::GeminiDotnet.V1.BatchGenerateContentRequest))]
[System.Text.Json.Serialization.JsonSerializable(typeof(global::GeminiDotnet.V1.BatchGenerateContentOperation))]
[System.Text.Json.Serialization.JsonSerializable(typeof(global::GeminiDotnet.V1.Models.CountTokensRequest))]
[System.Text.Json.Serialization.JsonSerializable(typeof(global::GeminiDotnet.V1.Models.CountTokensResponse))]
[System.Text.Json.Serialization.JsonSerializable(typeof(global::GeminiDotnet.V1.Models.EmbedContentRequest))]
[System.Text.Json.Serialization.JsonSerializable(typeof(global::GeminiDotnet.V1.Models.EmbedContentResponse))]
[System.Text.Json.Serialization.JsonSerializable(typeof(global::GeminiDotnet.V1.TunedModels.CancelOperationRequest))]
[global::System.CodeDom.Compiler.GeneratedCode("System.Text.Json.SourceGeneration", "10.0.14.21808")]
internal partial class V1JsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
{
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<bool> _Boolean;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<bool?> _NullableBoolean;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<double> _Double;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<double?> _NullableDouble;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<float> _Single;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<float?> _NullableSingle;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ErrorDetails> _ErrorDetails;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ErrorResponse> _ErrorResponse;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1.AsyncBatchEmbedContentOperation> _AsyncBatchEmbedContentOperation;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1.AsyncBatchEmbedContentRequest> _AsyncBatchEmbedContentRequest;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1.Batches.BatchState> _BatchState;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1.Batches.BatchState?> _NullableBatchState;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1.Batches.BatchStats> _BatchStats;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1.Batches.EmbedContentBatch> _EmbedContentBatch;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1.Batches.EmbedContentBatchOutput> _EmbedContentBatchOutput;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1.Batches.EmbedContentBatchStats> _EmbedContentBatchStats;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1.Batches.GenerateContentBatch> _GenerateContentBatch;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1.Batches.GenerateContentBatchOutput> _GenerateContentBatchOutput;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1.Batches.InlinedEmbedContentRequest> _InlinedEmbedContentRequest;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1.Batches.InlinedEmbedContentRequests> _InlinedEmbedContentRequests;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1.Batches.InlinedEmbedContentResponse> _InlinedEmbedContentResponse;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1.Batches.InlinedEmbedContentResponses> _InlinedEmbedContentResponses;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1.Batches.InlinedRequest> _InlinedRequest;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1.Batches.InlinedRequests> _InlinedRequests;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1.Batches.InlinedResponse> _InlinedResponse;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1.Batches.InlinedResponses> _InlinedResponses;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1.Batches.InputConfiguration> _InputConfiguration;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1.Batches.InputEmbedContentConfiguration> _InputEmbedContentConfiguration;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1.Batches.Status> _Status;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1.BatchGenerateContentOperation> _BatchGenerateContentOperation;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1.BatchGenerateContentRequest> _BatchGenerateContentRequest;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1.Candidate> _Candidate;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1.CandidateFinishReason> _CandidateFinishReason;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1.CandidateFinishReason?> _NullableCandidateFinishReason;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1.CitationMetadata> _CitationMetadata;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1.CitationSource> _CitationSource;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1.Empty> _Empty;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1.GenerateContentRequest> _GenerateContentRequest;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1.GenerateContentResponse> _GenerateContentResponse;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1.GenerationConfiguration> _GenerationConfiguration;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1.GroundingChunk> _GroundingChunk;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1.GroundingMetadata> _GroundingMetadata;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1.GroundingSupport> _GroundingSupport;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1.HarmCategory> _HarmCategory;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1.ListOperationsResponse> _ListOperationsResponse;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1.LogprobsResult> _LogprobsResult;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1.LogprobsResultCandidate> _LogprobsResultCandidate;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1.Models.BatchEmbedContentsRequest> _BatchEmbedContentsRequest;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1.Models.BatchEmbedContentsResponse> _BatchEmbedContentsResponse;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1.Models.Blob> _Blob;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1.Models.Content> _Content;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1.Models.ContentEmbedding> _ContentEmbedding;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1.Models.CountTokensRequest> _CountTokensRequest;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1.Models.CountTokensResponse> _CountTokensResponse;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1.Models.EmbedContentConfiguration> _EmbedContentConfiguration;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1.Models.EmbedContentRequest> _EmbedContentRequest;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1.Models.EmbedContentResponse> _EmbedContentResponse;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1.Models.EmbeddingUsageMetadata> _EmbeddingUsageMetadata;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1.Models.GenerativeLanguageModality> _GenerativeLanguageModality;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1.Models.GenerativeLanguageModality?> _NullableGenerativeLanguageModality;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1.Models.ListModelsResponse> _ListModelsResponse;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1.Models.ModalityTokenCount> _ModalityTokenCount;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1.Models.Model> _Model;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1.Models.Part> _Part;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1.Models.TaskType> _TaskType;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1.Models.TaskType?> _NullableTaskType;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1.Models.VideoMetadata> _VideoMetadata;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1.ModelStage> _ModelStage;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1.ModelStage?> _NullableModelStage;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1.ModelStatus> _ModelStatus;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1.Operation> _Operation;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1.PromptFeedback> _PromptFeedback;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1.PromptFeedbackBlockReason> _PromptFeedbackBlockReason;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1.PromptFeedbackBlockReason?> _NullablePromptFeedbackBlockReason;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1.RetrievalMetadata> _RetrievalMetadata;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1.SafetyRating> _SafetyRating;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1.SafetyRatingProbability> _SafetyRatingProbability;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1.SafetySetting> _SafetySetting;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1.SafetySettingThreshold> _SafetySettingThreshold;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1.SearchEntryPoint> _SearchEntryPoint;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1.Segment> _Segment;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1.ServiceTier> _ServiceTier;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1.ServiceTier?> _NullableServiceTier;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1.TopCandidates> _TopCandidates;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1.TunedModels.CancelOperationRequest> _CancelOperationRequest;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1.UrlContextMetadata> _UrlContextMetadata;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1.UrlMetadata> _UrlMetadata;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1.UrlMetadataUrlRetrievalStatus> _UrlMetadataUrlRetrievalStatus;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1.UrlMetadataUrlRetrievalStatus?> _NullableUrlMetadataUrlRetrievalStatus;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1.UsageMetadata> _UsageMetadata;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GeminiDotnet.V1.Web> _Web;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.Dictionary<string, object>> _DictionaryStringObject;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1.Batches.InlinedEmbedContentRequest?>> _IReadOnlyListInlinedEmbedContentRequest;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1.Batches.InlinedEmbedContentResponse?>> _IReadOnlyListInlinedEmbedContentResponse;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1.Batches.InlinedRequest?>> _IReadOnlyListInlinedRequest;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1.Batches.InlinedResponse?>> _IReadOnlyListInlinedResponse;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1.Candidate?>> _IReadOnlyListCandidate;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1.CitationSource?>> _IReadOnlyListCitationSource;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1.GroundingChunk?>> _IReadOnlyListGroundingChunk;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1.GroundingSupport?>> _IReadOnlyListGroundingSupport;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1.LogprobsResultCandidate?>> _IReadOnlyListLogprobsResultCandidate;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1.Models.Content?>> _IReadOnlyListContent;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1.Models.ContentEmbedding?>> _IReadOnlyListContentEmbedding;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1.Models.EmbedContentRequest?>> _IReadOnlyListEmbedContentRequest;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1.Models.ModalityTokenCount?>> _IReadOnlyListModalityTokenCount;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1.Models.Model?>> _IReadOnlyListModel;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1.Models.Part?>> _IReadOnlyListPart;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1.Operation?>> _IReadOnlyListOperation;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1.SafetyRating?>> _IReadOnlyListSafetyRating;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1.SafetySetting?>> _IReadOnlyListSafetySetting;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1.TopCandidates?>> _IReadOnlyListTopCandidates;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IReadOnlyList<global::GeminiDotnet.V1.UrlMetadata?>> _IReadOnlyListUrlMetadata;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IReadOnlyList<string?>> _IReadOnlyListString;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.DateTimeOffset> _DateTimeOffset;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.DateTimeOffset?> _NullableDateTimeOffset;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Net.HttpStatusCode> _HttpStatusCode;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.ReadOnlyMemory<byte>> _ReadOnlyMemoryByte;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.ReadOnlyMemory<float>> _ReadOnlyMemorySingle;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.ReadOnlyMemory<global::System.Text.Json.JsonElement>> _ReadOnlyMemoryJsonElement;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.ReadOnlyMemory<int>> _ReadOnlyMemoryInt32;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Text.Json.JsonElement> _JsonElement;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<int> _Int32;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<int?> _NullableInt32;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<long> _Int64;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<long?> _NullableInt64;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<object> _Object;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<string> _String;
    private const global::System.Reflection.BindingFlags InstanceMemberBindingFlags = global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic;

    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<bool> Boolean
    {
        get => _Boolean ?? (_Boolean = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<bool>)Options.GetTypeInfo(typeof(bool)));
    }

    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<bool> Create_Boolean(global::System.Text.Json.JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<bool>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<bool> jsonTypeInfo))
        {
            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<bool>(options, global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.BooleanConverter);
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<bool?> NullableBoolean
    {
        get => _NullableBoolean ?? (_NullableBoolean = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<bool?>)Options.GetTypeInfo(typeof(bool?)));
    }

    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<bool?> Create_NullableBoolean(global::System.Text.Json.JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<bool?>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<bool?> jsonTypeInfo))
        {
            global::System.Text.Json.Serialization.JsonConverter converter = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.GetNullableConverter<bool>(options);
            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<bool?>(options, converter);
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<double> Double
    {
        get => _Double ?? (_Double = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<double>)Options.GetTypeInfo(typeof(double)));
    }

    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<double> Create_Double(global::System.Text.Json.JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<double>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<double> jsonTypeInfo))
        {
            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<double>(options, global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.DoubleConverter);
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<double?> NullableDouble
    {
        get => _NullableDouble ?? (_NullableDouble = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<double?>)Options.GetTypeInfo(typeof(double?)));
    }

    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<double?> Create_NullableDouble(global::System.Text.Json.JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<double?>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<double?> jsonTypeInfo))
        {
            global::System.Text.Json.Serialization.JsonConverter converter = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.GetNullableConverter<double>(options);
            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<double?>(options, converter);
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<float> Single
    {
        get => _Single ?? (_Single = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<float>)Options.GetTypeInfo(typeof(float)));
    }

    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<float> Create_Single(global::System.Text.Json.JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<float>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<float> jsonTypeInfo))
        {
            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<float>(options, global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.SingleConverter);
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<float?> NullableSingle
    {
        get => _NullableSingle ?? (_NullableSingle = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<float?>)Options.GetTypeInfo(typeof(float?)));
    }

    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<float?> Create_NullableSingle(global::System.Text.Json.JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<float?>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<float?> jsonTypeInfo))
        {
            global::System.Text.Json.Serialization.JsonConverter converter = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.GetNullableConverter<float>(options);
            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<float?>(options, converter);
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ErrorDetails> ErrorDetails
    {
        get => _ErrorDetails ?? (_ErrorDetails = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ErrorDetails>)Options.GetTypeInfo(typeof(global::ErrorDetails)));
    }
}
