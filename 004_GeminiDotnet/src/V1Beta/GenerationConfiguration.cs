/*
 * Describes the generation settings sent to the model service and registers the request and
 * response types that System.Text.Json handles through compile-time source generation instead of
 * reflection. Each settings property carries `JsonIgnoreCondition.WhenWritingDefault`, so only the
 * values a caller sets are written. Unset nullables are null, and an unset `JsonElement` has the
 * default Undefined kind. For example, a configuration with only `Temperature = 0.5f` serializes
 * as {"temperature":0.5}. The context class below lists the root types. The source generator also
 * emits metadata for the types those roots reach, so a nested record such as this one can be
 * handled without being listed itself.
 */
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace GeminiDotnet.V1Beta
{
    /// <summary>
    /// Configuration options for model generation and outputs.
    /// </summary>
    public record GenerationConfiguration(
        [property: JsonPropertyName("stopSequences"), JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingDefault)] IReadOnlyList<string>? StopSequences = null,
        [property: JsonPropertyName("responseMimeType"), JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingDefault)] string? ResponseMimeType = null,
        [property: JsonPropertyName("responseModalities"), JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingDefault)] IReadOnlyList<ResponseModality>? ResponseModalities = null,
        [property: JsonPropertyName("candidateCount"), JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingDefault)] int? CandidateCount = null,
        [property: JsonPropertyName("maxOutputTokens"), JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingDefault)] int? MaxOutputTokens = null,
        [property: JsonPropertyName("temperature"), JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingDefault)] float? Temperature = null,
        [property: JsonPropertyName("topP"), JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingDefault)] float? TopP = null,
        [property: JsonPropertyName("topK"), JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingDefault)] int? TopK = null,
        [property: JsonPropertyName("seed"), JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingDefault)] int? Seed = null,
        [property: JsonPropertyName("presencePenalty"), JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingDefault)] float? PresencePenalty = null,
        [property: JsonPropertyName("frequencyPenalty"), JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingDefault)] float? FrequencyPenalty = null,
        [property: JsonPropertyName("responseSchema"), JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingDefault)] CachedContents.Schema? ResponseSchema = null,
        [property: JsonPropertyName("responseJsonSchema"), JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingDefault)] JsonElement ResponseJsonSchema = default,
        [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingDefault)] JsonElement _responseJsonSchema = default,
        [property: JsonPropertyName("speechConfig"), JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingDefault)] SpeechConfiguration? SpeechConfiguration = null,
        [property: JsonPropertyName("thinkingConfig"), JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingDefault)] ThinkingConfiguration? ThinkingConfiguration = null,
        [property: JsonPropertyName("responseLogprobs"), JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingDefault)] bool? ResponseLogprobs = null,
        [property: JsonPropertyName("logprobs"), JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingDefault)] int? Logprobs = null,
        [property: JsonPropertyName("enableEnhancedCivicAnswers"), JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingDefault)] bool? EnableEnhancedCivicAnswers = null,
        [property: JsonPropertyName("mediaResolution"), JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingDefault)] GenerationConfigMediaResolution? MediaResolution = null,
        [property: JsonPropertyName("imageConfig"), JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingDefault)] ImageConfiguration? ImageConfiguration = null);
}

