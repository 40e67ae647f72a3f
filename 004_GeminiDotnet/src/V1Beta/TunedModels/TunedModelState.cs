/*
 * Lists a tuned model's states, serialized to and from JSON as the attribute strings rather than
 * the member names.
 */
using System.Text.Json.Serialization;

namespace GeminiDotnet.V1Beta.TunedModels;

[JsonConverter(typeof(JsonStringEnumConverter<TunedModelState>))]
public enum TunedModelState
{
    [JsonStringEnumMemberName("STATE_UNSPECIFIED")]
    Unspecified = 0,

    [JsonStringEnumMemberName("CREATING")]
    Creating = 1,

    [JsonStringEnumMemberName("ACTIVE")]
    Active = 2,

    [JsonStringEnumMemberName("FAILED")]
    Failed = 3
}
