namespace ClipXform.Services;

/// <summary>
/// ライセンス情報の管理用クラス
/// </summary>
public class LicenseItem
{
    /// <summary>
    /// ライブラリ名
    /// </summary>
    public string LibraryName { get; set; } = string.Empty;

    /// <summary>
    /// ライセンス種別 (MIT, Apache 2.0, etc.)
    /// </summary>
    public string LicenseType { get; set; } = string.Empty;

    /// <summary>
    /// ライセンス全文
    /// </summary>
    public string LicenseText { get; set; } = string.Empty;

    /// <summary>
    /// 参照先URL
    /// </summary>
    public string Url { get; set; } = string.Empty;
}
