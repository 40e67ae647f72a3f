/*
 * Wraps the first clipboard file path in double quotes and returns it as text, e.g. C:\My
 * Files\a.txt becomes "C:\My Files\a.txt".
 */
using Microsoft.FluentUI.AspNetCore.Components;

namespace ClipXform.Transformations
{
    /// <summary>
    /// ファイルパスを引用符で囲む変換
    /// </summary>
    public class QuotePathTransformation : ITransformation
    {
        public string Name => "パスを引用符で囲む";
        public string Description => "ファイルパスをダブルクォーテーションで囲みます。";
        public ClipboardDataType ExpectedInputType => ClipboardDataType.FilePaths;
        public ClipboardDataType OutputType => ClipboardDataType.Text;
        public Icon Icon => new Icons.Regular.Size20.TextQuote();

        public bool CanExecute(ClipboardData input)
        {
            // Requires the FilePaths flag and at least one entry.
            return input.Formats.HasFlag(ExpectedInputType) && 
                   input.FilePathsData != null && 
                   input.FilePathsData.Any();
        }

        public Task<Result<ClipboardData>> ExecuteAsync(ClipboardData input)
        {
            if (!CanExecute(input) || input.FilePathsData is null) 
                return Task.FromResult(Result<ClipboardData>.Fail("Invalid input"));
            
            // 最初のファイルパスを取得 (通常は1つ)
            var path = input.FilePathsData.FirstOrDefault();
            // Only the first path is used and any others are dropped; an empty first entry fails
            // rather than producing an empty pair of quotes.
            if (string.IsNullOrEmpty(path)) 
                return Task.FromResult(Result<ClipboardData>.Fail("No file path found"));

            return Task.FromResult(Result<ClipboardData>.Ok(new ClipboardData($"\"{path}\"")));
        }
    }
}
