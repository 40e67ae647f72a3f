namespace ClipXform.Services;

/// <summary>
/// Opens the one context menu of the window (GlobalContextMenu) at a point with the given items.
/// </summary>
public interface IContextMenuService
{
    /// <summary>Raised when the menu opens or closes.</summary>
    event Action? Changed;

    bool IsVisible { get; }
    double X { get; }
    double Y { get; }
    IReadOnlyList<ContextMenuItem> Items { get; }

    void Show(double x, double y, List<ContextMenuItem> items);

    void Hide();
}
