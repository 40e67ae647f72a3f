/*
 * Pretty-prints JSON text from the clipboard. CanExecute accepts only text that both looks like
 * and parses as a JSON object or array. ExecuteAsync parses it again and writes it back indented.
 */
using System;
using System.Text.Json;
using System.Threading.Tasks;
using Microsoft.FluentUI.AspNetCore.Components;
using static Microsoft.FluentUI.AspNetCore.Components.Icons.Regular.Size20;

namespace ClipXform.Transformations
{
    public class JsonFormatTransformation : ITransformation
    {
        public string Name => "JSON整形";
        public string Description => "JSON文字列をインデント付きで整形します。";
        public ClipboardDataType ExpectedInputType => ClipboardDataType.Text;
        public ClipboardDataType OutputType => ClipboardDataType.Text;
        public Icon Icon => new Code();

        public bool CanExecute(ClipboardData input)
        {
            if (!input.Formats.HasFlag(ExpectedInputType) || string.IsNullOrWhiteSpace(input.TextData))
                return false;

            string text = input.TextData.Trim();
            // After trimming, the text must be wrapped in {} or [], so a scalar such as 42 or "x"
            // is refused even though it would parse.
            if ((!text.StartsWith("{") || !text.EndsWith("}")) && (!text.StartsWith("[") || !text.EndsWith("]")))
                return false;
            
            try
            {
                // Parsing is the real validity check: the document is disposed at once, and any
                // parse error turns into false.
                using var doc = JsonDocument.Parse(text);
                return true;
            }
            catch
            {
                return false;
            }
        }

        public Task<Result<ClipboardData>> ExecuteAsync(ClipboardData input)
        {
            if (!CanExecute(input) || input.TextData == null)
                return Task.FromResult(Result<ClipboardData>.Fail("Invalid input"));

            try
            {
                // The untrimmed text is parsed here, which works because the parser skips
                // whitespace around the value.
                using var doc = JsonDocument.Parse(input.TextData);
                var options = new JsonSerializerOptions { WriteIndented = true };
                // Indented output puts each member on its own line with two-space indentation, so
                // {"a":1} becomes three lines: {, then "a": 1 indented by two spaces, then }.
                string formatted = JsonSerializer.Serialize(doc.RootElement, options);
                return Task.FromResult(Result<ClipboardData>.Ok(new ClipboardData(formatted)));
            }
            catch (Exception ex)
            {
                System.Console.WriteLine($"JsonFormatTransformation Error: {ex.Message}");
                return Task.FromResult(Result<ClipboardData>.Fail(ex.Message));
            }
        }
    }
}
