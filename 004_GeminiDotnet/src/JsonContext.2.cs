using System.Text.Json.Serialization;
using GeminiDotnet.Embeddings;

namespace GeminiDotnet;

/// <summary>
/// JSON serialization context for the Gemini API types using source generation.
/// Optimized for performance with specified options for minimized output and strict property handling.
/// </summary>
[JsonSerializable(typeof(ContentGeneration.GenerateContentRequest))]
[JsonSerializable(typeof(ContentGeneration.GenerateContentResponse))]
[JsonSerializable(typeof(EmbedContentRequest))]
[JsonSerializable(typeof(EmbedContentResponse))]
[JsonSerializable(typeof(ErrorResponse))]
[JsonSourceGenerationOptions(WriteIndented = false, RespectNullableAnnotations = true)]
internal sealed partial class JsonContext : JsonSerializerContext
{
}
