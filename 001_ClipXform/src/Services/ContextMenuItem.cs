/*
 * Holds the data for one context menu entry: its label, an optional action and icon, separator,
 * disabled and destructive flags, and a shortcut label.
 */
namespace ClipXform.Services;

public class ContextMenuItem
{
    public string Text { get; set; } = "";
    public Action? Action { get; set; }
    public string? IconName { get; set; }
    public object? IconInstance { get; set; } // Icons.Regular.Size20.XXX
    public bool IsSeparator { get; set; } = false;
    public bool Disabled { get; set; } = false;
    public bool IsDestructive { get; set; } = false;
    public string? Shortcut { get; set; } // Display shortcut label (e.g. "Ctrl+V")
}
