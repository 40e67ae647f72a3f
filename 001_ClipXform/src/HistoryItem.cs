using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Text.Json.Serialization;
namespace ClipXform;
/// <summary>
/// Records one clipboard operation: the captured data, the transformation applied to it and its
/// result, with display strings built from both. Preview and full-text strings are excluded from
/// JSON and can be rebuilt from the stored ClipboardData objects through ReInferFormats.
/// </summary>
public class HistoryItem
{
    // 基本情報
    public Guid Id { get; init; }
    public DateTime Timestamp { get; set; }
    // オリジナルのクリップボードデータの情報
    public ClipboardDataType OriginalDataType { get; set; }
    /// <summary>
    /// Not serialized, so after loading it holds only what the parameterless constructor set
    /// (empty) until ReInferFormats regenerates it.
    /// </summary>
    [JsonIgnore] public string OriginalDataPreview { get; set; }      // 表示用プレビュー
    [JsonIgnore] public string FullOriginalData { get; set; }         // フルオリジナルデータ
    public ClipboardData OriginalClipboardData { get; set; }          // 元データ全体
    // 変換情報
    public string TransformationName { get; init; }                  // 適用された変換の名前
    /// <summary>
    /// Only TransformationName is persisted; this reference stays null after deserialization.
    /// </summary>
    [JsonIgnore] public ITransformation Transformation { get; init; } // 適用された変換 (ストレージからロード後に再設定する場合がある)
    // 変換結果のクリップボードデータの情報
    public ClipboardDataType? ResultDataType { get; set; }
    [JsonIgnore] public string ResultDataPreview { get; set; }      // 表示用プレビュー
    public ClipboardData ResultClipboardData { get; set; }          // 結果データ全体
    // 固定情報
    public bool IsPinned { get; set; } = false;
    // デフォルトコンストラクタ (デシリアライズ用)
    public HistoryItem()
    {
        // A fresh Guid is set here, but System.Text.Json assigns init properties during
        // deserialization, so a stored Id replaces it.
        Id = Guid.NewGuid();
        // MinValue stands for a timestamp that has not been assigned; the operational constructor
        // uses the current time instead.
        Timestamp = DateTime.MinValue;
        // 各プロパティをデフォルト値または空の値で初期化しておくと安全です
        OriginalDataType = ClipboardDataType.Unknown;
        OriginalDataPreview = string.Empty;
        FullOriginalData = string.Empty;
        OriginalClipboardData = ClipboardData.CreateUnknown();
        TransformationName = string.Empty;
        // Transformation はロード時に解決するため null のまま
        ResultDataPreview = string.Empty;
        // ResultDataType, ResultClipboardData は null
    }

    // 実際の操作でインスタンスを生成するために使用するコンストラクタ
    public HistoryItem(ClipboardData originalData, ITransformation transformation, ClipboardData resultData)
    {
        Id = Guid.NewGuid();
        // Local time, not UTC.
        Timestamp = DateTime.Now; // 現在時刻でタイムスタンプを設定
        // Nullチェックを追加
        OriginalClipboardData = originalData ?? throw new ArgumentNullException(nameof(originalData));
        // Formats is a flag set, so a capture holding both text and an image keeps both bits here.
        OriginalDataType = originalData.Formats;
        // プレビュー生成
        OriginalDataPreview = GeneratePreview(originalData, "取得", 50);
        // フルオリジナルデータを生成
        FullOriginalData = GetFullOriginalData(originalData);
        // トランスフォーム情報の保存
        Transformation = transformation;
        // A null transformation means a plain capture with no conversion, so the name falls back
        // to the capture label.
        TransformationName = transformation?.Name ?? "クリップボード取得"; // Transformation がnullの可能性も考慮
        // 変換後のデータを保存
        ResultClipboardData = resultData;
        // A null result gives a null ResultDataType and a fixed placeholder preview rather than
        // calling GeneratePreview.
        if (resultData != null)
        {
            // Nullチェックを追加
            ResultDataType = resultData.Formats;
            // プレビュー生成
            ResultDataPreview = GeneratePreview(resultData, "結果", 50);
        }
        else
        {
            ResultDataType = null;
            ResultDataPreview = "なし"; // 結果がない場合のプレビュー
        }
    }


