using System.Text.Json.Serialization;
using GeminiDotnet.ContentGeneration;
using GeminiDotnet.ContentGeneration.Safety;
using GeminiDotnet.Embeddings;

namespace GeminiDotnet
{
    [JsonSerializable(typeof(GenerateContentRequest))]
    [JsonSerializable(typeof(GenerateContentResponse))]

    [JsonSerializable(typeof(EmbedContentRequest))]
    [JsonSerializable(typeof(EmbedContentResponse))]

    [JsonSerializable(typeof(ErrorResponse))]

    [JsonSourceGenerationOptions(WriteIndented = false, RespectNullableAnnotations = true)]
    internal sealed partial class JsonContext : JsonSerializerContext
    {
    }
}   
