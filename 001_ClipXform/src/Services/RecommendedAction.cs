namespace ClipXform.Services;

/// <summary>
/// 推薦アクション（バックエンドがルールまたは AI で算出、フロントエンドは描画のみ）
/// </summary>
public class RecommendedAction
{
    /// <summary>変形タイプ</summary>
    public required ITransformation Transformation { get; set; }

    /// <summary>推薦理由</summary>
    public required string Reason { get; set; }

    /// <summary>信頼度 (0.0 - 1.0)</summary>
    public double Confidence { get; set; } = 0.0;

    /// <summary>AI判定、またはルールベースの推薦か</summary>
    public bool IsAiBased { get; set; } = false;
}
