namespace ClipXform.Services;

/// <summary>
/// The stored snippets, with undo of the last deletions.
/// </summary>
public interface ISnippetService
{
    event Action? SnippetsChanged;

    IEnumerable<SnippetItem> GetSnippets();

    /// <summary>The distinct non-empty groups, sorted.</summary>
    IEnumerable<string> GetGroups();

    SnippetItem AddSnippet(ClipboardData content, string title, string group, string memo);

    /// <summary>Replaces the stored snippet that has the same Id.</summary>
    void UpdateSnippet(SnippetItem snippet);

    void RemoveSnippet(Guid id);

    bool CanUndo { get; }

    /// <summary>Puts the last removed snippet back where it was; false when there is none.</summary>
    bool UndoDelete();
}
