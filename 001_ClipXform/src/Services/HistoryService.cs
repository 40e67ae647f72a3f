/*
 * Holds the history newest first, guarded by one lock. Every mutation goes through Change, which
 * runs it under the lock, rewrites the whole file and then raises HistoryChanged once the lock is
 * released. Deleted items go onto an in-memory stack for undo, and that stack is never saved.
 */
namespace ClipXform.Services;

/// <summary>
/// Keeps the history in history.json. On loading, each item's formats and previews are worked
/// out again and its transformation is found again by name.
/// </summary>
public class HistoryService : IHistoryService
{
    private const string FileName = "history.json";
    private readonly List<HistoryItem> _items;
    private readonly Stack<HistoryItem> _deleted = new();
    private readonly Lock _lock = new();

    public event Action? HistoryChanged;

    public HistoryService(ITransformationService transformationService)
    {
        var transformations = transformationService.GetAvailableTransformations();
        _items = (AppDataStore.Load<List<HistoryItem>>(FileName) ?? [])
            .Select(stored =>
            {
                var item = new HistoryItem
                {
                    Id = stored.Id,
                    Timestamp = stored.Timestamp,
                    OriginalClipboardData = stored.OriginalClipboardData,
                    TransformationName = stored.TransformationName,
                    Transformation = transformations.FirstOrDefault(t => t.Name == stored.TransformationName)!,
                    ResultClipboardData = stored.ResultClipboardData,
                    IsPinned = stored.IsPinned,
                };
                item.ReInferFormats();
                return item;
            })
            .OrderByDescending(item => item.Timestamp)
            .ToList();
    }

    public IReadOnlyList<HistoryItem> GetHistory()
    {
        // Returns a copy so callers can enumerate it without holding the lock.
        lock (_lock) return _items.ToList();
    }

    public void AddHistory(HistoryItem item) => Change(() => _items.Insert(0, item));

    public void UpdateHistory(HistoryItem item)
    {
        Change(() =>
        {
            var index = _items.FindIndex(i => i.Id == item.Id);
            // An unknown Id changes nothing, though the file is still rewritten and the event
            // still fires.
            if (index >= 0) _items[index] = item;
        });
    }

    public void RemoveHistory(Guid id)
    {
        Change(() =>
        {
            var item = _items.FirstOrDefault(i => i.Id == id);
            if (item == null) return;
            _items.Remove(item);
            _deleted.Push(item);
        });
    }

    public bool CanUndo
    {
        get { lock (_lock) return _deleted.Count > 0; }
    }

    public bool UndoDelete()
    {
        if (!CanUndo) return false;
        Change(() =>
        {
            var item = _deleted.Pop();
            // Reinserts before the first older item. With timestamps 5, 3, 1 and a restored 4,
            // index is 1, giving 5, 4, 3, 1. When nothing is older, the item goes last.
            var index = _items.FindIndex(i => i.Timestamp < item.Timestamp);
            _items.Insert(index < 0 ? _items.Count : index, item);
        });
        return true;
    }

    private void Change(Action change)
    {
        lock (_lock)
        {
            change();
            AppDataStore.Save(FileName, _items);
        }
        // Raised outside the lock so that handlers do not run while it is held.
        HistoryChanged?.Invoke();
    }
}
