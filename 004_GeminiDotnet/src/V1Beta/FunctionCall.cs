using System.Net.Http.Json;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace GeminiDotnet.V1Beta;

public partial class FunctionCall
{
    /// <summary>Optional. The function parameters and values in JSON object format.
    /// </summary>
    [JsonPropertyName("args")]
    public JsonElement Arguments { get; init; }

    /// <summary>Optional. Unique id of the function call.
    /// </summary>
    [JsonPropertyName("id")]
    public string? Id { get; init; }

    /// <summary>Required. 
    /// The name of the function to call.
    /// </summary>
    [JsonRequired]
    [JsonPropertyName("name")]
    public required string Name { get; init; }
}
