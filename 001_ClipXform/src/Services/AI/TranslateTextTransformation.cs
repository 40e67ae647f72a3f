/*
 * Builds a fixed translation prompt from the target language code and leaves the AI call itself to
 * AIMagicTransformation.
 */
using Microsoft.FluentUI.AspNetCore.Components;

namespace ClipXform.Services.AI;

/// <summary>
/// Translates text into the target language: "en" (English) or "ja" (Japanese).
/// </summary>
public class TranslateTextTransformation(AIService aiService, string targetLanguage) : AIMagicTransformation(aiService)
{
    /// <summary>
    /// Any code other than "en" means Japanese.
    /// </summary>
    private bool ToEnglish => targetLanguage == "en";

    public override string Name => ToEnglish ? "英語に翻訳 (AI)" : "日本語に翻訳 (AI)";

    public override string Description => ToEnglish ? "テキストを英語に翻訳します。" : "テキストを日本語に翻訳します。";

    public override Icon? Icon => new Icons.Regular.Size20.Translate();

    protected override string GetPrompt(string input)
    {
        // The input is wrapped in text tags after the instruction.
        return $"Translate the following text into {(ToEnglish ? "English" : "Japanese")}. Output only the translation:\n\n<text>\n{input}\n</text>";
    }
}
