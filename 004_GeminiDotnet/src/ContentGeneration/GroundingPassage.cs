using System.Diagnostics.CodeAnalysis;
using System.Text.Json.Serialization;

namespace GeminiDotnet.ContentGeneration;

/// <summary>
/// Identifier for the part within a GroundingPassage.
/// </summary>
[UsedImplicitly]
public sealed record GroundingPassage
{
    /// <summary>
    /// Output only. ID of the passage matching the GenerateAnswerRequest's GroundingPassage.id.
    /// </summary>
    [JsonPropertyName("passageId")]
    public required string PassageId { get; [UsedImplicitly] init; }

    /// <summary>
    /// Output only. Index of the part within the GenerateAnswerRequest's GroundingPassage.content.
    /// </summary>
    [JsonPropertyName("partIndex")]
    public required int PartIndex { get; [UsedImplicitly] init; }

    /// <summary>
    /// Backs `with` expressions. It must assign both required members, as SetsRequiredMembers
    /// promises the compiler.
    /// </summary>
    [SetsRequiredMembers]
    [UsedImplicitly]
    private GroundingPassage(GroundingPassage original)
    {
        PassageId = original.PassageId;
        PartIndex = original.PartIndex;
    }

    /// <summary>
    /// Because PartIndex is required, JSON without partIndex fails to deserialize rather than
    /// defaulting to zero.
    /// </summary>
    [UsedImplicitly]
    public GroundingPassage()
    {
    }
}
