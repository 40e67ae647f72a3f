using System.Text.RegularExpressions;
using Microsoft.FluentUI.AspNetCore.Components;

namespace ClipXform.Models;

/// <summary>
/// Splits text into words (at spaces, punctuation, underscores, hyphens and case changes, so
/// "XMLHttp request_id" gives XML, Http, request, id) and lets the subclass join them.
/// </summary>
public abstract partial class StringCaseTransformationBase : ITransformation
{
    public abstract string Name { get; }
    public abstract string Description { get; }
    public abstract Icon? Icon { get; }
    public ClipboardDataType ExpectedInputType => ClipboardDataType.Text;
    public ClipboardDataType OutputType => ClipboardDataType.Text;

    protected abstract string ConvertWords(string[] words);

    public bool CanExecute(ClipboardData input)
    {
        return input.Formats.HasFlag(ExpectedInputType) && SplitWords(input.TextData ?? "").Length > 0;
    }

    public Task<Result<ClipboardData>> ExecuteAsync(ClipboardData input)
    {
        if (!CanExecute(input) || input.TextData == null)
            return Task.FromResult(Result<ClipboardData>.Fail("Invalid input"));

        return Task.FromResult(Result<ClipboardData>.Ok(new ClipboardData(ConvertWords(SplitWords(input.TextData)))));
    }

    public static string[] SplitWords(string text)
    {
        return WordPattern().Matches(text).Select(m => m.Value).ToArray();
    }

    // An upper-case run before a capitalised word is a word of its own (XMLHttp: XML, Http);
    // digits stay with the letters before them; kana and kanji runs keep their modifier letters (the long-vowel mark ー).
    [GeneratedRegex(@"\p{Lu}+(?=\p{Lu}\p{Ll})|\p{Lu}?\p{Ll}+\p{Nd}*|\p{Lu}+\p{Nd}*|\p{Nd}+|[\p{Lo}\p{Lm}]+")]
    private static partial Regex WordPattern();
}
