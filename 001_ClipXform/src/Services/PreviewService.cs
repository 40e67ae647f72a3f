/*
 * Turns clipboard image data into a Base64 string and a MIME type for previews. A readable image
 * file on disk is used first, with its type taken from the file extension through GetMimeType. If
 * there is no such file, or reading it fails, the in-memory image is encoded as PNG. A missing
 * image or an encoding failure returns (null, null).
 */
using System.Drawing.Imaging;

namespace ClipXform.Services;

/// <summary>
/// プレビューデータ生成サービス実装
/// バイナリ直接返却方式（Base64変換）
/// </summary>
public class PreviewService : IPreviewService
{
    /// <summary>
    /// 画像プレビュー用Base64データとMIMEタイプを取得
    /// </summary>
    /// <param name="data">クリップボードデータ</param>
    /// <returns>(Base64文字列, MIMEタイプ) または (null, null)</returns>
    public (string? Base64, string? MimeType) GetImagePreviewBase64(ClipboardData? data)
    {
        if (data == null)
        {
            return (null, null);
        }

        // ファイルストレージの場合
        if (!string.IsNullOrEmpty(data.ImageFilePath) && File.Exists(data.ImageFilePath))
        {
            try
            {
                var bytes = File.ReadAllBytes(data.ImageFilePath);
                var base64 = Convert.ToBase64String(bytes);
                var mimeType = GetMimeType(data.ImageFilePath);
                return (base64, mimeType);
            }
            catch
            {
                // ファイル読み込みに失敗した場合はメモリ画像を試す
            }
        }

        // メモリ内画像の場合（PngをデフォルトのMIMEタイプとして返す）
        if (data.ImageData != null)
        {
            try
            {
                using var ms = new MemoryStream();
                // The image is re-encoded as PNG whatever its source format, which is why the MIME
                // type returned below is fixed.
                data.ImageData.Save(ms, ImageFormat.Png);
                var base64 = Convert.ToBase64String(ms.ToArray());
                return (base64, "image/png");
            }
            catch
            {
                return (null, null);
            }
        }

        return (null, null);
    }

    /// <summary>
    /// ファイルパスからMIMEタイプを取得
    /// </summary>
    public string GetMimeType(string filePath)
    {
        // Lowercasing makes the match case-insensitive: "photo.JPG" maps to image/jpeg. A path
        // with no extension yields an empty string and falls through to application/octet-stream.
        var extension = Path.GetExtension(filePath).ToLowerInvariant();
        return extension switch
        {
            ".png" => "image/png",
            ".jpg" or ".jpeg" => "image/jpeg",
            ".gif" => "image/gif",
            ".bmp" => "image/bmp",
            ".webp" => "image/webp",
            ".tmp" => "image/png", // BMP変換後など、TMPファイルはPNGとして扱う
            _ => "application/octet-stream"
        };
    }
}
