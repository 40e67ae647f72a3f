/*
 * Takes the clipboard's list of file paths and returns, as text, the extension of the first path
 * that has one.
 */
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.FluentUI.AspNetCore.Components;
using static Microsoft.FluentUI.AspNetCore.Components.Icons.Regular.Size20;

namespace ClipXform.Transformations
{
    public class FileExtensionOnlyTransformation : ITransformation
    {
        public string Name => "拡張子のみコピー";
        public string Description => "フルパスからファイルの拡張子のみを抽出します。";
        public ClipboardDataType ExpectedInputType => ClipboardDataType.FilePaths;
        public ClipboardDataType OutputType => ClipboardDataType.Text;
        public Icon Icon => new Tag();

        public bool CanExecute(ClipboardData input)
        {
            // At least one path must have an extension, so a list holding only paths like
            // C:\dir\README is refused before ExecuteAsync runs.
            return input.Formats.HasFlag(ExpectedInputType) && 
                   input.FilePathsData != null && 
                   input.FilePathsData.Any(p => !string.IsNullOrEmpty(Path.GetExtension(p)));
        }

        public Task<Result<ClipboardData>> ExecuteAsync(ClipboardData input)
        {
            if (!CanExecute(input) || input.FilePathsData == null)
                return Task.FromResult(Result<ClipboardData>.Fail("Invalid input"));

            // Only one path is used even when several were copied; paths without an extension
            // ahead of it are skipped.
            var path = input.FilePathsData.FirstOrDefault(p => !string.IsNullOrEmpty(Path.GetExtension(p)));
            if (string.IsNullOrEmpty(path))
                return Task.FromResult(Result<ClipboardData>.Fail("No file with extension found"));

            // The extension keeps its leading dot: C:\docs\report.pdf gives ".pdf".
            string ext = Path.GetExtension(path);
            return Task.FromResult(Result<ClipboardData>.Ok(new ClipboardData(ext)));
        }
    }
}
