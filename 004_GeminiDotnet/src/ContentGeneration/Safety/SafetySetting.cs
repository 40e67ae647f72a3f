using System.Diagnostics.CodeAnalysis;
using System.Text.Json.Serialization;

namespace GeminiDotnet.ContentGeneration.Safety
{
    /// <summary>
    /// Safety setting to handle content that might be unsafe or offensive
    /// </summary>
    [method: JsonConstructor]
    public sealed record SafetySetting
    {
        /// <summary>
        /// The category to consider when analysing the response 
        /// </summary>
        [JsonPropertyName("category")]
        [JsonRequired]
        public required string HarmCategory { get; init; }
        

        /// <summary>
        /// The threshold to use
        /// </summary>
        [JsonPropertyName("threshold")]
        [JsonRequired]
        public required string BlockThreshold { get; init; }
    }
}