    /// <summary>
    /// 指定されたクリップボードデータからプレビュー文字列を生成します。
    /// </summary>
    /// <param name="data">プレビューを生成するClipboardData。</param>
    /// <param name="context">プレビューの文脈 (例: "取得", "結果")。</param>
    /// <param name="maxLength">プレビューの最大文字数。</param>
    /// <returns>生成されたプレビュー文字列。</returns>
    public string GeneratePreview(ClipboardData data, string context, int maxLength = 50)
    {
        // Null or Unknown data yields a labelled placeholder, e.g. context "結果" gives "データなし
        // (結果)".
        if (data == null || data.Formats== ClipboardDataType.Unknown)
        {
            return $"データなし ({context})"; // 文脈を追加
        }
        List<string> parts = new List<string>();
        // Text
        if (data.Formats.HasFlag(ClipboardDataType.Text) && !string.IsNullOrEmpty(data.TextData))
        {
            string textPreview = data.TextData;
            // Text longer than maxLength is cut and marked: a 60-character string with maxLength
            // 50 becomes its first 50 characters plus "...", 53 in total.
            parts.Add(textPreview.Length > maxLength ? textPreview.Substring(0, maxLength) + "..." : textPreview);
        }
        // HTML (Textがない場合のみ表示する例)
        else if (data.Formats.HasFlag(ClipboardDataType.Html) && !string.IsNullOrEmpty(data.HtmlData))
        {
            string htmlPreview = data.HtmlData;
            parts.Add("[HTML] " + (htmlPreview.Length > maxLength ? htmlPreview.Substring(0, maxLength) + "..." : htmlPreview));
        }
        // Image
        if (data.Formats.HasFlag(ClipboardDataType.Image))
        {
            // Image data without a file path is labelled as held in memory.
            string imageInfo = !string.IsNullOrEmpty(data.ImageFilePath) ? Path.GetFileName(data.ImageFilePath) : "メモリ";
            parts.Add($"[画像: {imageInfo}]");
        }
        // FilePaths
        if (data.Formats.HasFlag(ClipboardDataType.FilePaths) && data.FilePathsData != null && data.FilePathsData.Count > 0)
        {
            int fileCount = data.FilePathsData.Count;
            string firstFileName = Path.GetFileName(data.FilePathsData[0]);
            // Only the first file name is shown, followed by a count of the rest; three files
            // starting with a.txt give "[ファイル: a.txt 他2件]".
            parts.Add($"[ファイル: {firstFileName}{(fileCount > 1 ? $" 他{fileCount - 1}件" : "")}]");
        }
        // Parts can stay empty when flags are set but their payloads are empty, for example Text
        // with an empty string and no other format.
        if (parts.Count == 0)
        {
            return $"(プレビュー不可: {data.Formats})"; // フォーマット情報を追加
        }
        // Sections join in the order text or HTML, image, files, e.g. "hello + [画像: x.png]".
        return string.Join(" + ", parts);
    }

    /// <summary>
    /// OriginalClipboardData, ResultClipboardData の ReInferFormats() を実行し、
    /// OriginalDataPreview、FullOriginalData、ResultDataPreview を再生成し、
    /// GUI表示(OriginalDataType,ResultDataType)に反映する
    /// </summary>
    public void ReInferFormats()
    {
        // Formats must be re-inferred before the previews below are rebuilt, because
        // GeneratePreview and GetFullOriginalData choose their sections from Formats.
        if (OriginalClipboardData != null)
        {
            OriginalClipboardData.ReInferFormats();
            OriginalDataType = OriginalClipboardData.Formats;
        }
        if (ResultClipboardData != null)
        {
            ResultClipboardData.ReInferFormats();
            ResultDataType = ResultClipboardData.Formats;
        }

        if (OriginalClipboardData != null)
        {
            OriginalDataPreview = GeneratePreview(OriginalClipboardData, "取得", 50);
            FullOriginalData = GetFullOriginalData(OriginalClipboardData);
        }
        if (ResultClipboardData != null)
        {
            ResultDataPreview = GeneratePreview(ResultClipboardData, "結果", 50);
        }
    }


    /// <summary>
    /// 指定されたクリップボードデータからフルデータを生成します。
    /// </summary>
    /// <param name="data">フルデータを生成するClipboardData。</param>
    /// <returns></returns>
    public string GetFullOriginalData(ClipboardData data)
    {
        // Unlike GeneratePreview, missing or Unknown data gives an empty string instead of a
        // placeholder.
        if (data == null || data.Formats == ClipboardDataType.Unknown)
        {
            return string.Empty;
        }
        var sb = new System.Text.StringBuilder();
        // Text
        if (data.Formats.HasFlag(ClipboardDataType.Text) && !string.IsNullOrEmpty(data.TextData))
        {
            sb.AppendLine("--- Text ---");
            sb.AppendLine(data.TextData);
        }
        // HTML
        if (data.Formats.HasFlag(ClipboardDataType.Html) && !string.IsNullOrEmpty(data.HtmlData))
        {
            // A blank line separates each section from the previous one, but only once some
            // section has already been written.
            if (sb.Length > 0) sb.AppendLine();
            sb.AppendLine("--- HTML ---");
            sb.AppendLine(data.HtmlData);
        }
        // Image (ファイルパスを表示、またはメモリ内)
        if (data.Formats.HasFlag(ClipboardDataType.Image))
        {
            if (sb.Length > 0) sb.AppendLine();
            sb.AppendLine("--- Image ---");
            sb.AppendLine(!string.IsNullOrEmpty(data.ImageFilePath) ? "FilePath: " + data.ImageFilePath : "Memory Image");
        }
        // Filepaths
        if (data.Formats.HasFlag(ClipboardDataType.FilePaths) && data.FilePathsData != null)
        {
            if (sb.Length > 0) sb.AppendLine();
            sb.AppendLine("--- Files ---");
            foreach (var path in data.FilePathsData)
            {
                sb.AppendLine(path);
            }
        }

        return sb.ToString();
    }

}
