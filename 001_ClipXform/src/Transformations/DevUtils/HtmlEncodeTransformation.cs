/*
 * Encodes HTML special characters in clipboard text with WebUtility.HtmlEncode. CanExecute offers
 * the action only when encoding changes the text, and ExecuteAsync repeats that check before
 * returning new text ClipboardData.
 */
using ClipXform.Models;
using Microsoft.FluentUI.AspNetCore.Components;
using System.Net;
using System.Threading.Tasks;

namespace ClipXform.Transformations.DevUtils;

public class HtmlEncodeTransformation : ITransformation
{
    public string Name => "HTML エンコード";

    public string Description => "特殊文字をHTMLエンティティに変換します。";

    public ClipboardDataType ExpectedInputType => ClipboardDataType.Text;

    public ClipboardDataType OutputType => ClipboardDataType.Text;

    public Icon? Icon => new Icons.Regular.Size20.Code();

    public bool CanExecute(ClipboardData input)
    {
        // Input needs the Text format flag and non-blank text.
        if (!input.Formats.HasFlag(ExpectedInputType) || string.IsNullOrWhiteSpace(input.TextData)) return false;
        var text = input.TextData;
        // For example, "<b>" becomes "&lt;b&gt;" and qualifies, while text with no characters to
        // escape encodes to itself and is rejected.
        return WebUtility.HtmlEncode(text) != text;
    }

    public Task<Result<ClipboardData>> ExecuteAsync(ClipboardData input)
    {
        // Direct calls with input that CanExecute rejects get a failed Result instead of output
        // identical to the input.
        if (!CanExecute(input) || input.TextData == null) return Task.FromResult(Result<ClipboardData>.Fail("Invalid input"));

        var encoded = WebUtility.HtmlEncode(input.TextData);
        return Task.FromResult(Result<ClipboardData>.Ok(new ClipboardData(encoded)));
    }
}
