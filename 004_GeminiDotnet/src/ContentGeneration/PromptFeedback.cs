using System.Diagnostics.CodeAnalysis;
using System.Text.Json.Serialization;
using GeminiDotnet.ContentGeneration.Safety;

namespace GeminiDotnet.ContentGeneration
{
    /// <summary>
    /// A set of the feedback metadata the prompt specified in <see cref="GenerateContentRequest"/>.content
    /// </summary>
    [method: JsonConstructor]
    public sealed record PromptFeedback
    {
        /// <summary>
        /// Ratings for safety of the prompt. 
        /// There is at most one rating per category.
        /// </summary>
        [JsonRequired]
        public required IReadOnlyList<SafetyRating> SafetyRatings { get; init; }
        

        /// <summary>
        /// Optional. If set, the prompt was blocked
        /// and no candidates are returned. 
        /// Rephrase the prompt.
        /// </summary>
        public BlockReason? BlockReason { get; init; }
    }
}
