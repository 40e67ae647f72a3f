/*
 * Tracks which item of a held list is selected, for keyboard-style navigation. SetItems replaces
 * the list and clears the selection, so items are set before any selecting. An index of -1 means
 * nothing is selected. Each setter clamps or resets the index, so GetSelectedItem returns default
 * instead of throwing when nothing valid is selected.
 */
namespace ClipXform.Services;

/// <summary>
/// 汎用リスト選択制御クラス
/// </summary>
public class ListNavigationController<T>
{
    private int _selectedIndex = -1;
    private List<T>? _filteredItems = new();

    /// <summary>
    /// リストアイテムを設定（選択はリセット）
    /// </summary>
    public void SetItems(IEnumerable<T>? items)
    {
        // ToList builds a new list, so later changes to the caller's sequence don't reach it, and
        // a null input becomes an empty list.
        _filteredItems = items?.ToList() ?? new List<T>();
        _selectedIndex = -1; 
    }

    /// <summary>
    /// 現在選択中のアイテムを取得
    /// </summary>
    public T? GetSelectedItem()
    {
        if (_filteredItems != null && _selectedIndex >= 0 && _selectedIndex < _filteredItems.Count)
        {
            return _filteredItems[_selectedIndex];
        }
        return default;
    }

    /// <summary>
    /// インデックスを指定して選択中のアイテムを設定
    /// </summary>
    public void SetSelectedIndex(int index)
    {
        if (_filteredItems == null || _filteredItems.Count == 0)
        {
            _selectedIndex = -1;
            return;
        }

        if (index < 0) index = -1; // 全解除状態を許可
        // Indexes past the end clamp to the last item: index 10 on 3 items selects index 2.
        if (index >= _filteredItems.Count) index = _filteredItems.Count - 1;
        
        _selectedIndex = index;
    }

    /// <summary>
    /// 特定のアイテムを選択
    /// </summary>
    public void SelectItem(T item)
    {
        if (_filteredItems == null) return;
        // IndexOf gives -1 for an item not in the list, which leaves nothing selected.
        _selectedIndex = _filteredItems.IndexOf(item);
    }

    /// <summary>
    /// 選択状態をデルタ分移動（キーボードナビゲーション用）
    /// </summary>
    /// <returns>更新された選択インデックス (未選択時は -1)</returns>
    public int MoveSelection(int delta)
    {
        if (_filteredItems == null || _filteredItems.Count == 0) return -1;

        int nextIndex = _selectedIndex + delta;

        // 上キーで未選択状態(-1)へ
        if (delta < 0 && nextIndex < 0)
        {
            _selectedIndex = -1;
            return -1;
        }

        // Downward moves stop at the last item: on 3 items, index 2 with delta 1 gives 3, clamped
        // to 2. From the unselected state, delta 1 gives 0.
        if (nextIndex >= _filteredItems.Count) nextIndex = _filteredItems.Count - 1;
        if (nextIndex < 0) nextIndex = 0;

        _selectedIndex = nextIndex;
        return _selectedIndex;
    }

    /// <summary>
    /// 選択をリセット（未選択状態に戻す）
    /// </summary>
    public void ResetSelection()
    {
        _selectedIndex = -1;
    }

    /// <summary>
    /// 先頭アイテムを選択
    /// </summary>
    public void SelectFirst()
    {
        if (_filteredItems != null && _filteredItems.Count > 0)
        {
            _selectedIndex = 0;
        }
    }

    public int SelectedIndex => _selectedIndex;
    public IReadOnlyList<T>? FilteredItems => _filteredItems;
}
