/*
 * Holds one connection's context-menu state. Show sets position, items and visibility together,
 * Hide clears only visibility, and both raise Changed afterwards.
 */
namespace ClipXform.Services;

public class ContextMenuService : IContextMenuService
{
    public event Action? Changed;

    public bool IsVisible { get; private set; }
    public double X { get; private set; }
    public double Y { get; private set; }
    public IReadOnlyList<ContextMenuItem> Items { get; private set; } = [];

    public void Show(double x, double y, List<ContextMenuItem> items)
    {
        (X, Y, Items, IsVisible) = (x, y, items, true);
        Changed?.Invoke();
    }

    public void Hide()
    {
        IsVisible = false;
        Changed?.Invoke();
    }
}
