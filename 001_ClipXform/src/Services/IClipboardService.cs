using System.Drawing;

namespace ClipXform.Services;

/// <summary>
/// The desktop clipboard: read its content, write text, HTML, an image or file paths, send the paste key.
/// </summary>
public interface IClipboardService
{
    /// <summary>Raised with a message and the cause when a clipboard operation fails.</summary>
    event Action<string, Exception>? ErrorOccurred;

    /// <returns>The content, Unknown when the clipboard is empty, or null when it cannot be read.</returns>
    ClipboardData? GetClipboardContent();

    Task<ClipboardData?> GetClipboardContentAsync();

    void SetText(string text);

    void SetHtml(string html);

    void SetImage(Image image);

    void SetFilePaths(IEnumerable<string> filePaths);

    /// <summary>Sends Ctrl+V to the window that has the focus.</summary>
    void SendPasteKey();
}
