/*
 * Opens a clipboard URL in the default browser through the shell and hands the input back
 * unchanged.
 */
using System;
using System.Threading.Tasks;
using System.Diagnostics;
using Microsoft.FluentUI.AspNetCore.Components;

namespace ClipXform.Transformations.Html
{
    public class OpenUrlTransformation : ITransformation
    {
        public string Name => "ブラウザで開く";
        public string Description => "URLを既定のブラウザで開きます。";
        public ClipboardDataType ExpectedInputType => ClipboardDataType.Text;
        public ClipboardDataType OutputType => ClipboardDataType.Text; // 出力は入力と同じ
        public Icon Icon => new Icons.Regular.Size20.Globe();

        public bool CanExecute(ClipboardData input)
        {
            // Only the text is checked, not the Formats flags. After trimming it must parse as an
            // absolute URI with the http or https scheme, so a bare host name or a file: URI is
            // not offered.
            if (string.IsNullOrWhiteSpace(input.TextData)) return false;
            // 簡易URL判定
            return Uri.TryCreate(input.TextData.Trim(), UriKind.Absolute, out var uri) 
                   && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps);
        }

        public Task<Result<ClipboardData>> ExecuteAsync(ClipboardData input)
        {
            if (!CanExecute(input)) 
                return Task.FromResult(Result<ClipboardData>.Fail("Invalid URL"));

            try
            {
                // Satisfies nullable analysis; CanExecute has already rejected null text.
                if (input.TextData == null) return Task.FromResult(Result<ClipboardData>.Fail("No text data"));
                var url = input.TextData.Trim();
                // UseShellExecute is needed for a URL to be handed to the default browser instead
                // of being run as an executable.
                Process.Start(new ProcessStartInfo(url) { UseShellExecute = true });
                return Task.FromResult(Result<ClipboardData>.Ok(input));
            }
            catch (Exception ex)
            {
                return Task.FromResult(Result<ClipboardData>.Fail(ex.Message));
            }
        }
    }
}
