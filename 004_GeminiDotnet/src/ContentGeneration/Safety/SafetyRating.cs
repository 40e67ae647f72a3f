using System.Diagnostics.CodeAnalysis;
using System.Text.Json.Serialization;

namespace GeminiDotnet.ContentGeneration.Safety
{
    /// <summary>
    /// Safety rating corresponding to single HarmCategory.
    /// </summary>
    [method: JsonConstructor]
    public sealed record SafetyRating
    {
        /// <summary>
        /// The category for this rating.
        /// </summary>
        [JsonRequired]
        public required string Category { get; init; }
        

        /// <summary>
        /// The probability of harm for this content.
        /// </summary>
        [JsonRequired]
        public required string Probability { get; init; }

        /// <summary>
        /// Was this content blocked because of this rating?
        /// </summary>
        [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingDefault)]
        public bool Blocked { get; init; }
    }
}
