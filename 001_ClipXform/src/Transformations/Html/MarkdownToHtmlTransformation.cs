/*
 * Converts clipboard text from Markdown to HTML with Markdig and returns clipboard data flagged as
 * HTML, which carries both the source Markdown and the rendered markup.
 */
using Markdig;
using Microsoft.FluentUI.AspNetCore.Components;

namespace ClipXform.Transformations.Html
{
    public class MarkdownToHtmlTransformation : ITransformation
    {
        /// <summary>
        /// Built once in the constructor with Markdig's advanced extensions and reused for every
        /// conversion.
        /// </summary>
        private readonly MarkdownPipeline _pipeline;

        public MarkdownToHtmlTransformation()
        {
            _pipeline = new MarkdownPipelineBuilder().UseAdvancedExtensions().Build();
        }

        public string Name => "HTMLに変換";
        public string Description => "MarkdownをHTML形式に変換します。";
        public ClipboardDataType ExpectedInputType => ClipboardDataType.Text;
        public ClipboardDataType OutputType => ClipboardDataType.Html;
        public Icon Icon => new Icons.Regular.Size20.Code();

        public bool CanExecute(ClipboardData input)
        {
            // Whitespace-only text is rejected, so an empty render is never offered.
            return input.Formats.HasFlag(ClipboardDataType.Text) && !string.IsNullOrWhiteSpace(input.TextData);
        }

        public Task<Result<ClipboardData>> ExecuteAsync(ClipboardData input)
        {
            if (!CanExecute(input))
                return Task.FromResult(Result<ClipboardData>.Fail("Invalid input"));
            
            try
            {
                var html = Markdig.Markdown.ToHtml(input.TextData ?? string.Empty, _pipeline);
                // Only the Html flag is set, even though the original Markdown text is passed
                // along too.
                var data = new ClipboardData(ClipboardDataType.Html, input.TextData, html);
                return Task.FromResult(Result<ClipboardData>.Ok(data));
            }
            catch (Exception ex)
            {
                return Task.FromResult(Result<ClipboardData>.Fail(ex.Message));
            }
        }
    }
}
