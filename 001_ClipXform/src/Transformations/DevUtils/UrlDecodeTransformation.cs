/*
 * Decodes percent-encoded text with WebUtility.UrlDecode. CanExecute offers the action only when
 * decoding would change the text, and ExecuteAsync repeats that check before returning new text
 * ClipboardData.
 */
using ClipXform.Models;
using Microsoft.FluentUI.AspNetCore.Components;
using System.Net;
using System.Threading.Tasks;

namespace ClipXform.Transformations.DevUtils;

public class UrlDecodeTransformation : ITransformation
{
    public string Name => "URL デコード";

    public string Description => "URLエンコードされたテキストをデコードします。";

    public ClipboardDataType ExpectedInputType => ClipboardDataType.Text;

    public ClipboardDataType OutputType => ClipboardDataType.Text;

    public Icon? Icon => new Icons.Regular.Size20.LinkDismiss();

    public bool CanExecute(ClipboardData input)
    {
        // Input needs the Text format flag and non-blank text.
        if (!input.Formats.HasFlag(ExpectedInputType) || string.IsNullOrWhiteSpace(input.TextData)) return false;
        var text = input.TextData;
        // WebUtility.UrlDecode also turns '+' into a space, so both "a%20b" and "a+b" decode to "a
        // b" and qualify. Text with neither is rejected.
        return WebUtility.UrlDecode(text) != text;
    }

    public Task<Result<ClipboardData>> ExecuteAsync(ClipboardData input)
    {
        // Direct calls with input that CanExecute rejects get a failed Result instead of an
        // unchanged copy.
        if (!CanExecute(input) || input.TextData == null) return Task.FromResult(Result<ClipboardData>.Fail("Invalid input"));

        var decoded = WebUtility.UrlDecode(input.TextData);
        return Task.FromResult(Result<ClipboardData>.Ok(new ClipboardData(decoded)));
    }
}
