namespace GeminiDotnet;

using System.Text.Json;
using System.Text.Json.Serialization;

[JsonSourceGenerationOptions(WriteIndented = false, RespectNullableAnnotations = true)]
[JsonSerializable(typeof(ContentGeneration.GenerateContentRequest))]
[JsonSerializable(typeof(ContentGeneration.GenerateContentResponse))]
[JsonSerializable(typeof(Embeddings.EmbedContentRequest))]
[JsonSerializable(typeof(Embeddings.EmbedContentResponse))]
[JsonSerializable(typeof(ErrorResponse))]
internal sealed partial class JsonContext : JsonSerializerContext
{
}
