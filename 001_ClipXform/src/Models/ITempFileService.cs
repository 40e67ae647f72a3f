namespace ClipXform.Models;

/// <summary>
/// Writes text to a file in the temporary folder.
/// </summary>
public interface ITempFileService
{
    /// <returns>The full path of the written file.</returns>
    string SaveTextToTempFile(string content, string fileName);
}
