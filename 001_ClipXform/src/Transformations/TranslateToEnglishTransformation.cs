/*
 * Two thin subclasses of TranslateTextTransformation that pass the AIService through and fix the
 * target language code to "en" or "ja"; all behavior comes from the base class.
 */
using Microsoft.FluentUI.AspNetCore.Components;
using Microsoft.Extensions.Configuration;
using System.Text.Json;

using ClipXform.Services.AI;

namespace ClipXform.Transformations
{
    public class TranslateToEnglishTransformation : TranslateTextTransformation
    {
        public TranslateToEnglishTransformation(AIService aiService) : base(aiService, "en")
        {
        }
    }

    public class TranslateToJapaneseTransformation : TranslateTextTransformation
    {
        public TranslateToJapaneseTransformation(AIService aiService) : base(aiService, "ja")
        {
        }
    }
}
