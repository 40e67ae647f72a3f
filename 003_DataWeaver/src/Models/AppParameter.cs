namespace DataWeaver.Models;

/// <summary>
/// A parameter a local app's script declares in its "# [name]" comment block.
/// </summary>
public class AppParameter
{
    public string Name { get; set; } = "";
    public string Description { get; set; } = "";
    public string FileType { get; set; } = "";
}
