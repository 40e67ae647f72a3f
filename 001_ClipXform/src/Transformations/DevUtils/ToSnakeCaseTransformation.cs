/*
 * Converts a word array, supplied through StringCaseTransformationBase, into lowercase snake_case.
 */
using Microsoft.FluentUI.AspNetCore.Components;
using System.Linq;

namespace ClipXform.Transformations.DevUtils;

public class ToSnakeCaseTransformation : StringCaseTransformationBase
{
    public override string Name => "snake_case に変換";

    public override string Description => "テキストをスネークケース (snake_case) に変換します。";

    public override Icon? Icon => new Icons.Regular.Size20.Rename();

    protected override string ConvertWords(string[] words)
    {
        // For example, ["Foo","Bar"] becomes "foo_bar". Empty entries produce doubled underscores.
        return string.Join("_", words.Select(w => w.ToLowerInvariant()));
    }
}
