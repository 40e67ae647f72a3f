/*
 * Returns, as text, the file name with its extension taken from the first copied file path,
 * ignoring any further paths.
 */
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.FluentUI.AspNetCore.Components;
using static Microsoft.FluentUI.AspNetCore.Components.Icons.Regular.Size20;

namespace ClipXform.Transformations
{
    public class FileNameOnlyTransformation : ITransformation
    {
        public string Name => "ファイル名のみコピー";
        public string Description => "フルパスからファイル名（拡張子含む）のみを抽出します。";
        public ClipboardDataType ExpectedInputType => ClipboardDataType.FilePaths;
        public ClipboardDataType OutputType => ClipboardDataType.Text;
        public Icon Icon => new Rename();

        public bool CanExecute(ClipboardData input)
        {
            return input.Formats.HasFlag(ExpectedInputType) && 
                   input.FilePathsData != null && 
                   input.FilePathsData.Any();
        }

        public Task<Result<ClipboardData>> ExecuteAsync(ClipboardData input)
        {
            if (!CanExecute(input) || input.FilePathsData == null)
                return Task.FromResult(Result<ClipboardData>.Fail("Invalid input"));

            var path = input.FilePathsData.FirstOrDefault();
            // A null or empty first entry fails even when later entries hold valid paths.
            if (string.IsNullOrEmpty(path))
                return Task.FromResult(Result<ClipboardData>.Fail("No file path found"));

            // C:\docs\report.pdf gives "report.pdf"; a path ending in a separator gives an empty
            // string, which is still returned as a success.
            string fileName = Path.GetFileName(path);
            return Task.FromResult(Result<ClipboardData>.Ok(new ClipboardData(fileName)));
        }
    }
}
