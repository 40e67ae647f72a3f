// Stand-in for System.Windows.Forms.SaveFileDialog and DialogResult, which cannot run off Windows.
// ShowDialog answers as a user who keeps the suggested file name and picks the folder named by the
// SAVEFILEDIALOG_DIR environment variable (default: the user's Pictures folder).
namespace System.Windows.Forms;

public enum DialogResult
{
    None = 0,
    OK = 1,
    Cancel = 2,
}

public class SaveFileDialog : IDisposable
{
    public string Filter { get; set; } = "";
    public string Title { get; set; } = "";
    public string FileName { get; set; } = "";
    public bool RestoreDirectory { get; set; }
    public bool AutoUpgradeEnabled { get; set; }

    public DialogResult ShowDialog()
    {
        var name = Path.GetFileName(FileName);
        if (string.IsNullOrEmpty(name))
        {
            return DialogResult.Cancel;
        }
        var folder = Environment.GetEnvironmentVariable("SAVEFILEDIALOG_DIR");
        if (string.IsNullOrEmpty(folder))
        {
            folder = Environment.GetFolderPath(Environment.SpecialFolder.MyPictures, Environment.SpecialFolderOption.Create);
        }
        Directory.CreateDirectory(folder);
        FileName = Path.Combine(folder, name);
        return DialogResult.OK;
    }

    public void Dispose()
    {
    }
}
