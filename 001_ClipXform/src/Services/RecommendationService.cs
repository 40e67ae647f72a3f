using ClipXform.Services.AI;
using ClipXform.Transformations;
using ClipXform.Transformations.Html;

namespace ClipXform.Services;

/// <summary>
/// 推薦アクションの算出: fixed rules from the kind of content (the format it holds, and the
/// transformation that accepts it), then, on request, the AI's picks among the transformations.
/// </summary>
public class RecommendationService(IAIService aiService)
{
    private static readonly (ClipboardDataType Kind, Type Transformation, string Reason)[] Rules =
    [
        (ClipboardDataType.Text, typeof(JsonFormatTransformation), "JSONを検出しました"),
        (ClipboardDataType.Text, typeof(OpenUrlTransformation), "URLを検出しました"),
        (ClipboardDataType.Text, typeof(Base64DecodeTransformation), "Base64文字列を検出しました"),
        (ClipboardDataType.Html, typeof(HtmlToTextTransformation), "HTMLを検出しました"),
        (ClipboardDataType.FilePaths, typeof(FileNameOnlyTransformation), "ファイルパスを検出しました"),
        (ClipboardDataType.FilePaths, typeof(FileExtensionOnlyTransformation), "ファイルパスを検出しました"),
        (ClipboardDataType.FilePaths, typeof(QuotePathTransformation), "ファイルパスを検出しました"),
        (ClipboardDataType.Image, typeof(QrCodeDecodeTransformation), "画像を検出しました"),
    ];

    /// <param name="candidates">The transformations that accept the content.</param>
    public List<RecommendedAction> GetRecommendations(ClipboardData content, IEnumerable<ITransformation> candidates)
    {
        var list = candidates.ToList();
        return Rules
            .Where(rule => content.Formats.HasFlag(rule.Kind))
            .SelectMany(rule => list.Where(t => t.GetType() == rule.Transformation && t.CanExecute(content))
                .Select(t => new RecommendedAction { Transformation = t, Reason = rule.Reason, Confidence = 1.0 }))
            .ToList();
    }

    /// <summary>
    /// Asks the AI which of the candidates fit the text; its answer names them one a line.
    /// </summary>
    public async Task<List<RecommendedAction>> GetAiRecommendationsAsync(ClipboardData content, IEnumerable<ITransformation> candidates)
    {
        var list = candidates.ToList();
        if (string.IsNullOrWhiteSpace(content.TextData) || list.Count == 0) return [];

        var prompt = "From the operations below, choose up to 3 that best fit the text. Answer with their names only, one per line.\n\n"
            + string.Join("\n", list.Select(t => t.Name)) + $"\n\n<text>\n{content.TextData}\n</text>";
        var answer = (await aiService.GenerateTextAsync(prompt)).Split('\n').Select(line => line.Trim()).ToHashSet();
        return list.Where(t => answer.Contains(t.Name))
            .Select(t => new RecommendedAction { Transformation = t, Reason = "AIのおすすめ", Confidence = 0.5, IsAiBased = true })
            .ToList();
    }
}