namespace GeminiDotnet
{
    // These options apply to every type in this context. `WriteIndented = false` keeps request
    // bodies compact on one line. `AllowReadingFromString` makes numeric properties accept quoted
    // numbers when reading, so a response field sent as "2" still deserializes to the integer 2.
    // Writing is unchanged and still emits bare numbers. Callers must pass this context's
    // generated type info, or an options instance that uses it, for the listed types to use the
    // generated code. The class is `partial` and empty because the source generator supplies its
    // members. Registering `Dictionary<string, object>` lets loosely shaped JSON objects be read
    // or written through the same context.
    [JsonSourceGenerationOptions(
        WriteIndented = false,
        NumberHandling = JsonNumberHandling.AllowReadingFromString)]
    [JsonSerializable(typeof(Dictionary<string, object>))]
    [JsonSerializable(typeof(ErrorResponse))]
    [JsonSerializable(typeof(V1Beta.ListOperationsResponse))]
    [JsonSerializable(typeof(V1Beta.Operation))]
    [JsonSerializable(typeof(V1Beta.Empty))]
    [JsonSerializable(typeof(V1Beta.Batches.EmbedContentBatch))]
    [JsonSerializable(typeof(V1Beta.Batches.GenerateContentBatch))]
    [JsonSerializable(typeof(V1Beta.CachedContents.ListCachedContentsResponse))]
    [JsonSerializable(typeof(V1Beta.CachedContents.CachedContent))]
    [JsonSerializable(typeof(V1Beta.Corpora.ListCorporaResponse))]
    [JsonSerializable(typeof(V1Beta.Corpora.Corpus))]
    [JsonSerializable(typeof(V1Beta.ListPermissionsResponse))]
    [JsonSerializable(typeof(V1Beta.Permission))]
    [JsonSerializable(typeof(V1Beta.GenerateContentRequest))]
    [JsonSerializable(typeof(V1Beta.GenerateContentResponse))]
    [JsonSerializable(typeof(V1Beta.Files.ListFilesResponse))]
    [JsonSerializable(typeof(V1Beta.Files.CreateFileRequest))]
    [JsonSerializable(typeof(V1Beta.Files.CreateFileResponse))]
    [JsonSerializable(typeof(V1Beta.FilesRegister.RegisterFilesRequest))]
    [JsonSerializable(typeof(V1Beta.FilesRegister.RegisterFilesResponse))]
    [JsonSerializable(typeof(V1Beta.Files.File))]
    [JsonSerializable(typeof(V1Beta.Files.DownloadFileResponse))]
    [JsonSerializable(typeof(V1Beta.FileSearchStores.ListFileSearchStoresResponse))]
    [JsonSerializable(typeof(V1Beta.FileSearchStores.FileSearchStore))]
    [JsonSerializable(typeof(V1Beta.FileSearchStores.ImportFileRequest))]
    [JsonSerializable(typeof(V1Beta.FileSearchStores.ImportFileOperation))]
    [JsonSerializable(typeof(V1Beta.FileSearchStores.UploadToFileSearchStoreRequest))]
    [JsonSerializable(typeof(V1Beta.FileSearchStores.UploadToFileSearchStoreOperation))]
    [JsonSerializable(typeof(V1Beta.FileSearchStores.ListDocumentsResponse))]
    [JsonSerializable(typeof(V1Beta.FileSearchStores.Document))]
    [JsonSerializable(typeof(V1Beta.GeneratedFiles.ListGeneratedFilesResponse))]
    [JsonSerializable(typeof(V1Beta.GeneratedFiles.GeneratedFile))]
    [JsonSerializable(typeof(V1Beta.Models.ListModelsResponse))]
    [JsonSerializable(typeof(V1Beta.Models.Model))]
    [JsonSerializable(typeof(V1Beta.AsyncBatchEmbedContentRequest))]
    [JsonSerializable(typeof(V1Beta.AsyncBatchEmbedContentOperation))]
    [JsonSerializable(typeof(V1Beta.Models.BatchEmbedContentsRequest))]
    [JsonSerializable(typeof(V1Beta.Models.BatchEmbedContentsResponse))]
    [JsonSerializable(typeof(V1Beta.Models.BatchEmbedTextRequest))]
    [JsonSerializable(typeof(V1Beta.Models.BatchEmbedTextResponse))]
    [JsonSerializable(typeof(V1Beta.BatchGenerateContentRequest))]
    [JsonSerializable(typeof(V1Beta.BatchGenerateContentOperation))]
    [JsonSerializable(typeof(V1Beta.Models.CountMessageTokensRequest))]
    [JsonSerializable(typeof(V1Beta.Models.CountMessageTokensResponse))]
    [JsonSerializable(typeof(V1Beta.Models.CountTextTokensRequest))]
    [JsonSerializable(typeof(V1Beta.Models.CountTextTokensResponse))]
    [JsonSerializable(typeof(V1Beta.Models.CountTokensRequest))]
    [JsonSerializable(typeof(V1Beta.Models.CountTokensResponse))]
    [JsonSerializable(typeof(V1Beta.Models.EmbedContentRequest))]
    [JsonSerializable(typeof(V1Beta.Models.EmbedContentResponse))]
    [JsonSerializable(typeof(V1Beta.Models.EmbedTextRequest))]
    [JsonSerializable(typeof(V1Beta.Models.EmbedTextResponse))]
    [JsonSerializable(typeof(V1Beta.Models.GenerateAnswerRequest))]
    [JsonSerializable(typeof(V1Beta.Models.GenerateAnswerResponse))]
    [JsonSerializable(typeof(V1Beta.Models.GenerateMessageRequest))]
    [JsonSerializable(typeof(V1Beta.Models.GenerateMessageResponse))]
    [JsonSerializable(typeof(V1Beta.GenerateTextRequest))]
    [JsonSerializable(typeof(V1Beta.GenerateTextResponse))]
    [JsonSerializable(typeof(V1Beta.Models.PredictRequest))]
    [JsonSerializable(typeof(V1Beta.Models.PredictResponse))]
    [JsonSerializable(typeof(V1Beta.Models.PredictLongRunningRequest))]
    [JsonSerializable(typeof(V1Beta.Models.PredictLongRunningOperation))]
    [JsonSerializable(typeof(V1Beta.TunedModels.ListTunedModelsResponse))]
    [JsonSerializable(typeof(V1Beta.TunedModels.TunedModel))]
    [JsonSerializable(typeof(V1Beta.TunedModels.CreateTunedModelOperation))]
    [JsonSerializable(typeof(V1Beta.TunedModels.TransferOwnershipRequest))]
    [JsonSerializable(typeof(V1Beta.TunedModels.TransferOwnershipResponse))]
    internal partial class V1BetaJsonContext : JsonSerializerContext { }
}
