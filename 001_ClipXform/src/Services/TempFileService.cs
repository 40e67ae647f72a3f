namespace ClipXform.Services;

/// <summary>
/// Writes into a ClipXform folder in the temporary folder, replacing a file of the same name.
/// </summary>
public class TempFileService : ITempFileService
{
    public string SaveTextToTempFile(string content, string fileName)
    {
        var folder = Path.Combine(Path.GetTempPath(), "ClipXform");
        Directory.CreateDirectory(folder);
        var path = Path.Combine(folder, fileName);
        File.WriteAllText(path, content);
        return path;
    }
}
