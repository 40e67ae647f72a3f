/*
 * Provides an AI transformation that only supplies a prompt and display metadata. The AI service
 * is passed straight to AIMagicTransformation, and GetPrompt wraps the clipboard text as a code
 * snippet to explain.
 */
using ClipXform.Services.AI;
using Microsoft.FluentUI.AspNetCore.Components;

namespace ClipXform.Transformations.AI;

public class ExplainCodeTransformation : AIMagicTransformation
{
    public ExplainCodeTransformation(AIService aiService) : base(aiService)
    {
    }

    public override string Name => "コード解説 (AI)";

    public override string Description => "コードの動作や仕組みを解説します。";

    public override Icon? Icon => new Icons.Regular.Size20.Lightbulb();

    protected override string GetPrompt(string input)
    {
        // The snippet sits between code tags to set it apart from the instructions. The answer
        // language is fixed to Japanese whatever language the code or its comments use.
        return $"Please explain the following code snippet. Describe what it does, how it works, and note any potential issues or improvements. Answer in Japanese:\n\n<code>\n{input}\n</code>";
    }
}
