using System.Drawing;
using System.Text.Json.Serialization;

namespace ClipXform.Models;

/// <summary>
/// The kinds of content a clipboard can hold at once.
/// </summary>
[Flags]
public enum ClipboardDataType
{
    Unknown = 0,
    Text = 1,
    Html = 2,
    Image = 4,
    FilePaths = 8,
}

/// <summary>
/// One clipboard snapshot: every format it holds (Formats) and the main one (DataType), with the
/// data of each. The image itself is not stored as JSON; ImageFilePath is.
/// </summary>
public class ClipboardData
{
    public ClipboardDataType Formats { get; set; }
    public ClipboardDataType DataType { get; set; }
    public string? TextData { get; set; }
    public string? HtmlData { get; set; }
    [JsonIgnore] public Image? ImageData { get; set; }
    public string? ImageFilePath { get; set; }
    public List<string>? FilePathsData { get; set; }

    public ClipboardData()
    {
    }

    public ClipboardData(string text) : this(ClipboardDataType.Text, text)
    {
    }

    public ClipboardData(Bitmap image) : this(ClipboardDataType.Image, image: image)
    {
    }

    /// <summary>
    /// Without a dataType the main type is taken from the formats: files, then image, text, HTML.
    /// </summary>
    public ClipboardData(ClipboardDataType formats, string? text = null, string? html = null, Image? image = null,
        string? imageFilePath = null, List<string>? filePaths = null, ClipboardDataType? dataType = null)
    {
        Formats = formats;
        TextData = text;
        HtmlData = html;
        ImageData = image;
        ImageFilePath = imageFilePath;
        FilePathsData = filePaths;
        DataType = dataType ?? MainType(formats);
    }

    public static ClipboardData CreateUnknown() => new();

    /// <summary>
    /// Sets Formats and DataType again from the data present, as after loading from JSON.
    /// </summary>
    public void ReInferFormats()
    {
        var formats = ClipboardDataType.Unknown;
        if (TextData != null) formats |= ClipboardDataType.Text;
        if (HtmlData != null) formats |= ClipboardDataType.Html;
        if (ImageData != null || !string.IsNullOrEmpty(ImageFilePath)) formats |= ClipboardDataType.Image;
        if (FilePathsData is { Count: > 0 }) formats |= ClipboardDataType.FilePaths;
        Formats = formats;
        DataType = MainType(formats);
    }

    private static ClipboardDataType MainType(ClipboardDataType formats)
    {
        foreach (var type in new[] { ClipboardDataType.FilePaths, ClipboardDataType.Image, ClipboardDataType.Text, ClipboardDataType.Html })
        {
            if (formats.HasFlag(type)) return type;
        }
        return ClipboardDataType.Unknown;
    }
}
