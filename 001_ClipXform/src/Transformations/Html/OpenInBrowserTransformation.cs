/*
 * Writes clipboard HTML, or text when no HTML format is flagged, to a temporary file through
 * ITempFileService and opens it with the shell so the default browser shows it. Fragments are
 * first wrapped in a minimal UTF-8 document. The clipboard data itself passes through unchanged as
 * the result, so this acts as a side effect rather than a conversion.
 */
using System;
using System.Threading.Tasks;
using System.Diagnostics;
using Microsoft.FluentUI.AspNetCore.Components;

namespace ClipXform.Transformations.Html
{
    public class OpenInBrowserTransformation : ITransformation
    {
        /// <summary>
        /// Supplied by the constructor; only its SaveTextToTempFile is used here.
        /// </summary>
        private readonly ITempFileService _tempFileService;

        public OpenInBrowserTransformation(ITempFileService tempFileService)
        {
            _tempFileService = tempFileService;
        }

        public string Name => "プレビューを表示 (HTML)";
        public string Description => "HTMLを一時ファイルに保存し、既定のブラウザで開きます。";
        public ClipboardDataType ExpectedInputType => ClipboardDataType.Html;
        public ClipboardDataType OutputType => ClipboardDataType.Html;
        public Icon Icon => new Icons.Regular.Size20.Globe();

        public bool CanExecute(ClipboardData input)
        {
            if (!input.Formats.HasFlag(ClipboardDataType.Html) && !input.Formats.HasFlag(ClipboardDataType.Text))
                return false;
            
            var html = input.Formats.HasFlag(ClipboardDataType.Html) ? input.HtmlData : input.TextData;
            return !string.IsNullOrEmpty(html);
        }

        public Task<Result<ClipboardData>> ExecuteAsync(ClipboardData input)
        {
            if (!CanExecute(input)) 
                return Task.FromResult(Result<ClipboardData>.Fail("Invalid input"));

            try
            {
                string? source = input.Formats.HasFlag(ClipboardDataType.Html) ? input.HtmlData : input.TextData;
                string? raw = source ?? string.Empty;
                string html = raw;
                if (string.IsNullOrEmpty(html)) 
                    return Task.FromResult(Result<ClipboardData>.Fail("Empty content"));

                // 完全なHTML文書でなければ包む
                if (html.IndexOf("<html", StringComparison.OrdinalIgnoreCase) < 0)
                {
                    // The test is a plain case-insensitive substring search: any text containing
                    // "<html" is left as is, while anything else, such as "<p>Hi</p>", gets a
                    // doctype, a charset meta and a body around it.
                    html = "<!DOCTYPE html><html><head><meta charset='utf-8'></head><body>" + html + "</body></html>";
                }

                var path = _tempFileService.SaveTextToTempFile(html, "preview.html");
                
                // An empty path from the temp-file service skips the launch yet still reports
                // success.
                if (!string.IsNullOrEmpty(path))
                {
                     var psi = new ProcessStartInfo
                     {
                         FileName = path,
                         UseShellExecute = true
                     };
                     // UseShellExecute makes the OS open the file with whatever program is
                     // associated with .html.
                     Process.Start(psi);
                }

                return Task.FromResult(Result<ClipboardData>.Ok(input)); // 結果は変わらず
            }
            catch (Exception ex)
            {
                return Task.FromResult(Result<ClipboardData>.Fail(ex.Message));
            }
        }
    }
}
