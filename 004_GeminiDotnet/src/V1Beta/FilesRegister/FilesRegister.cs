using GeminiDotnet.V1Beta.Files;
using System.Net.Http.Json;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace GeminiDotnet.V1Beta.FilesRegister;

public partial class RegisterFilesRequest
{
    /// <summary>Required. 
    /// The Google Cloud Storage URIs to upload the remote files to be 
    /// registered.
    /// </summary>
    [JsonRequired]
    [JsonPropertyName("uris")]
    public required IReadOnlyList<string> Uris { get; init; }
}

public partial class RegisterFilesResponse
{
    /// <summary>
    /// The registered files.
    /// </summary>
    [JsonPropertyName("files")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingDefault)]
    public IReadOnlyList<GeminiDotnet.V1Beta.Files.File>? Files { get; init; }
}
