namespace ClipXform.Models;

/// <summary>
/// A stored snippet. Guid.Empty marks one that has not been saved yet.
/// </summary>
public class SnippetItem
{
    public Guid Id { get; set; }
    public string Title { get; set; } = "";
    public string Group { get; set; } = "";
    public string Memo { get; set; } = "";
    public ClipboardData Content { get; set; } = ClipboardData.CreateUnknown();
    public DateTime CreatedAt { get; set; }
    public DateTime UpdatedAt { get; set; }
}
