namespace ClipXform.Services;

/// <summary>
/// Keeps the snippets in snippets.json and saves after every change.
/// </summary>
public class SnippetService : ISnippetService
{
    private const string FileName = "snippets.json";
    private readonly List<SnippetItem> _snippets;
    private readonly Stack<(int Index, SnippetItem Item)> _deleted = new();
    private readonly Lock _lock = new();

    public event Action? SnippetsChanged;

    public SnippetService()
    {
        _snippets = AppDataStore.Load<List<SnippetItem>>(FileName) ?? [];
    }

    public IEnumerable<SnippetItem> GetSnippets()
    {
        lock (_lock) return _snippets.ToList();
    }

    public IEnumerable<string> GetGroups()
    {
        lock (_lock) return _snippets.Select(s => s.Group).Where(g => !string.IsNullOrEmpty(g)).Distinct().Order().ToList();
    }

    public SnippetItem AddSnippet(ClipboardData content, string title, string group, string memo)
    {
        var now = DateTime.Now;
        var snippet = new SnippetItem
        {
            Id = Guid.NewGuid(), Title = title, Group = group ?? "", Memo = memo ?? "", Content = content,
            CreatedAt = now, UpdatedAt = now
        };
        Change(() => _snippets.Add(snippet));
        return snippet;
    }

    public void UpdateSnippet(SnippetItem snippet)
    {
        Change(() =>
        {
            var index = _snippets.FindIndex(s => s.Id == snippet.Id);
            if (index >= 0) _snippets[index] = snippet;
        });
    }

    public void RemoveSnippet(Guid id)
    {
        Change(() =>
        {
            var index = _snippets.FindIndex(s => s.Id == id);
            if (index < 0) return;
            _deleted.Push((index, _snippets[index]));
            _snippets.RemoveAt(index);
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
            var deleted = _deleted.Pop();
            _snippets.Insert(Math.Min(deleted.Index, _snippets.Count), deleted.Item);
        });
        return true;
    }

    private void Change(Action change)
    {
        lock (_lock)
        {
            change();
            AppDataStore.Save(FileName, _snippets);
        }
        SnippetsChanged?.Invoke();
    }
}
