/*
 * Encodes a URL retrieval outcome that the JSON converter reads and writes as the string in each
 * member's attribute, not as the C# member name or the number.
 */
using System.Text.Json.Serialization;

namespace GeminiDotnet.V1Beta.Models;

[JsonConverter(typeof(JsonStringEnumConverter<UrlMetadataUrlRetrievalStatus>))]
public enum UrlMetadataUrlRetrievalStatus
{
    /// <summary>
    /// Zero is the enum's default value, so an uninitialized field reads as Unspecified.
    /// </summary>
    [JsonStringEnumMemberName("URL_RETRIEVAL_STATUS_UNSPECIFIED")]
    Unspecified = 0,

    [JsonStringEnumMemberName("URL_RETRIEVAL_STATUS_SUCCESS")]
    Success = 1,

    [JsonStringEnumMemberName("URL_RETRIEVAL_STATUS_ERROR")]
    Error = 2,

    [JsonStringEnumMemberName("URL_RETRIEVAL_STATUS_PAYWALL")]
    Paywall = 3,

    [JsonStringEnumMemberName("URL_RETRIEVAL_STATUS_UNSAFE")]
    Unsafe = 4
}
