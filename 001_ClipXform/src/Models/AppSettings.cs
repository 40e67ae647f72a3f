namespace ClipXform.Models;

/// <summary>
/// The user's settings, stored as JSON.
/// </summary>
public class AppSettings
{
    /// <summary>A DesignThemeModes name: System, Light or Dark.</summary>
    public string ThemeMode { get; set; } = "System";
    public bool EnableCompactMode { get; set; }
    public bool AutoPasteEnabled { get; set; }
    /// <summary>The show-window hotkey as HotkeyInput records it, e.g. "Ctrl + Shift + V".</summary>
    public string ShowWindowHotkey { get; set; } = "Ctrl + Shift + V";
    public string? GeminiApiKey { get; set; }
    public string? GeminiModel { get; set; }
    public List<CustomAICommand> CustomAICommands { get; set; } = new();
    /// <summary>Names of the transformations pinned on the transform page.</summary>
    public List<string> PinnedTransformations { get; set; } = new();
}
