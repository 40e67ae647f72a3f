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

    /// <summary>
    /// Writes the data by its main type. Text with null data is written as an empty string; a null
    /// image, an empty path list or another type writes nothing.
    /// </summary>
    void SetContent(ClipboardData data)
    {
        switch (data.DataType)
        {
            case ClipboardDataType.Text:
                SetText(data.TextData ?? "");
                break;
            case ClipboardDataType.Html:
                SetHtml(data.HtmlData ?? "");
                break;
            case ClipboardDataType.Image when data.ImageData != null:
                SetImage(data.ImageData);
                break;
            case ClipboardDataType.FilePaths when data.FilePathsData is { Count: > 0 }:
                SetFilePaths(data.FilePathsData);
                break;
        }
    }

    /// <summary>Sends Ctrl+V to the window that has the focus.</summary>
    void SendPasteKey();
}
