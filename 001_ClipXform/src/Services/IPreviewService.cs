namespace ClipXform.Services;

/// <summary>
/// プレビューデータ生成サービス: image data for previews as Base64.
/// </summary>
public interface IPreviewService
{
    /// <returns>(Base64, MIME type), or (null, null) when there is no readable image.</returns>
    (string? Base64, string? MimeType) GetImagePreviewBase64(ClipboardData? data);

    string GetMimeType(string filePath);
}
