/*
 * Provides an AI summarizing transformation that supplies a prompt and display metadata. The AI
 * service is handed unchanged to AIMagicTransformation.
 */
using ClipXform.Services.AI;
using Microsoft.FluentUI.AspNetCore.Components;

namespace ClipXform.Transformations.AI;

public class SummarizeTransformation : AIMagicTransformation
{
    public SummarizeTransformation(AIService aiService) : base(aiService)
    {
    }

    public override string Name => "要約 (AI)";

    public override string Description => "テキストを3行程度に要約します。";

    public override Icon? Icon => new Icons.Regular.Size20.DocumentBulletList();

    protected override string GetPrompt(string input)
    {
        // Unlike the Japanese-only explanation prompt, the summary language follows the input.
        // Around three bullet points are requested.
        return $"Please summarize the following text into about 3 bullet points in the same language as the text:\n\n<text>\n{input}\n</text>";
    }
}
