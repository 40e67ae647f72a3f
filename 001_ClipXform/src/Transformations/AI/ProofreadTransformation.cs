/*
 * Provides an AI proofreading transformation that supplies only a prompt and display metadata. The
 * AI service is handed unchanged to AIMagicTransformation.
 */
using ClipXform.Services.AI;
using Microsoft.FluentUI.AspNetCore.Components;

namespace ClipXform.Transformations.AI;

public class ProofreadTransformation : AIMagicTransformation
{
    public ProofreadTransformation(AIService aiService) : base(aiService)
    {
    }

    public override string Name => "校正 (AI)";

    public override string Description => "誤字脱字を修正し、自然な表現にリライトします。";

    public override Icon? Icon => new Icons.Regular.Size20.CheckmarkCircle();

    protected override string GetPrompt(string input)
    {
        // Asking for only the corrected text keeps the reply free of commentary, so it can stand
        // in place of the original clipboard text.
        return $"Please proofread the following text. Fix typos, grammatical errors, and improve clarity while maintaining the original meaning. Output only the corrected text:\n\n<text>\n{input}\n</text>";
    }
}
