/*
 * Decodes HTML entities in clipboard text back to plain characters with WebUtility.HtmlDecode.
 * CanExecute offers the action only when decoding would change the text, and ExecuteAsync repeats
 * that check before producing a new text ClipboardData.
 */
using ClipXform.Models;
using Microsoft.FluentUI.AspNetCore.Components;
using System.Net;
using System.Threading.Tasks;

namespace ClipXform.Transformations.DevUtils;

public class HtmlDecodeTransformation : ITransformation
{
    public string Name => "HTML デコード";

    public string Description => "HTMLエンティティを元の文字に戻します。";

    public ClipboardDataType ExpectedInputType => ClipboardDataType.Text;

    public ClipboardDataType OutputType => ClipboardDataType.Text;

    public Icon? Icon => new Icons.Regular.Size20.Code();

    public bool CanExecute(ClipboardData input)
    {
        // Input needs the Text format flag and non-blank text, so whitespace-only text is
        // rejected.
        if (!input.Formats.HasFlag(ExpectedInputType) || string.IsNullOrWhiteSpace(input.TextData)) return false;
        var text = input.TextData;
        // For example, "a &amp; b" decodes to "a & b" and qualifies, while plain "a & b" decodes
        // to itself and the action is not offered.
        return WebUtility.HtmlDecode(text) != text;
    }

    public Task<Result<ClipboardData>> ExecuteAsync(ClipboardData input)
    {
        // Re-running CanExecute makes a direct call with unchanged or non-text input return a
        // failed Result rather than an identical copy.
        if (!CanExecute(input) || input.TextData == null) return Task.FromResult(Result<ClipboardData>.Fail("Invalid input"));

        var decoded = WebUtility.HtmlDecode(input.TextData);
        return Task.FromResult(Result<ClipboardData>.Ok(new ClipboardData(decoded)));
    }
}
