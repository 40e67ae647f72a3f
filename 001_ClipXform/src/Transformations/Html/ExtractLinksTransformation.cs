/*
 * Parses HTML from the clipboard with HtmlAgilityPack and returns the href of every anchor, one
 * per line, as text. Although the expected type is HTML, both methods fall back to the plain text
 * when no HTML format is flagged and parse that text as markup. CanExecute and ExecuteAsync pick
 * their source the same way.
 */
using System;
using System.Text;
using System.Threading.Tasks;
using HtmlAgilityPack;
using Microsoft.FluentUI.AspNetCore.Components;

namespace ClipXform.Transformations.Html
{
    public class ExtractLinksTransformation : ITransformation
    {
        public string Name => "リンク抽出";
        public string Description => "HTMLからすべてのリンク(URL)を抽出し、リスト形式でコピーします。";
        public ClipboardDataType ExpectedInputType => ClipboardDataType.Html;
        public ClipboardDataType OutputType => ClipboardDataType.Text;
        public Icon Icon => new Icons.Regular.Size20.Link();

        public bool CanExecute(ClipboardData input)
        {
            if (!input.Formats.HasFlag(ClipboardDataType.Html) && !input.Formats.HasFlag(ClipboardDataType.Text))
                return false;
            
            // HTML wins when both formats are flagged; text is used only when the HTML flag is
            // absent.
            var html = input.Formats.HasFlag(ClipboardDataType.Html) ? input.HtmlData : input.TextData;
            return !string.IsNullOrEmpty(html);
        }

        public Task<Result<ClipboardData>> ExecuteAsync(ClipboardData input)
        {
            if (!CanExecute(input)) 
                return Task.FromResult(Result<ClipboardData>.Fail("Invalid input"));

            string? source = input.Formats.HasFlag(ClipboardDataType.Html) ? input.HtmlData : input.TextData;
            string? raw = source ?? string.Empty;
            string htmlContent = raw;
            if (string.IsNullOrEmpty(htmlContent)) 
                return Task.FromResult(Result<ClipboardData>.Fail("Empty content"));

            try
            {
                var doc = new HtmlDocument();
                doc.LoadHtml(htmlContent);
                
                // SelectNodes returns null rather than an empty collection when nothing matches,
                // hence both tests.
                var linkNodes = doc.DocumentNode.SelectNodes("//a[@href]");
                if (linkNodes == null || linkNodes.Count == 0)
                {
                    return Task.FromResult(Result<ClipboardData>.Fail("No links found"));
                }

                var sb = new StringBuilder();
                foreach (var node in linkNodes)
                {
                    // Anchors with an empty href are skipped; duplicates are kept in document
                    // order, and each line ends with Environment.NewLine.
                    var href = node.GetAttributeValue("href", string.Empty);
                    if (!string.IsNullOrEmpty(href))
                    {
                        sb.AppendLine(href);
                    }
                }

                return Task.FromResult(Result<ClipboardData>.Ok(new ClipboardData(sb.ToString())));
            }
            catch (Exception ex)
            {
                // Parse failures become a failed result carrying the exception message instead of
                // propagating.
                return Task.FromResult(Result<ClipboardData>.Fail(ex.Message));
            }
        }
    }
}
