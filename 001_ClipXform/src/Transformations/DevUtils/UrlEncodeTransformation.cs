/*
 * Offers and performs URL encoding of clipboard text with WebUtility.UrlEncode, returning the
 * encoded string as new text.
 */
using System.Net;
using Microsoft.FluentUI.AspNetCore.Components;

namespace ClipXform.Transformations.DevUtils
{
    public class UrlEncodeTransformation : ITransformation
    {
        public string Name => "URL エンコード";
        public string Description => "テキストをURLエンコードします。";
        public ClipboardDataType ExpectedInputType => ClipboardDataType.Text;
        public ClipboardDataType OutputType => ClipboardDataType.Text;
        public Icon Icon => new Icons.Regular.Size20.Link();

        public bool CanExecute(ClipboardData input)
        {
            if (!input.Formats.HasFlag(ExpectedInputType) || string.IsNullOrWhiteSpace(input.TextData))
                return false;

            var text = input.TextData;
            // Offered only when encoding changes something: "abc" is not offered, while "a b"
            // becomes "a+b" because spaces encode as '+'.
            return WebUtility.UrlEncode(text) != text;
        }

        public Task<Result<ClipboardData>> ExecuteAsync(ClipboardData input)
        {
            // Repeats the CanExecute check, so text that encodes to itself fails here too.
            if (!CanExecute(input) || input.TextData == null)
                return Task.FromResult(Result<ClipboardData>.Fail("Invalid input"));

            var encoded = WebUtility.UrlEncode(input.TextData);
            return Task.FromResult(Result<ClipboardData>.Ok(new ClipboardData(encoded)));
        }
    }
}
