namespace ClipXform.Services;

/// <summary>
/// The transformations run so far, newest first, with undo of the last deletions.
/// </summary>
public interface IHistoryService
{
    event Action? HistoryChanged;

    /// <summary>Newest first.</summary>
    IReadOnlyList<HistoryItem> GetHistory();

    void AddHistory(HistoryItem item);

    /// <summary>Stores changes made to an item, such as IsPinned.</summary>
    void UpdateHistory(HistoryItem item);

    void RemoveHistory(Guid id);

    bool CanUndo { get; }

    /// <summary>Puts the last removed item back; false when there is none.</summary>
    bool UndoDelete();
}
