/*
 * Strips markup from clipboard HTML, or from plain text treated as HTML when no HTML format is
 * flagged, and returns the document's inner text with entities decoded. CanExecute and
 * ExecuteAsync choose the source the same way, and any parsing exception becomes a failed result.
 */
using System;
using System.Net;
using System.Threading.Tasks;
using HtmlAgilityPack;
using Microsoft.FluentUI.AspNetCore.Components;

namespace ClipXform.Transformations.Html
{
    public class HtmlToTextTransformation : ITransformation
    {
        public string Name => "プレーンテキスト (整形済み)";
        public string Description => "HTMLタグを除去し、整形されたテキストを抽出します。";
        public ClipboardDataType ExpectedInputType => ClipboardDataType.Html;
        public ClipboardDataType OutputType => ClipboardDataType.Text;
        public Icon Icon => new Icons.Regular.Size20.TextDescription();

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

            // Same source choice as CanExecute; the empty check after coalescing turns a null
            // source into a failure instead of a parse.
            string? source = input.Formats.HasFlag(ClipboardDataType.Html) ? input.HtmlData : input.TextData;
            string? raw = source ?? string.Empty;
            string htmlContent = raw;
            if (string.IsNullOrEmpty(htmlContent)) 
                return Task.FromResult(Result<ClipboardData>.Fail("Empty content"));

            try
            {
                var doc = new HtmlDocument();
                doc.LoadHtml(htmlContent);
                
                // InnerTextはタグを除去したテキストを返すが、HTMLエンティティはデコードしない場合があるため
                // WebUtility.HtmlDecode を挟む
                var text = WebUtility.HtmlDecode(doc.DocumentNode.InnerText);
                
                // The text is returned as InnerText produced it after decoding; no further
                // whitespace or line formatting is applied.
                return Task.FromResult(Result<ClipboardData>.Ok(new ClipboardData(text)));
            }
            catch (Exception ex)
            {
                return Task.FromResult(Result<ClipboardData>.Fail(ex.Message));
            }
        }
    }
}
