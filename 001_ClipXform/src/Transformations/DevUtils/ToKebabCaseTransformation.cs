/*
 * Converts a word array, supplied through StringCaseTransformationBase, into lowercase kebab-case.
 */
using Microsoft.FluentUI.AspNetCore.Components;
using System.Linq;

namespace ClipXform.Transformations.DevUtils;

public class ToKebabCaseTransformation : StringCaseTransformationBase
{
    public override string Name => "kebab-case に変換";

    public override string Description => "テキストをケバブケース (kebab-case) に変換します。";

    public override Icon? Icon => new Icons.Regular.Size20.Rename();

    protected override string ConvertWords(string[] words)
    {
        // Empty entries are kept, so ["a","","b"] gives "a--b". An empty array gives "".
        return string.Join("-", words.Select(w => w.ToLowerInvariant()));
    }
}
