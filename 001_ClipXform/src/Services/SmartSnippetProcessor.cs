using System.Text.RegularExpressions;
using ClipXform.Components.Shared;
using ClipXform.Services.AI;
using Microsoft.FluentUI.AspNetCore.Components;

namespace ClipXform.Services;

/// <summary>
/// Expands, in this order:
/// {input:ラベル} (or {input}) - asks the user for a value (InputPromptDialog); the same label is
/// asked once. Cancelling returns null.
/// {search:検索語} - replaced by the AI's answer to the query, found with web search.
/// </summary>
public partial class SmartSnippetProcessor(IDialogService dialogService, IAIService aiService) : ISmartSnippetProcessor
{
    public async Task<string?> ProcessAsync(string text)
    {
        var answers = new Dictionary<string, string>();
        foreach (Match match in InputPattern().Matches(text))
        {
            var label = match.Groups[1].Success ? match.Groups[1].Value : "入力";
            if (answers.ContainsKey(label)) continue;
            var dialog = await dialogService.ShowDialogAsync<InputPromptDialog>(label, new DialogParameters { Title = label });
            var result = await dialog.Result;
            if (result.Cancelled) return null;
            answers[label] = result.Data as string ?? "";
        }
        text = InputPattern().Replace(text, m => answers[m.Groups[1].Success ? m.Groups[1].Value : "入力"]);

        foreach (var query in SearchPattern().Matches(text).Select(m => m.Groups[1].Value).Distinct().ToList())
        {
            var answer = await aiService.SearchWebAsync(query);
            text = text.Replace("{search:" + query + "}", answer);
        }
        return text;
    }

    [GeneratedRegex(@"\{input(?::([^}]*))?\}")]
    private static partial Regex InputPattern();

    [GeneratedRegex(@"\{search:([^}]*)\}")]
    private static partial Regex SearchPattern();
}
